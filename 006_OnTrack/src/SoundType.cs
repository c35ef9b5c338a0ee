/*
 * Beep kinds passed to ISoundPlayer.Beep, numbered from 0 for High to 4 for Warning.
 */
namespace OnTrack
{
	public enum SoundType
	{
		High,
		Low,
		Success,
		Fail,
		Warning
	}
}
