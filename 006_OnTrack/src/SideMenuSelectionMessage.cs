/*
 * Messenger message carrying a ViewSection value from its sender to subscribers.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.ViewModel;

namespace OnTrack
{
    public class SideMenuSelectionMessage : MvxMessage
    {
        public ViewSection section;
        public SideMenuSelectionMessage(object sender,ViewSection selectedSection) : base(sender)
        {
            section = selectedSection;
        }
    }
}
