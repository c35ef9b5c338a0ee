/*
 * Plays short feedback tones from raw resources through a single SoundPool. The constructor loads
 * the four samples and keeps their ids, Beep plays the one chosen by SoundType, and the finalizer
 * unloads them and releases the pool.
 */
using Android.Content;
using Android.Media;

namespace OnTrack.Droid
{
	public class SoundPlayer : ISoundPlayer
	{
		private SoundPool _soundPool = null;


		private Context _context;
		private int _beepLow;
		private int _beepHigh;
		private int _beepSuccess;
		private int _beepFail;

		public SoundPlayer(Context context)
		{
			_context = context;
			// The pool allows one stream at a time, so a new beep displaces any beep still
			// playing.
			_soundPool = new SoundPool(1, Stream.Music, 0);
			_beepLow = _soundPool.Load(_context, Resource.Raw.beep_low, 1);
			_beepHigh = _soundPool.Load(_context, Resource.Raw.beep_low, 1);
			_beepSuccess = _soundPool.Load(_context, Resource.Raw.success_beep, 1);
			_beepFail = _soundPool.Load(_context, Resource.Raw.fail_beep, 1);
		}

		void ISoundPlayer.Beep(OnTrack.SoundType _type)
		{
			switch (_type)
			{
				case SoundType.High:
					_soundPool.Stop(_beepHigh);
					// The Play arguments are full left and right volume, priority 0, no loop and
					// normal playback rate.
					_soundPool.Play(_beepHigh, 1, 1, 0, 0, 1f);
					break;
				case SoundType.Low:
					_soundPool.Stop(_beepLow);
					_soundPool.Play(_beepLow, 1, 1, 0, 0, 1f);
					break;
				case SoundType.Success:
					_soundPool.Stop(_beepSuccess);
					_soundPool.Play(_beepSuccess, 1, 1, 0, 0, 1f);
					break;
				case SoundType.Fail:
					_soundPool.Stop(_beepFail);
					_soundPool.Play(_beepFail, 1, 1, 0, 0, 1f);
					break;
			}
		}

		~SoundPlayer()
		{
			_soundPool.Unload(_beepLow);
			_soundPool.Unload(_beepHigh);
			_soundPool.Unload(_beepSuccess);
			_soundPool.Unload(_beepFail);
			_soundPool.Release();
			_soundPool = null;
		}

	}
}
