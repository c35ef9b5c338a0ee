/*
 * Messenger payload carrying a list of tag strings set in the constructor. The list reference
 * passed in is the one subscribers receive, and Tags stays settable.
 */
namespace OnTrack.Utility.Messages
{
    using System;
    using System.Collections.Generic;
    using MvvmCross.Plugins.Messenger;

    public class ScanCompleteMessage : MvxMessage
    {
        public IList<String> Tags { get; set; }

        public ScanCompleteMessage(object sender, IList<String> tags)
            : base(sender)
        {
            Tags = tags;
        }
    }
}
