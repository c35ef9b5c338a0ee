/*
 * Walkthrough page that only overrides its type to report Text.
 */
namespace OnTrack
{
	public class WalkthroughTextItem : WalkthroughItem
	{
		public override WalkthroughItemType Type { get; } = WalkthroughItemType.Text;

		public WalkthroughTextItem()
		{
		}
	}
}
