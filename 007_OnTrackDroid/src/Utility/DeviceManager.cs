/*
 * Answers questions about the Android device and app for shared code: reader model, memory, OS,
 * locale and time zone, screen size, permissions, NFC, clipboard and store navigation. Almost
 * every method reads from Application.Context on each call. Only the device type is cached, in a
 * static field shared by all instances. GetDeviceType fills that cache on first use, and
 * IsATReader relies on it, calling GetDeviceType while the cache is still Unknown.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Nfc;
using Android.OS;
using Android.Util;
using Java.Lang;
using Java.Net;
using Java.Text;
using Java.Util;
using OnTrack.Utility;
using System;
using System.Globalization;
using Math = System.Math;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Utility
{
    public class DeviceManager : IDeviceManager
    {

        /// <summary>
        /// Unknown means not yet detected; once set, the value is kept for the life of the process.
        /// </summary>
        private static DeviceType sDeviceType = DeviceType.Unknown;
		private string URI_SCHEME_FOR_OPENING_PLAYSTORE = "market://details?id=";

        public DeviceType GetDeviceType()
        {
            string model = Build.Model;
            // The model is read before this check, but once detection has run the cached value is
            // returned and Build.Model is not compared again.
            if (sDeviceType != DeviceType.Unknown)
            {
                return sDeviceType;
            }
            // These are exact string matches on Build.Model; any other model, including null,
            // becomes Android, so after the first call the cache is never Unknown.
            if ("AT911".Equals(model) || "AT 911".Equals(model))
            {
                sDeviceType = DeviceType.AT911;
            }
            else if ("2088529.01".Equals(model))
            {
                sDeviceType = DeviceType.AT911_ELTEZA_EU;
            }
            else if ("2085958.01".Equals(model))
            {
                sDeviceType = DeviceType.AT911_ELTEZA_US;
            }
            else if ("AT911N".Equals(model))
            {
                sDeviceType = DeviceType.AT911N;
            }
            else if ("2088529.02".Equals(model))
            {
                sDeviceType = DeviceType.AT911N_ELTEZA_EU;
            }
            else if ("2085958.02".Equals(model))
            {
                sDeviceType = DeviceType.AT911N_ELTEZA_US;
            }
            else
            {
                sDeviceType = DeviceType.Android;
            }
            return sDeviceType;
        }

        /// <summary>
        /// True for the six AT911-family types; Android yields false.
        /// </summary>
        public bool IsATReader()
        {
            bool isAtReader = false;
            if (sDeviceType == DeviceType.Unknown)
            {
                GetDeviceType();
            }
            switch (sDeviceType)
            {
                case DeviceType.AT911:
                case DeviceType.AT911N:
                case DeviceType.AT911_ELTEZA_US:
                case DeviceType.AT911_ELTEZA_EU:
                case DeviceType.AT911N_ELTEZA_US:
                case DeviceType.AT911N_ELTEZA_EU:
                    isAtReader = true;
                    break;
            }
            return isAtReader;
        }

        public long GetAvailableRAMInMB()
        {
            ActivityManager.MemoryInfo mi = new ActivityManager.MemoryInfo();
            ActivityManager activityManager = (ActivityManager)Application.Context.GetSystemService("activity");
            activityManager.GetMemoryInfo(mi);
            // 1048576 is 1024 × 1024; integer division drops the fraction, so 1.9 MB of free
            // memory reports 1.
            long availableMegs = mi.AvailMem / 1048576L;
            return availableMegs;
        }

        public DeviceOSPlatform GetDeviceOSPlatform()
        {
            return DeviceOSPlatform.ANDROID;
        }

        public string GetOSVersion()
        {
            return Build.VERSION.Release;
        }

        public string GetAppName()
        {
            var packageManager = Application.Context.PackageManager;
            string packageName = Application.Context.PackageName;
            // Looks up this app's own package with no extra flags and returns its label.
            var appInfo = packageManager.GetApplicationInfo(packageName, 0);
            if (appInfo != null)
            {
                return packageManager.GetApplicationLabel(appInfo);
            }
            return string.Empty;

        }

        public bool IsDeviceSupportNFC()
        {
            var packageManager = Application.Context.PackageManager;
            // Reports hardware support only; IsNfcEnabled tells whether NFC is switched on.
            if (packageManager.HasSystemFeature(PackageManager.FeatureNfc))
                return true;
            else
                return false;
        }

        public bool IsNfcEnabled()
        {
            var currentAdapter = NfcAdapter.GetDefaultAdapter(Application.Context);
            // Devices without NFC have no default adapter, so null maps to false.
            return currentAdapter != null ? currentAdapter.IsEnabled : false;
        }

        public string GetLocaleString()
        {
            Java.Util.Locale locale = Java.Util.Locale.Default;
            // Java locale strings use an underscore, so "en_US" becomes "en-US".
            return locale.ToString().Replace("_", "-");

        }

        public string GetTimeZoneName()
        {
            // The display name is taken in the default locale and URL-encoded as UTF-8, so spaces
            // become '+'.
            return URLEncoder.Encode(Java.Util.TimeZone.Default.GetDisplayName(Java.Util.Locale.Default), "UTF-8");
        }


        public string GetTimeZoneOffset()
        {
            // Takes the offset for the current instant, so daylight saving is included. Example:
            // 19800000 ms gives hour 5 and minute 30, returned as "GMT+5:30"; -3600000 gives
            // "GMT-1:00"; zero gives "GMT+0:00".
            int offsetTimeZoneInMilliSeconds = Java.Util.TimeZone.Default.GetOffset(Java.Lang.JavaSystem.CurrentTimeMillis());
            var hour = Math.Abs(offsetTimeZoneInMilliSeconds) / 3600000;
            var min = (Math.Abs(offsetTimeZoneInMilliSeconds) / 60000) % 60;

            var timezone = string.Empty;

            if (min == 0)
            {
                timezone = hour + ":00";
            }
            else
            {
                timezone = hour + ":" + min;
            }

            var gmtOffset = string.Empty;
            if (offsetTimeZoneInMilliSeconds >= 0)
            {
                gmtOffset = "GMT+" + timezone;
            }
            else
            {
                gmtOffset = "GMT-" + timezone;
            }

            return gmtOffset;
        }

        /// <summary>
        /// Returns the longer screen side in pixels but never less than 1920: 1080×2340 gives 2340
        /// and 720×1280 gives 1920. It returns 720 only when the metrics are missing.
        /// </summary>
        public int GetDevicePixel()
        {
            DisplayMetrics metrics = Application.Context.Resources.DisplayMetrics;
            if (metrics == null)
                return 720;

            int minScreenSidePixelSize = 1920;
            int maxScreenSidePixelSize = Math.Max(metrics.WidthPixels, metrics.HeightPixels);

            if (minScreenSidePixelSize < maxScreenSidePixelSize)
            {
                return maxScreenSidePixelSize;
            }
            return minScreenSidePixelSize;
        }
        public bool IsNFCPermissionGranted()
        {
            // Checks the permission as granted to this app's own package.
            if (Application.Context.PackageManager.
            CheckPermission("android.permission.NFC", Application.Context.PackageName) == Permission.Granted)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool IsBLEPermissionGranted()
        {
            Permission blePermission = Application.Context.PackageManager.CheckPermission("android.permission.BLUETOOTH", Application.Context.PackageName);

            Permission bleAdminPermission = Application.Context.PackageManager.CheckPermission("android.permission.BLUETOOTH_ADMIN", Application.Context.PackageName);

            // Both Bluetooth permissions must be granted; if either is missing, the result is
            // false.
            if (blePermission == Permission.Granted && bleAdminPermission == Permission.Granted)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public string GetSystemNumberDecimalSeparator()
        {
            // Uses the .NET installed UI culture, whereas GetDeviceRegionNumberDecimalSeparator
            // uses Java's default-locale symbols, so the two may differ.
            return CultureInfo.InstalledUICulture.NumberFormat.NumberDecimalSeparator;
        }


        public bool CopyTextToClipboard(string textToCopy, string displayLabel = " ")
        {

            // Blank text is not copied, and false is returned.
            if (string.IsNullOrWhiteSpace(textToCopy))
            {
                return false;
            }

            // Also returns false when the clipboard service is unavailable; the default label is a
            // single space.
            if (!(Application.Context.GetSystemService(Application.ClipboardService) is ClipboardManager
                    clipboard)) return false;
            var clip = ClipData.NewPlainText(displayLabel, textToCopy);
            clipboard.PrimaryClip = clip;
            return true;

        }

        public string GetDeviceRegionNumberDecimalSeparator()
        {
            return DecimalFormatSymbols.Instance.DecimalSeparator.ToString();
        }

        public string GetPackageName()
        {
            return Application.Context.PackageName;
        }

        public void NavigateToRespectiveStore(string pkgName)
        {
            Intent intent;
            try
            {
                // NewTask is required because the activity is started from the application context
                // rather than from an activity.
                intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + pkgName));
                intent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // When no app handles the market scheme, the store's web page is opened instead.
                intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id=" + pkgName));
                intent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            }
        }

        public void OpenAppIfPresentElseOpenStore(string packageName)
        {

            // Returns null when the package is not installed or has no launcher activity.
            Intent appIntent = Application.Context.PackageManager.GetLaunchIntentForPackage(packageName);

            if (appIntent != null)
            {
                appIntent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(appIntent);
            }

            else
            {

                // When the app is not installed, opens the market link built from
                // URI_SCHEME_FOR_OPENING_PLAYSTORE and the package name.
                appIntent = new Intent(Intent.ActionView);
                appIntent.AddFlags(ActivityFlags.NewTask);
                appIntent.SetData(Android.Net.Uri.Parse(URI_SCHEME_FOR_OPENING_PLAYSTORE + packageName));
                Application.Context.StartActivity(appIntent);

            }

        }

        public void NavigateToAM30AppInAppStore()
        {
        }
    }
}
