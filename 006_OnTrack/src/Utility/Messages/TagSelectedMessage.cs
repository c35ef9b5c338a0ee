/*
 * Messenger payload carrying one tag string, which is set in the constructor and can be changed
 * afterwards.
 */
namespace OnTrack.Utility.Messages
{
    using System;
    using MvvmCross.Plugins.Messenger;

    public class TagSelectedMessage : MvxMessage
    {
        public String Tag { get; set; }

        public TagSelectedMessage(object sender, String tag)
            : base(sender)
        {
            Tag = tag;
        }
    }
}
