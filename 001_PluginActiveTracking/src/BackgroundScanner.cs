namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Android implementation of the background scanner (made by CrossBackgroundScanner.Current).
    /// </summary>
    public class BackgroundScanner : BackgroundScannerBase
    {
        /// <summary>
        /// Registers the Android services the shared code resolves from IoCContainer. It must run at app start,
        /// before the first scan or storage call; calling it again registers the same instances.
        /// </summary>
        public static void RegisterRequiredServices()
        {
            IoCContainer.RegisterFileLogger(FileLogger.Instance);
            IoCContainer.RegisterDeviceUtility(DeviceUtility.Instance);
            // The location scanner asks the device utility for the permission as soon as it connects.
            IoCContainer.RegisterGeoLocationScanner(CrossGeoLocationScanner.Current);
            IoCContainer.RegisterScanCycleScheduler(ScanCycleScheduler.Instance);
        }
    }
}
