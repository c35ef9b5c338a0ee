/*
 * Messenger payload with no data beyond its sender, so publishing it is the whole signal.
 */
namespace OnTrack.Utility.Messages
{
    using MvvmCross.Plugins.Messenger;

    public class ScanCancelledMessage : MvxMessage
    {
        public ScanCancelledMessage(object sender) : base(sender)
        {

        }
    }
}
