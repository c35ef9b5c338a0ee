/*
 * Messenger message carrying a language value from its sender to subscribers.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class LanguageChangedMessage : MvxMessage
    {
        public string mLanguage;
        public LanguageChangedMessage(object sender,string language) : base(sender)
        {
            mLanguage = language;
        }
    }
}
