/*
 * A messenger message carrying the sender and the id of the notification that was clicked.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class NotificationClickedMessage : MvxMessage
    {
		public int notificationID;
		public NotificationClickedMessage(object sender,int notificationID)
			: base(sender)
		{
			this.notificationID = notificationID;
		}
    }
}
