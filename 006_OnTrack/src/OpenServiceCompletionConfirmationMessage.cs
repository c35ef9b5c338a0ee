/*
 * Messenger payload telling subscribers whether a service may be completed; the flag stays false
 * unless the sender passes true.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;
namespace OnTrack
{
    public class OpenServiceCompletionConfirmationMessage : MvxMessage
    {
        public bool CanCompleteService { get; set; }

        public OpenServiceCompletionConfirmationMessage(object sender, bool CanCompleteService = false) : base(sender)
        { 
            this.CanCompleteService = CanCompleteService;
        }
    }
}
