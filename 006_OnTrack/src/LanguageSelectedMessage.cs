/*
 * Messenger message carrying the selected language string from its sender to subscribers.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class LanguageSelectedMessage : MvxMessage
    {
        public string selectedLanguage;
        public LanguageSelectedMessage(object sender,string language) : base(sender)
        {
            selectedLanguage = language;
        }
    }
}
