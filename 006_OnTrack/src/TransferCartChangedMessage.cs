/*
 * A messenger message with no payload that signals the transfer cart changed.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class TransferCartChangedMessage : MvxMessage
    {
        public TransferCartChangedMessage(object sender)
            : base(sender)
        {
            
        }
    }
}
