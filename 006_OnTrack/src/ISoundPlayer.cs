/*
 * Plays a feedback beep of the chosen SoundType.
 */
namespace OnTrack
{
	public interface ISoundPlayer
	{
		void Beep(SoundType type);
	}
}
