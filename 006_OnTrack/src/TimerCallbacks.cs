/*
 * Timer callback signatures that take one state object; TimerCallback is internal to the assembly.
 */
namespace OnTrack
{
	public delegate void MigrationTimerCallback(object state);

	internal delegate void TimerCallback(object state);
}
