// Stands in for Plugin.LocalNotifications (namespace Plugin.LocalNotifications): a plain stand-in of the phone's
// notification shade. Shown notifications are kept by id (and written to the console) until cancelled.
using System;
using System.Collections.Generic;

namespace Plugin.LocalNotifications
{
    public class LocalNotification
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public string ButtonText { get; set; }
    }

    public class LocalNotificationsImplementation
    {
        readonly Dictionary<int, LocalNotification> shown = new Dictionary<int, LocalNotification>();

        public IReadOnlyCollection<LocalNotification> Shown
        {
            get { return shown.Values; }
        }

        public void Show(string title, string body, int notificationID = 0)
        {
            shown[notificationID] = new LocalNotification { Id = notificationID, Title = title, Body = body };
            Console.WriteLine("[notification " + notificationID + "] " + title + ": " + body);
        }

        public void ShowNotificationWithButton(string title, string body, string buttonText, int notificationID, int requestCode)
        {
            shown[notificationID] = new LocalNotification { Id = notificationID, Title = title, Body = body, ButtonText = buttonText };
            Console.WriteLine("[notification " + notificationID + "] " + title + ": " + body + " [" + buttonText + "]");
        }

        public void Cancel(int notificationID)
        {
            shown.Remove(notificationID);
        }

        public void CancelAllNotifications()
        {
            shown.Clear();
        }
    }

    public static class CrossLocalNotifications
    {
        static readonly Lazy<LocalNotificationsImplementation> implementation = new Lazy<LocalNotificationsImplementation>(() => new LocalNotificationsImplementation());

        public static LocalNotificationsImplementation Current
        {
            get { return implementation.Value; }
        }
    }
}
