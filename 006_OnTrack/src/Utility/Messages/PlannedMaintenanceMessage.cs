/*
 * Messenger payload handing an Announcement object to subscribers. The reference given to the
 * constructor is stored unchanged in AnnouncementData.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class PlannedMaintenanceMessage : MvxMessage
    {
        public Announcement AnnouncementData;

        public PlannedMaintenanceMessage(object sender, Announcement reponseObject)
            : base(sender)
        {
            this.AnnouncementData = reponseObject;
        }
    }
}
