/*
 * Messenger payload carrying one boolean, successResponse, which is set in the constructor from
 * the success argument.
 */
namespace OnTrack.Utility.Messages
{
    using MvvmCross.Plugins.Messenger;
    using OnTrack.DataLayer;

    public class EmployeeAssetsDeltaCallMessage : MvxMessage
    {
        public bool successResponse;

        public EmployeeAssetsDeltaCallMessage(object sender, bool success) : base(sender)
        {
            this.successResponse = success;
        }
    }
}
