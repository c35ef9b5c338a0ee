/*
 * Messenger payload carrying one boolean result. The sender goes to the MvxMessage base and
 * successResponse is copied from successResp.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class AssetCategorytypeMessage : MvxMessage
    {
        public bool successResponse;

        public AssetCategorytypeMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
