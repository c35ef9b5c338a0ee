/*
 * Messenger payload carrying one boolean result. successResponse is set from the constructor
 * argument, and the sender is passed to the base.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class AssetMessage : MvxMessage
    {
        public bool successResponse;

        public AssetMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
