/*
 * A messenger message carrying one flag, DoUnsyncCall, set from the constructor's success
 * argument.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class UnsyncChangedMessage : MvxMessage
    {
    	public bool DoUnsyncCall;
        public UnsyncChangedMessage(object sender,bool success)
            : base(sender)
        {
        	DoUnsyncCall=success;
        }
    }
}
