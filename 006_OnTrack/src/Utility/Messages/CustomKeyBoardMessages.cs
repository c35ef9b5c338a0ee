/*
 * Messenger payload carrying one string, pressedKey, which is set from the constructor's key
 * argument for subscribers.
 */
namespace OnTrack.Utility.Messages
{
    using MvvmCross.Plugins.Messenger;

    public class CustomKeyBoardMessages : MvxMessage
    {
        public string pressedKey;

        public CustomKeyBoardMessages(object sender, string key) : base(sender)
        {
            pressedKey = key;
        }
    }
}
