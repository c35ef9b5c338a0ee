/*
 * Messenger payload carrying one string value, set at construction, for subscribers following the
 * migration timer.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class MigrationTimerMessage : MvxMessage
	{
		public string migrationTimer;

		public MigrationTimerMessage(object sender, string _migrationTimer) : base(sender)
		{
			migrationTimer = _migrationTimer;
		}
	}
}
