using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// The scanner service (ScannerServiceStartFlags): a foreground service that runs while background scanning is on
    /// and holds the sticky notification NotificationGenerator builds, under SERVICE_RUNNING_NOTIFICATION_ID.
    /// </summary>
    [Service]
    public class ScannerService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            StartForeground(Constants.SERVICE_RUNNING_NOTIFICATION_ID, NotificationGenerator.Instance.GenerateNotification());
            return StartCommandResult.Sticky;
        }

        public override void OnDestroy()
        {
            NotificationGenerator.Instance.RemoveNotification();
            base.OnDestroy();
        }
    }
}
