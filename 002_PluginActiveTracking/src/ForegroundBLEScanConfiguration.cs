/*
 * Foreground defaults: ScanDurationSeconds -1, an RSSI threshold of -95 dBm, scanning enabled,
 * Error log level and the FOREGROUND request type, which BLEScanner uses to give these requests
 * precedence and to buffer their tags.
 */
namespace Plugin.ActiveTracking
{
    public class ForegroundBLEScanConfiguration : BaseBLEScanConfiguration
    {
        public const int DefaultForegroundBLEScanDurationSeconds = -1;
        public const int DefaultForegroundRSSIThresholdDBM = -95;
        public const Logger.LogLevel DefaultForegroundBLELogLevel = Logger.LogLevel.Error;

        public ForegroundBLEScanConfiguration()
        {
            ScanDurationSeconds = DefaultForegroundBLEScanDurationSeconds;
            RSSIThresholdDBM = DefaultForegroundRSSIThresholdDBM;
            BLEScanEnabled = true;
            LogLevel = DefaultForegroundBLELogLevel;
            ScanRequestType = BLEScanRequestType.FOREGROUND;
        }
    }
}
