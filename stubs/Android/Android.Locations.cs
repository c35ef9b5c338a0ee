// Stands in for Mono.Android's Android.Locations (Location, LocationManager).
// Plain stand-in of the phone: a location keeps what is set; the location manager's providers are all enabled
// unless switched off with SetProviderEnabled.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Locations
{
    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public float Accuracy { get; set; }
        public float Speed { get; set; }
        public float Bearing { get; set; }

        /// <summary>
        /// UTC time of the fix, in milliseconds since 1970.
        /// </summary>
        public long Time { get; set; }

        /// <summary>
        /// Time of the fix on the clock since boot (Android.OS.SystemClock.ElapsedRealtimeNanos).
        /// </summary>
        public long ElapsedRealtimeNanos { get; set; }

        /// <summary>
        /// Distance in meters to the other location, on a sphere of the earth's mean radius.
        /// </summary>
        public float DistanceTo(Location dest)
        {
            const double EarthRadiusMeters = 6371008.8;
            var lat1 = Latitude * Math.PI / 180;
            var lat2 = dest.Latitude * Math.PI / 180;
            var dLat = lat2 - lat1;
            var dLon = (dest.Longitude - Longitude) * Math.PI / 180;
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return (float)(2 * EarthRadiusMeters * Math.Asin(Math.Min(1, Math.Sqrt(a))));
        }
    }

    /// <summary>
    /// Adds this namespace's system services to the stand-in phone (Context.GetSystemService).
    /// </summary>
    static class LocationServices
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Android.App.AndroidHost.AddServiceFactory(name => name == "location" ? new LocationManager() : null);
        }
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string PassiveProvider = "passive";
        // Added for part 007: the broadcast of a provider switched on or off.
        public const string ProvidersChangedAction = "android.location.PROVIDERS_CHANGED";

        readonly Dictionary<string, bool> providers = new Dictionary<string, bool>
        {
            { GpsProvider, true },
            { NetworkProvider, true },
            { PassiveProvider, true }
        };

        public IList<string> GetProviders(bool enabledOnly)
        {
            lock (providers)
            {
                return providers.Where(p => !enabledOnly || p.Value).Select(p => p.Key).ToList();
            }
        }

        public bool IsProviderEnabled(string provider)
        {
            lock (providers)
            {
                bool enabled;
                return providers.TryGetValue(provider, out enabled) && enabled;
            }
        }

        /// <summary>
        /// Stand-in control: the person switched the provider on or off in the phone's settings.
        /// </summary>
        public void SetProviderEnabled(string provider, bool enabled)
        {
            lock (providers)
            {
                providers[provider] = enabled;
            }
        }
    }
}
