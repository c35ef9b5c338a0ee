/*
 * Per-platform device facts and actions: OS and device type, free RAM, NFC and BLE state, locale
 * and time zone, decimal separators, clipboard copy, and app store navigation.
 */
using System;

namespace OnTrack.Utility
{
	public enum DeviceOSPlatform
	{
		UNKNOWN,
		IOS,
		ANDROID,
		WINDOWSPHONE
	}

	/// <summary>
	/// Values run from 0 for Unknown to 8 for AT911N_ELTEZA_EU; each ELTEZA variant is a separate
	/// member, not a combinable flag.
	/// </summary>
	public enum DeviceType
	{
		Unknown,
		iOS,
		Android,
		AT911,
		AT911N,
        AT911_ELTEZA_US,
        AT911_ELTEZA_EU,
        AT911N_ELTEZA_US,
        AT911N_ELTEZA_EU
        
	}

	public interface IDeviceManager
	{
		DeviceType GetDeviceType();
		bool IsATReader();
		long GetAvailableRAMInMB();

		DeviceOSPlatform GetDeviceOSPlatform();
		string GetOSVersion();
		string GetAppName();
		string GetPackageName();
		bool IsDeviceSupportNFC();
		bool IsNfcEnabled();
		string GetLocaleString();
		string GetTimeZoneName();
		string GetTimeZoneOffset();
		int GetDevicePixel();
		bool IsNFCPermissionGranted();
		bool IsBLEPermissionGranted();
		string GetSystemNumberDecimalSeparator();
        /// <summary>
        /// displayLabel defaults to a single space, not an empty string.
        /// </summary>
        bool CopyTextToClipboard (string textToCopy, string displayLabel=" ");
		String GetDeviceRegionNumberDecimalSeparator ();
        void NavigateToRespectiveStore(string pkgName);
        void NavigateToAM30AppInAppStore();
        void OpenAppIfPresentElseOpenStore(string packageName);
	}
}
