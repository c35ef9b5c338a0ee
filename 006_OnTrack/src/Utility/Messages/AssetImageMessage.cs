/*
 * Messenger payload carrying one boolean result. successResponse is set from the constructor
 * argument, and the sender is passed to the base.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class AssetImageMessage : MvxMessage
    {
        public bool successResponse;

        public AssetImageMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
