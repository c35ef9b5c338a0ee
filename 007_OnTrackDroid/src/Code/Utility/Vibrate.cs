using Android.App;
using Android.Content;
using Android.OS;
using OnTrack.Code.Utility;

namespace OnTrack.Droid.Code.Utility
{
	/// <summary>
	/// Vibrates the device for the given time, if it has a vibrator.
	/// </summary>
	public class Vibrate : IVibrate
	{
		public void Vibration(int milliseconds = 500)
		{
			var vibrator = (Vibrator)Application.Context.GetSystemService(Context.VibratorService);
			if (vibrator == null || !vibrator.HasVibrator)
			{
				return;
			}
			if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
			{
				vibrator.Vibrate(VibrationEffect.CreateOneShot(milliseconds, VibrationEffect.DefaultAmplitude));
			}
			else
			{
				vibrator.Vibrate(milliseconds);
			}
		}
	}
}
