using System.Collections.Generic;

namespace OnTrack
{
	/// <summary>
	/// Receives page-change and finish events from a walkthrough.
	/// </summary>
	public interface IWalkthroughDelegate
	{
		void WalkthroughCurrentIndexChanged (IWalkthrough walkthrough);
		void DidFinishWalkthrough (IWalkthrough walkthrough);
	}

	/// <summary>
	/// Describes one walkthrough: its identity, its pages and how it looks.
	/// </summary>
	public interface IWalkthrough
	{
		/// <summary>
		/// Identifies the walkthrough, separate from the title shown to the user.
		/// </summary>
		string WalkthroughIdentifier { get; }
		string WalkthroughTitle { get; }
		/// <summary>
		/// Pages shown in list order.
		/// </summary>
		List<WalkthroughItem> WalkthroughItems { get; }

		#region Appearance

		/// <summary>
		/// The four color properties are hex strings that the platform parses into colors.
		/// </summary>
		string BackgroundColorHexString { get; }     // Hex color for view background
		string PageIndicatorColorHexString { get; }  // Hex color for the unselected dot in the pager control
		string SelectedPageIndicatorColorHexString { get; }   // Hex for selected dot
		string TextColorHexString { get; }           // Hex for the walkthrough text color

		#endregion

		bool ShowNavigationBar { get; }
		/// <summary>
		/// Together with ShowNavigationBar, this sets how much of the screen the content uses.
		/// </summary>
		bool IsContentFullScreen { get; }

		bool ShowsContentHeader { get; }
		string BackgroundImageName { get; }
	}
}
