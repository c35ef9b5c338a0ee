/*
 * Message types published and received through the MvvmCross messenger. Each one derives from
 * MvxMessage and hands its sender to the base constructor. Most carry one or two values for
 * subscribers to read. Classes with no fields signal an event by their type alone.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;

namespace OnTrack.Code.Utility.Messages
{
    /// <summary>
    /// Tells subscribers whether a service may be added once a scheduled date is confirmed. The
    /// flag stays false unless the publisher passes true.
    /// </summary>
    public class ScheduledDateConfirmationMessage : MvxMessage
    {
        public bool CanAddService { get; set; }
        public ScheduledDateConfirmationMessage(object sender,bool CanAddService=false)
            : base(sender)
        {
            this.CanAddService = CanAddService;
        }
    }

    public class DeleteFieldRequestConfirmationMessage : MvxMessage
    {
        public string SelectedDate { get; set; }
       
        /// <summary>
        /// The selected date is kept as the string the publisher gave, with no parsing or null
        /// check.
        /// </summary>
        public DeleteFieldRequestConfirmationMessage(object sender, string selectedDate)
            : base(sender)
        {
            SelectedDate = selectedDate;
        }
    }
    public class ShowAutoLogoutPopupMessage : MvxMessage
    {

        public ShowAutoLogoutPopupMessage(object sender)
            : base(sender)
        {
        }
    }
    public class StopMigrationTimerMessage : MvxMessage
    {

        public StopMigrationTimerMessage(object sender)
            : base(sender)
        {
        }
    }
    public class MigrationScheduleMessage : MvxMessage
    {
        public bool createMigrationScheduleNotification = false;
        /// <summary>
        /// The flag is a public field, not a property. The constructor requires a value, so the
        /// field's false default is always overwritten.
        /// </summary>
        public MigrationScheduleMessage(object sender, bool createMigrationScheduleNotification)
            : base(sender)
        {
            this.createMigrationScheduleNotification = createMigrationScheduleNotification;
        }
    }

    public class AutoLogoutMessage : MvxMessage
    {
        public bool ShowAutoLogoutNotification = false;
        public bool CancelAllNotifications = false;
        /// <summary>
        /// The two flags are set independently by the publisher, and nothing here stops both from
        /// being true at once.
        /// </summary>
        public AutoLogoutMessage(object sender, bool ShowAutoLogoutNotification, bool CancelAllNotifications)
            : base(sender)
        {
            this.ShowAutoLogoutNotification = ShowAutoLogoutNotification;
            this.CancelAllNotifications = CancelAllNotifications;
        }
    }
    public class MigrationBannerMessage : MvxMessage
    {
        public bool createMigrationBannerNotification = false;
        public MigrationBannerMessage(object sender, bool _createMigrationBannerNotification)
            : base(sender)
        {
            createMigrationBannerNotification = _createMigrationBannerNotification;
        }
    }

    public class ShowBgScanningPermissionsPopUpMessage : MvxMessage
    {
        public ShowBgScanningPermissionsPopUpMessage(object sender)
            : base(sender)
        {

        }
    }
}
