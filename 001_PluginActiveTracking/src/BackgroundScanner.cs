using Android.Content;
using Android.OS;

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

        /// <summary>
        /// Scanning runs with the scanner service in the foreground, which shows the sticky notification.
        /// </summary>
        public override void StartBackgroundScanning(string cirrusBaseURL, string iotBaseURL, string appId)
        {
            base.StartBackgroundScanning(cirrusBaseURL, iotBaseURL, appId);
            var context = global::Android.App.Application.Context;
            var intent = new Intent(context, typeof(ScannerService));
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                context.StartForegroundService(intent);
            }
            else
            {
                context.StartService(intent);
            }
        }

        public override void StopBackgroundScanning()
        {
            base.StopBackgroundScanning();
            var context = global::Android.App.Application.Context;
            context.StopService(new Intent(context, typeof(ScannerService)));
        }
    }
}
