/*
 * Walkthrough page that reports the Image type and names the picture it shows.
 */
namespace OnTrack
{
	public class WalkthroughImageItem : WalkthroughItem
	{
		public override WalkthroughItemType Type { get; } = WalkthroughItemType.Image;

		public WalkthroughImageItem()
		{
		}

		public string ImageName { get; set; }
	}
}
