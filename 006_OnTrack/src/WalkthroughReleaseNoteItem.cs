/*
 * Text-type walkthrough page used for release notes; it adds nothing to its base.
 */
namespace OnTrack
{
	public class WalkthroughReleaseNoteItem : WalkthroughTextItem
	{
		public WalkthroughReleaseNoteItem()
		{
		}
	}
}
