/*
 * Demo IWalkthrough that exercises the walkthrough screens with hard-coded English captions
 * instead of resources, reusing the tag guide's artwork for its image and video pages.
 */
using System.Collections.Generic;
using OnTrack.Code.Model.Walkthrough;

namespace OnTrack
{

	/// <summary>
	/// Three-page demo guide that mixes image and video pages; it hides the navigation bar, unlike
	/// the Brimeto guide.
	/// </summary>
	public class WalkthroughSample : IWalkthrough
	{
		static WalkthroughSample sharedInstance;

		/// <summary>
		/// Creates the one instance on the first call; the private constructor blocks any other
		/// creation.
		/// </summary>
		public static WalkthroughSample GetSharedInstance()
		{
			if (sharedInstance == null)
			{
				sharedInstance = new WalkthroughSample();
			}
			return sharedInstance;
		}

		private WalkthroughSample() { }

		public string WalkthroughIdentifier
		{
			get
			{
				return "WalkthroughSample";
			}
		}

		public string WalkthroughTitle
		{
			get { return "Instructions"; }
		}

		public List<WalkthroughItem> WalkthroughItems
		{
			get
			{
				// Rebuilt on each read, so every call returns fresh page objects in the order
				// image, video, image.
				List<WalkthroughItem> items = new List<WalkthroughItem>();

				WalkthroughImageItem item1 = new WalkthroughImageItem
				{
					Title = "Walkthrough sceen 1",
					HelpText = "This is a simple walkthrough of the walkthrough feature :)",
					NextButtonText = "Next",
					PreviousButtonText = "",
					ImageName = "brimeto_walkthrough_barcode_scan"
				};
				items.Add(item1);

				// The video name includes a raw/ folder prefix, while the image names are bare
				// resource names.
				WalkthroughVideoItem item = new WalkthroughVideoItem
				{
					Title = "Walkthrough screen 2",
					HelpText = "We can even play a sample video",
					NextButtonText = "Hurrey",
					PreviousButtonText = "Watwasdat?",
					VideoName = "raw/brimeto_walkthrough_activation"
				};
				items.Add(item);

				WalkthroughImageItem item2 = new WalkthroughImageItem
				{
					Title = "Walkthrough screen 3",
					HelpText = "Walkthrough navigation should work with swipe",
					NextButtonText = "Hurrey",
					PreviousButtonText = "Ohwait",
					ImageName = "brimeto_walkthrough_identification"
				};
				items.Add(item2);

				return items;
			}
		}

		public string BackgroundColorHexString
		{
			get
			{
				return OTColors.VIEW_BACKGROUND_COLOR_WHITE;
			}
		}

		public string PageIndicatorColorHexString
		{
			get
			{
				return OTColors.WALKTHROUGH_PAGEDOT_COLOR_GRAY;
			}
		}

		public string SelectedPageIndicatorColorHexString
		{
			get
			{
				return OTColors.WALKTHROUGH_PAGEDOT_COLOR_HIGHLIGHTED;
			}
		}

		public string TextColorHexString
		{
			get
			{
				return OTColors.TEXT_COLOR;
			}
		}

		public bool ShowNavigationBar
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Content fills the screen, with no navigation bar or content header.
		/// </summary>
		public bool IsContentFullScreen
		{
			get
			{
				return true;
			}
		}

		public bool ShowsContentHeader
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Null means no background image, only the white colour above.
		/// </summary>
		public string BackgroundImageName
		{
			get
			{
				return null;
			}
		}
	}
}
