/*
 * Messenger payload carrying one boolean result. The sender goes to the MvxMessage base and
 * successResponse is set once in the constructor.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class AssetCategoryMessage : MvxMessage
    {
        public bool successResponse;

        public AssetCategoryMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
