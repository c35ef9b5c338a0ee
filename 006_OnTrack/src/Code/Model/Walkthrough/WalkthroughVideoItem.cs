/*
 * A walkthrough page whose Type is fixed to Video and which names the video to play through
 * VideoName.
 */
using System;

namespace OnTrack.Code.Model.Walkthrough
{
    public class WalkthroughVideoItem : WalkthroughItem
    {
        public override WalkthroughItemType Type { get; } = WalkthroughItemType.Video;

        public WalkthroughVideoItem()
        {
        }

        public string VideoName { get; set; }
    }
}
