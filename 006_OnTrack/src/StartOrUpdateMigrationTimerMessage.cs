/*
 * Messenger signal that carries only its sender; subscribers react to its arrival alone.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class StartOrUpdateMigrationTimerMessage : MvxMessage
	{
		public StartOrUpdateMigrationTimerMessage(object sender) : base(sender)
		{
		}
	}
}
