// Stand-in for Mono.Android's Android.Provider (system settings, media store). Plain stand-in of the phone: the
// system settings are a small table that the host may change.
using System.Collections.Generic;
using Android.Content;

namespace Android.Provider
{
	public static class Settings
	{
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
		public const string ActionRequestIgnoreBatteryOptimizations = "android.settings.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS";
		public const string ActionIgnoreBatteryOptimizationSettings = "android.settings.IGNORE_BATTERY_OPTIMIZATION_SETTINGS";
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionNfcSettings = "android.settings.NFC_SETTINGS";
		public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";
		public const string ActionWirelessSettings = "android.settings.WIRELESS_SETTINGS";

		public static class System
		{
			public const string DateFormat = "date_format";
			public const string Time12_24 = "time_12_24";
			/// <summary>The phone's system settings (date format dd/MM/yyyy and 24-hour time by default).</summary>
			public static IDictionary<string, string> Values { get; } = new Dictionary<string, string> { { DateFormat, "dd/MM/yyyy" }, { Time12_24, "24" } };
			public static string GetString(ContentResolver resolver, string name) => Values.TryGetValue(name, out var v) ? v : null;
			/// <summary>
			/// Ignores the resolver, stores any name and always returns true, with no permission
			/// check as on Android.
			/// </summary>
			public static bool PutString(ContentResolver resolver, string name, string value) { Values[name] = value; return true; }
		}

		public static class Secure
		{
			public const string AndroidId = "android_id";
			/// <summary>
			/// Only android_id gives a value, a fixed one; Android reads the device's secure
			/// settings.
			/// </summary>
			public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? "standin0001" : null;
		}
	}

	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
		public static class Images
		{
			public static class Media
			{
				public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse("content://media/external/images/media");
			}
		}
	}
}
