using System;
using System.Net;
using SQLite.Net.Interop;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Hooks the shared code needs from each platform for SQLite, permissions, certificates and
    /// power state.
    /// </summary>
    public interface IDeviceUtility
    {
        ISQLitePlatform SQLitePlatform();

        /// <summary>
        /// Whether Location permission has been granted
        /// </summary>
        /// <returns><c>true</c>, if location permission granted was ised, <c>false</c> otherwise.</returns>
        bool IsLocationPermissionGranted();

        string GetDeviceManufacturer();

        /// <summary>
        /// Adds the certificate to HTTP web request.
        /// </summary>
        /// <param name="request">Request.</param>
        void AddCertificateToHTTPWebRequest(HttpWebRequest request, byte[] certificate, string password);

        /// <summary>
        /// Determines whether this instance is authentication failure the specified exception.
        /// </summary>
        /// <returns><c>true</c> if this instance is authentication failure the specified exception; otherwise, <c>false</c>.</returns>
        /// <param name="exception">Exception.</param>
        bool IsAuthenticationFailure(WebException exception);

        /// <summary>
        /// These return whether the lock operation succeeded.
        /// </summary>
        bool AcquireWiFiLock();
        bool ReleaseWiFiLock();
        bool IsDeviceIdle();
        bool IsDeviceInPowerSaveMode();
    }
}
