/*
 * Messenger payload carrying one boolean result. successResponse is copied from the constructor
 * argument, and the sender is passed to the base.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class LocationsMessage : MvxMessage
    {
        public bool successResponse;

        public LocationsMessage(object sender, bool successResp)
            : base(sender)
        {
            successResponse = successResp;
        }
    }
}
