/*
 * Launcher splash activity that records which notification started the app and routes NFC tag
 * scans to itself while in the foreground. OnCreate reads the LocalNotification extra. For either
 * the notification value or the logout value, it copies the NotificationId extra into
 * App.NotificationClickId, defaulting to 0. OnResume gets the NFC adapter when permission is
 * granted and enables foreground dispatch for discovered tags.
 */
using Android.Content.PM;
using Android.Content;
using Android.Nfc;
using Android.OS;
using MvvmCross.Droid.Views;
using System.Text;
using Android.App;
using static Android.App.PendingIntent;

namespace OnTrack.Droid.Views
{
	[Activity(Label = "@string/app_name", NoHistory = true, MainLauncher = true, Theme = "@style/SplashTheme",
			 ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
	public class SplashView : MvxSplashScreenActivity
	{
		public NfcAdapter _nfcAdapter;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if(this.Intent.Extras != null)
			{
				var data = this.Intent.Extras.GetString("LocalNotification", "");
				// Any other LocalNotification value, including the empty default, leaves
				// App.NotificationClickId unchanged.
				if (data == "NotificationClicked")
				{
                    App.NotificationClickId = Intent.Extras.GetInt("NotificationId", 0);
                }
                else if (data == "LogoutClicked")
                {
                    App.NotificationClickId = Intent.Extras.GetInt("NotificationId", 0);
                }

            }

		}

		protected override void OnResume()
		{
			base.OnResume();
				if (Android.App.Application.Context.PackageManager.CheckPermission(Android.Manifest.Permission.Nfc, Android.App.Application.Context.PackageName) == Android.Content.PM.Permission.Granted)
			{
				_nfcAdapter = Android.Nfc.NfcAdapter.GetDefaultAdapter(this);
			}

			var tagDetected = new IntentFilter(Android.Nfc.NfcAdapter.ActionTagDiscovered);
			var filters = new[] { tagDetected };

			var flags = Android.Content.ActivityFlags.SingleTop;
			var intent = new Intent(this, GetType()).AddFlags(flags);
			// With flags 0, an existing matching pending intent is reused unchanged, unlike
			// LoginView, which passes UpdateCurrent.
			var refreshedIntent = PendingIntent.GetActivity(this, 0, intent, 0);

			if (_nfcAdapter != null)
			{
				_nfcAdapter.EnableForegroundDispatch(this, refreshedIntent, filters, null);
			}
		}
	}
}
