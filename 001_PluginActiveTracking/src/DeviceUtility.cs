/*
 * Wraps Android device services behind IDeviceUtility through one lazily created shared instance.
 * It reports location permission, idle and power-save state, supplies the SQLite platform object,
 * attaches client certificates to web requests and classifies TLS failures. It also holds a full
 * Wi-Fi lock between AcquireWiFiLock and ReleaseWiFiLock. That lock, kept in the WiFiLock
 * property, is the only state carried between calls, so release acts only on a lock a prior
 * acquire created.
 */
using System;
using System.Net;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using System.Security.Cryptography.X509Certificates;
using Android.Net.Wifi;
using SQLite.Net.Interop;
using SQLite.Net.Platform.XamarinAndroid;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Implementation for DeviceUtility
    /// </summary>
    /// 
    public class DeviceUtility : IDeviceUtility
    {
        static DeviceUtility instance = null;

        private DeviceUtility()
        {
        }

        /// <summary>
        /// Returns the shared instance
        /// </summary>
        /// <value>The current.</value>
        public static DeviceUtility Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DeviceUtility();
                }
                return instance;
            }
        }

        public ISQLitePlatform SQLitePlatform()
        {
            return new SQLitePlatformAndroidN();
        }

        /// <summary>
        /// Runtime permissions exist from API 23 (M). On older versions fine location is granted at
        /// install, so the method reports true without checking.
        /// </summary>
        public bool IsLocationPermissionGranted()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                return global::Android.App.Application.Context.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted;
            }
            return true;
        }

        public string GetDeviceManufacturer()
        {
            return Build.Manufacturer;
        }

        /// <summary>
        /// The bytes are loaded with the given password into an X509Certificate2, so they must be
        /// in a format that constructor reads with that password.
        /// </summary>
        public void AddCertificateToHTTPWebRequest(HttpWebRequest request, byte[] certificate, string password)
        {
            var cert = new X509Certificate2(certificate, password);
            request.ClientCertificates.Add(cert);
        }

        /// <summary>
        /// Only SecureChannelFailure and TrustFailure count as authentication failures. Any other
        /// status returns false, and a null exception throws inside the try and also ends in false.
        /// </summary>
        public bool IsAuthenticationFailure(WebException exception)
        {
            try
            {
                if (exception.Status == WebExceptionStatus.SecureChannelFailure || exception.Status == WebExceptionStatus.TrustFailure)
                {
                    return true;
                }
            }
            catch (System.Exception e)
            {
                e.ToString();
            }

            return false;
        }

        /// <summary>
        /// Returns false, with any error logged, when the Wi-Fi service or lock is unavailable or
        /// acquiring throws.
        /// </summary>
        public bool AcquireWiFiLock()
        {
            try
            {
                var wifiManager = (WifiManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.WifiService);

                if (wifiManager != null)
                {
                    WiFiLock = wifiManager.CreateWifiLock(global::Android.Net.WifiMode.Full, "active_tracking_wifi_lock");
                    if (WiFiLock != null)
                    {
                        WiFiLock.Acquire();
                        return true;
                    } 
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("DeviceUtility.AccquirWifiLock : " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns true both after releasing and when no lock is held. Clearing the reference makes
        /// a second call do nothing.
        /// </summary>
        public bool ReleaseWiFiLock()
        {
            try
            {
                if (WiFiLock != null)
                {
                    WiFiLock.Release();
                    WiFiLock = null;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                Logger.Error("DeviceUtility.ReleaseWiFiLock : " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Doze idle mode can only be queried from API 23, so earlier versions report not idle.
        /// </summary>
        public bool IsDeviceIdle()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                var powerManager = (PowerManager)global::Android.App.Application.Context.GetSystemService(Context.PowerService);
                return powerManager.IsDeviceIdleMode;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Power-save mode can be queried from API 21 (Lollipop), so earlier versions report false.
        /// </summary>
        public bool IsDeviceInPowerSaveMode()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                var powerManager = (PowerManager)global::Android.App.Application.Context.GetSystemService(Context.PowerService);
                return powerManager.IsPowerSaveMode;
            }
            else
            {
                return false;
            }
        }

        WifiManager.WifiLock WiFiLock { get; set; }
    }
}
