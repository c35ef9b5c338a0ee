/*
 * Supplies an IWalkthrough with the tag instructions guide: a fixed identifier, a localized title,
 * four image pages, and colour and layout flags. The pages run from activating the tag, through
 * scanning a QR code and BLE scanning, to the scan code filling in the alternate code.
 */
using System.Collections.Generic;

namespace OnTrack
{

	/// <summary>
	/// Four-page guide for Brimeto tags, and a single instance per process comes from
	/// GetSharedInstance.
	/// </summary>
	public class BrimetoTagWalkthrough : IWalkthrough
	{
		/// <summary>
		/// Fixed identifier for this guide, returned unchanged by WalkthroughIdentifier.
		/// </summary>
		const string BrimetoTagWalkthroughId = "BrimetoTagWalkthrough";

		static BrimetoTagWalkthrough sharedInstance;

		/// <summary>
		/// Creates the instance on the first call and returns that same object afterwards; the
		/// private constructor makes this the only way to get one.
		/// </summary>
		public static BrimetoTagWalkthrough GetSharedInstance()
		{
			if (sharedInstance == null)
			{
				sharedInstance = new BrimetoTagWalkthrough();
			}
			return sharedInstance;
		}

		private BrimetoTagWalkthrough() { }

		public string WalkthroughIdentifier
		{
			get
			{
				return BrimetoTagWalkthroughId;
			}
		}

		public string WalkthroughTitle
		{
			get { return AppResources.instructions; }
		}

		public List<WalkthroughItem> WalkthroughItems
		{
			get
			{
				// A new list and new page objects are built on every read, so changes made to a
				// returned page do not carry into the next read.
				List<WalkthroughItem> items = new List<WalkthroughItem>();
				// The first page leaves the back caption empty and the last page uses got_it
				// instead of next, which marks the two ends of the sequence.
				WalkthroughImageItem item1 = new WalkthroughImageItem
				{
										Title = AppResources.instructions,
										HelpText = AppResources.press_the_tag_to_activate,
										NextButtonText = AppResources.next,
										PreviousButtonText = "",
										ImageName = "brimeto_walkthrough_activation"
				};
				items.Add(item1);

				WalkthroughImageItem item2 = new WalkthroughImageItem
				{
										Title = AppResources.instructions,
										HelpText = AppResources.scan_qr_code_for_alternate_code,
										NextButtonText = AppResources.next,
										PreviousButtonText = AppResources.back,
										ImageName = "brimeto_walkthrough_barcode_scan"
				};
				items.Add(item2);

				WalkthroughImageItem item3 = new WalkthroughImageItem
				{
										Title = AppResources.instructions,
										HelpText = AppResources.ble_scanning_in_progress,
										NextButtonText = AppResources.next,
										PreviousButtonText = AppResources.back,
										ImageName = "brimeto_walkthrough_ble_scan"
				};
				items.Add(item3);

				WalkthroughImageItem item4 = new WalkthroughImageItem
				{
										Title = AppResources.instructions,
										HelpText = AppResources.ble_scancode_populate_on_alternate_code,
										NextButtonText = AppResources.got_it,
										PreviousButtonText = AppResources.back,
										ImageName = "brimeto_walkthrough_identification"
				};
				items.Add(item4);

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

		/// <summary>
		/// Unlike the sample guide, this one shows the navigation bar while filling the screen with
		/// content and hiding the content header.
		/// </summary>
		public bool ShowNavigationBar
		{
			get
			{
				return true;
			}
		}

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
		/// Null means this guide names no background image, only the white background colour.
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
