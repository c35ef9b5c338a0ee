/*
 * Names the three start kinds a scanner service start can carry.
 */
namespace Plugin.ActiveTracking
{
    public enum ScannerServiceStartFlags
    {
        TOLLERENT_START,
        ALARM,
        NOTIFICATION_CLICK
    }
}
