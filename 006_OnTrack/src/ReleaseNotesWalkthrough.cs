/*
 * Builds the release-notes guide from up to five numbered feature entries in the ReleaseNotes
 * resources, making one text page for each entry that has both a title and a description. It
 * routes the don't-show-again action through the shared WalkthroughManager state. Unlike the image
 * guides, it keeps a content header and a background image and hides the navigation bar.
 */
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using MvvmCross.Platform;

namespace OnTrack
{
	public class ReleaseNotesWalkthrough : IWalkthrough
	{
		const string ReleaseNotesWalkthroughId = "ReleaseNotesWalkthrough";
		const string featureTitleResourceKeyPrefix = "feature_title_";
		const string featureDescriptionResourceKeyPrefix = "feature_description_";
		static ReleaseNotesWalkthrough sharedInstance;
		/// <summary>
		/// Upper bound on the numbered resource keys tried, from 1 up to and including this value.
		/// </summary>
		int maxFeaturesCount = 5;

		public ReleaseNotesWalkthrough() { }

		static string CheckBoxImageName
		{
			get;
			set;
		}

		public static ReleaseNotesWalkthrough GetSharedInstance()
		{
			if (sharedInstance == null)
			{
				sharedInstance = new ReleaseNotesWalkthrough();
			}
			return sharedInstance;
		}

		public string WalkthroughIdentifier
		{
			get
			{
				return ReleaseNotesWalkthroughId;
			}
		}

		public List<WalkthroughItem> WalkthroughItems
		{
			get
			{
				List<WalkthroughItem> items = new List<WalkthroughItem>();

				for (int itemCount = 1; itemCount <= maxFeaturesCount; itemCount++)
				{
					var titleKey = featureTitleResourceKeyPrefix + itemCount;
					var textkey = featureDescriptionResourceKeyPrefix + itemCount;
					// Keys take the form feature_title_3 and feature_description_3; an entry is
					// skipped unless both resolve to non-blank text for the current culture.
					var titleText = ReleaseNotes.ResourceManager.GetString(titleKey, ReleaseNotes.Culture);
					var descriptionText = ReleaseNotes.ResourceManager.GetString(textkey, ReleaseNotes.Culture);
					if (!string.IsNullOrWhiteSpace(titleText) && !string.IsNullOrWhiteSpace(descriptionText))
					{
						WalkthroughReleaseNoteItem item = new WalkthroughReleaseNoteItem
						{
							Title = titleText,
							HelpText = descriptionText,
							NextButtonText = AppResources.next,
							PreviousButtonText = AppResources.back,
						};
						// Blanking uses the key number, not the page position. For example, with
						// entries 1, 2 and 4 present, page 1 has no back caption and page 4 gets
						// done from the final step below.
						if (itemCount == 1)
							item.PreviousButtonText = string.Empty;
						else if (itemCount == maxFeaturesCount)
							item.NextButtonText = string.Empty;
						items.Add(item);
					}
				}
				// Whatever page ends up last shows done, which also overrides the empty caption
				// set for entry 5.
				if (items.Count > 0)
					items.Last().NextButtonText = AppResources.done;

				return items;
			}
		}

		public string WalkthroughTitle
		{
			get;
		}

		public string BackgroundColorHexString
		{
			get
			{
				return "#ccffffff";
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
			get;
		}

		public bool ShowNavigationBar
		{
			get
			{
				return false;
			}
		}

		public bool IsContentFullScreen
		{
			get
			{
				return false;
			}
		}

		public bool ShowsContentHeader
		{
			get
			{
				return true;
			}
		}

		public string BackgroundImageName
		{
			get
			{
				return "ReleaseNotesBackground";
			}
		}

		static bool IsCheckBoxSetStatus
		{
			get
			{
				return WalkthroughManager.IsCheckBoxSet;
			}
			set
			{
				WalkthroughManager.IsCheckBoxSet = value;
			}
		}

		/// <summary>
		/// Marks the current walkthrough completed only when the checkbox is set; in both cases the
		/// delegate, if there is one, is told the walkthrough finished.
		/// </summary>
		public static void DontShowAgainButtonClick()
		{
			if (IsCheckBoxSetStatus)
			{
				WalkthroughManager.MarkWalkthroughCompleted(WalkthroughManager.CurrentWalkthrough);
				WalkthroughManager.WalkthroughDelegate?.DidFinishWalkthrough(WalkthroughManager.CurrentWalkthrough);
			}
			else
			{
				WalkthroughManager.WalkthroughDelegate?.DidFinishWalkthrough(WalkthroughManager.CurrentWalkthrough);
			}
		}
	}
}
