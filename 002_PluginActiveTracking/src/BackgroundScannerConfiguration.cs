using Newtonsoft.Json;
using System;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Root settings object holding every sub-configuration; it round-trips through JSON as a
    /// whole.
    /// </summary>
    public class BackgroundScannerConfiguration
    {
        public const string DefaultConfigurationProfileId = "DefaultConfiguration";

        /// <summary>
        /// 540 seconds converts to 540000 ms through ScanCycleTimeMilliseconds.
        /// </summary>
        public const int DefaultScanCycleTimeSeconds = 540;// 540 = 9 minutes
        public const int DefaultParanodUpateGap = 10;// In case of Paranoid mode, update the service after every "DefaultParanodUpateGap" seconds of BLE scan
        public const int DefaultWatchdogPeriodSeconds = 600;// within every 10 minutes the van block will get triggered to identify any processes getting blocked indefinitely.
        public const Logger.LogLevel DefaultLogLevel = Logger.LogLevel.Error;

        /// <summary>
        /// Any label used to differentiate two similar configurations. This value is maintatned by the persistence plugin
        /// </summary>
        public string ConfigurationProfileId { get; set; } = DefaultConfigurationProfileId;

        /// <summary>
        /// Defines the full scan cycle time.
        /// </summary>
        public int ScanCycleTimeSeconds { get; set; } = DefaultScanCycleTimeSeconds;

        /// <summary>
        /// In case of Paranoid mode, update the service after every this many seconds of BLE scan.
        /// </summary>
        public int ParanoidUpdateGap { get; set; } = DefaultParanodUpateGap;

        /// <summary>
        /// Within every this many seconds, the watchdog will block the vanblock to identrify any processes getting blocked indefinetly.
        /// </summary>
        public int WatchdogPeriodSeconds { get; set; } = DefaultWatchdogPeriodSeconds;


        /// <summary>
        /// Defines the log level for scanner;
        /// </summary>
        public Logger.LogLevel LogLevel { get; set; } = DefaultLogLevel;

        /// <summary>
        /// Sub-configurations start non-null so a JSON missing a section still yields that
        /// section's defaults.
        /// </summary>
        public BackgroundScannerConfiguration()
        {
            BLEScanConfiguration = new BLEScanConfiguration();
            ForegroundBLEScanConfiguration = new ForegroundBLEScanConfiguration();
            LocationScanConfiguration = new LocationScanConfiguration();
            IoTCommunicatorConfiguration = new IoTCommunicatorConfiguration();
            LoggingConfiguration = new LoggingConfiguration();
        }

        /// <summary>
        /// Derived from seconds and excluded from JSON; 540 seconds gives 540000 ms.
        /// </summary>
        [JsonIgnore]
        public int ScanCycleTimeMilliseconds => ScanCycleTimeSeconds * Constants.MillisecondsPerSecond;

        /// <summary>
        /// 600 seconds gives 600000 ms; excluded from JSON like the other derived values.
        /// </summary>
        [JsonIgnore]
        public int WatchDogPeriodMilliseconds => WatchdogPeriodSeconds * Constants.MillisecondsPerSecond;


        public BLEScanConfiguration BLEScanConfiguration { get; set; }
        public ForegroundBLEScanConfiguration ForegroundBLEScanConfiguration { get; set; }
        public LocationScanConfiguration LocationScanConfiguration { get; set; }
        public IoTCommunicatorConfiguration IoTCommunicatorConfiguration { get; set; }
        public LoggingConfiguration LoggingConfiguration { get; set; }

        /// <summary>
        /// Returns null instead of throwing when the JSON is malformed, so callers must check for
        /// null.
        /// </summary>
        public static BackgroundScannerConfiguration GetScanConfiguration(string scanConfigJson)
        {
            try
            {
                // Properties missing from the JSON keep their constructor and initializer
                // defaults.
                var config = JsonConvert.DeserializeObject<BackgroundScannerConfiguration>(scanConfigJson);
                return config;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Members marked JsonIgnore are left out, so only the second-based values are written.
        /// </summary>
        public string ToJsonString()
        {
            var jsonStr = JsonConvert.SerializeObject(this); return jsonStr;
        }
    }
}
