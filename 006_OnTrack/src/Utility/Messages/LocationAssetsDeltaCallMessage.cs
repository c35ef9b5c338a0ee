/*
 * Messenger payload carrying one boolean, successResponse, which is set in the constructor from
 * the success argument.
 */
namespace OnTrack.Utility.Messages
{
    using MvvmCross.Plugins.Messenger;

    public class LocationAssetsDeltaCallMessage : MvxMessage
    {
        public bool successResponse;

        public LocationAssetsDeltaCallMessage(object sender, bool success) : base(sender)
        {
            this.successResponse = success;
        }
    }
}
