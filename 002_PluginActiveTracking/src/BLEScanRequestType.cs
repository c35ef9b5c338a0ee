/*
 * Marks whether a BLE scan request runs in the background or the foreground.
 */
namespace Plugin.ActiveTracking
{
    public enum BLEScanRequestType
    {
        BACKGROUND,
        FOREGROUND
    }
}
