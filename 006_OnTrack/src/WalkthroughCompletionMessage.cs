/*
 * Messenger payload announcing that a walkthrough of the given type ended; the aborted flag
 * defaults to false, meaning it ran to completion unless the sender says otherwise.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{

	public class WalkthroughCompletionMessage : MvxMessage
	{
		public WalkthroughCompletionMessage(object sender, WalkthroughManager.WalkthroughType type, bool aborted = false) :
										base(sender)
		{
			WalkthroughType = type;
			AbortedBeforeCompletion = aborted;
		}

		public WalkthroughManager.WalkthroughType WalkthroughType { get; }

		public bool AbortedBeforeCompletion { get; }
	}
}
