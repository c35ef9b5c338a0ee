/*
 * A messenger message that carries a list of notification records from its sender to subscribers,
 * storing the list as passed.
 */
using System.Collections.Generic;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class LatestNotificationsMessage : MvxMessage
    {
        public List<DBNotification> notificationList;
        public LatestNotificationsMessage(object sender,List<DBNotification> notifications)
            : base(sender)
        {
        	notificationList=notifications;
        }
    }
}
