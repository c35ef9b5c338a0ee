/*
 * Supplies the notification for the scanner's foreground service through one shared instance. It
 * prefers the one built by a registered IStickyNotification and otherwise builds a default.
 * IsNotificationGenerated gates UpdateNotification and RemoveNotification, so both reach the
 * listener only between GenerateNotification and the next RemoveNotification.
 */
using Android.App;
using Android.OS;

namespace Plugin.ActiveTracking
{
    public class NotificationGenerator
    {
        static NotificationGenerator instance;

        IStickyNotification stickyNotificationListner;

        public static NotificationGenerator Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new NotificationGenerator();
                }
                return instance;
            }
        }

        public bool IsNotificationGenerated { get; private set; }

        /// <summary>
        /// A later registration replaces the earlier listener. Registering null makes
        /// GenerateNotification build the default each time.
        /// </summary>
        public void RegisterNotificationListner(IStickyNotification stickyNotification)
        {
            stickyNotificationListner = stickyNotification;
        }

        internal Notification GenerateNotification()
        {
            // A null listener, or one returning null, falls through to the default notification.
            var notification = stickyNotificationListner?.GenerateNotification();
            if (notification == null)
            {
                var builder = new Notification.Builder(global::Android.App.Application.Context)
                               .SetContentTitle(Utility.GetAppType())
                               .SetContentText(Utility.GetAppType() + " Active Tracking background scanning service")
                               .SetSmallIcon(global::Android.Resource.Drawable.IcMenuMyLocation)
                               .SetPriority((int)NotificationPriority.High)
                               .SetOngoing(true)
                               .SetShowWhen(false);

                // From Android 8 (API 26) notifications must name a channel. One keyed by the
                // package name is created with vibration, lights and sound off, and creating it
                // again with the same id is allowed.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    var notificationChannel = new NotificationChannel(global::Android.App.Application.Context.PackageName, Utility.GetAppType(), NotificationImportance.High);
                    notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                    notificationChannel.EnableVibration(false);
                    notificationChannel.EnableLights(false);
                    notificationChannel.SetSound(null, null);
                    var notificationManager = (NotificationManager)global::Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
                    notificationManager.CreateNotificationChannel(notificationChannel);
                    builder.SetChannelId(global::Android.App.Application.Context.PackageName);
                }

                notification = builder.Build();
            }
            // Set on both paths, so updates and removals are later forwarded to the listener even
            // when the default was used.
            IsNotificationGenerated = true;
            return notification;
        }

        internal void UpdateNotification()
        {
            if(IsNotificationGenerated)
            {
                stickyNotificationListner?.UpdateNotification();
            }
        }

        internal void RemoveNotification()
        {
            if (IsNotificationGenerated)
            {
                stickyNotificationListner?.RemoveNotification();
                // Resetting the flag makes later updates and removals no-ops until a new
                // notification is generated.
                IsNotificationGenerated = false;
            }
        }
    }
}
