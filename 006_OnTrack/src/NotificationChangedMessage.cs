/*
 * A messenger message telling subscribers, through successResponse, whether a notification change
 * succeeded.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class NotificationChangedMessage : MvxMessage
    {
        public bool successResponse;
        public NotificationChangedMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
