/*
 * Messenger payload for logging out. Both optional constructor arguments default to false and
 * null, so a plain logout carries no tenant-deleted flag and no error code; both properties stay
 * settable afterwards.
 */
namespace OnTrack.Utility.Messages
{
    using MvvmCross.Plugins.Messenger;

    public class LogoutMessage : MvxMessage
    {
        public LogoutMessage(object sender, bool tenantRemoved = false, string errorCode = null)
            : base(sender)
        {
            this.IsTenantDeleted = tenantRemoved;
            this.ErrorCode = errorCode;
        }

        public string ErrorCode { get; set; }

        public bool IsTenantDeleted { get; set; }
    }
}
