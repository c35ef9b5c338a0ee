using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Bluetooth;

namespace OnTrack.Droid.Readers.DradeRio
{
	/// <summary>
	/// AT util.
	/// </summary>
	public static class ATUtil
	{
		/// <summary>
		/// Determines whether this instance is valid tag the specified tag.
		/// </summary>
		/// <returns><c>true</c> if this instance is valid tag the specified tag; otherwise, <c>false</c>.</returns>
		/// <param name="tag">Tag.</param>
		public static bool IsValidTag(string tag)
		{
			bool result = true;
			// Trim() runs before the emptiness check, so a tag of only whitespace is rejected like
			// an empty one; a null tag is never reported as false but throws on Trim().
			if (string.IsNullOrEmpty(tag.Trim()))
			{
				result = false;
			}
			else if (ATUtil.IsEltezaTheme() && tag.Contains(" "))
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Determine if theme is Elteza
		/// </summary>
		/// <returns><c>true</c>, if theme is Elteza <c>false</c> otherwise.</returns>
		public static bool IsEltezaTheme()
		{
			bool result = false;
			string appId = OTConfiguration.APPID;
			// The comparison is exact and case-sensitive; a null APPID gives false rather than
			// throwing.
			if("3b5d1b86".Equals(appId))
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Gets the serial transport URI.
		/// </summary>
		/// <returns>The serial transport URI.</returns>
		public static string GetSerialTransportUri()
		{
			string uri = "";
			// AT911 models use ttyS3 and AT911N models ttyS4 in both regions; any other device
			// type returns an empty string, which callers must check.
			switch (ATDeviceManager.GetDeviceType())
			{
				case ATDeviceType.AT911_ELTEZA_EU:
					uri = "/dev/ttyS3";
					break;
				case ATDeviceType.AT911_ELTEZA_US:
					uri = "/dev/ttyS3";
					break;
				case ATDeviceType.AT911N_ELTEZA_EU:
					uri = "/dev/ttyS4";
					break;
				case ATDeviceType.AT911N_ELTEZA_US:
					uri = "/dev/ttyS4";
					break;
			}
			return uri;
		}

		/// <summary>
		/// Gets the serial transport ICT URI.
		/// </summary>
		/// <returns>The serial transport ICT URI.</returns>
		public static string GetSerialTransportICTUri()
		{
			string uri = "";
			// Same port choice as the plain URI, prefixed with the ict scheme.
			switch (ATDeviceManager.GetDeviceType())
			{
				case ATDeviceType.AT911_ELTEZA_EU:
					uri = "ict:///dev/ttyS3";
					break;
				case ATDeviceType.AT911_ELTEZA_US:
					uri = "ict:///dev/ttyS3";
					break;
				case ATDeviceType.AT911N_ELTEZA_EU:
					uri = "ict:///dev/ttyS4";
					break;
				case ATDeviceType.AT911N_ELTEZA_US:
					uri = "ict:///dev/ttyS4";
					break;
			}
			return uri;
		}
	}
}
