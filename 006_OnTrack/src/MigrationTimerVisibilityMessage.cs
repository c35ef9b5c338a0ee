/*
 * Messenger signal with no payload; MigrationTimer publishes it when its loop stops itself.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class MigrationTimerVisibilityMessage : MvxMessage
	{

		public MigrationTimerVisibilityMessage(object sender) : base(sender)
		{
		}
	}
}
