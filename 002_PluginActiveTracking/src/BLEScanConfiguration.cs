/*
 * Scan configuration whose constructor marks requests as background scans by default.
 */
namespace Plugin.ActiveTracking
{
    public class BLEScanConfiguration : BaseBLEScanConfiguration
    {
        public BLEScanConfiguration() : base()
        {
            ScanRequestType = BLEScanRequestType.BACKGROUND;
        }
    }
}
