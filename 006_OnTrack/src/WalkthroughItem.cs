/*
 * Base data for one walkthrough page: title, help text, button captions and colour overrides, plus
 * a type that subclasses set.
 */
using System;

namespace OnTrack
{
	public class WalkthroughItem
	{
		public WalkthroughItem()
		{
		}

		public enum WalkthroughItemType
		{
			Invalid,
			Image,
			Video,
			Text
		};

		/// <summary>
		/// With no initializer here, a plain WalkthroughItem reports the enum default, Invalid; the
		/// image and text subclasses override it.
		/// </summary>
		public virtual WalkthroughItemType Type { get; }

		public string Title { get; set; }

		public string HelpText { get; set; }

		public string NextButtonText { get; set; }

		public string PreviousButtonText { get; set; }

		public string BackgroundColorHexString { get; set; }

		public string PageIndicatorColorHexString { get; set; }

		public string SelectedPageIndicatorColorHexString { get; set; }

		string TextColorHexString { get; set; }

		public string BackgroundImageName { get; set; }
	}
}
