/*
 * Messenger payload for scanned tags, with five constructors that each fill a different subset of
 * members. The choices are a single Tag, a list in Tags, or a pair in InternalTags, and Flow can
 * be set alongside Tag or Tags. Members a constructor does not set stay null, and Flow stays 0, so
 * a subscriber has to check which member holds data. Every property stays settable after
 * construction.
 */
namespace OnTrack.Utility.Messages
{
    using System;
    using System.Collections.Generic;
    using MvvmCross.Plugins.Messenger;

    public class TagScannedMessage : MvxMessage
    {
        public IList<String> Tags { get; set; }

        public Tuple<String, String> InternalTags { get; set; }

        public String Tag { get; set; }

        public int Flow { get; set; }

        public TagScannedMessage(object sender, String tag)
            : base(sender)
        {
            this.Tag = tag;
        }

        public TagScannedMessage(object sender, String tag, int flow)
            : base(sender)
        {
            this.Tag = tag;
            this.Flow = flow;
        }

        public TagScannedMessage(object sender, IList<String> tags)
            : base(sender)
        {
            this.Tags = tags;
        }

        public TagScannedMessage(object sender, IList<String> tags, int flow)
            : base(sender)
        {
            this.Tags = tags;
            this.Flow = flow;
        }

        public TagScannedMessage(object sender, Tuple<String, String> internalTags)
           : base(sender)
        {
            this.InternalTags = internalTags;
        }
    }
}
