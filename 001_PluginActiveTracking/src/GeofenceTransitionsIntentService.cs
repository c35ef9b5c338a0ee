using System;
using Android.App;
using Android.Content;
using Android.Gms.Location;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Started by the geofence drawn around the last location (GeoLocationScanner); it leaves a note of the
    /// transition in GeoLocationScanner.LastFenceMessage, which the next scan cycle summary takes up. Leaving the
    /// fence means the phone has moved, so the scanner is poked for a cycle at the new place.
    /// </summary>
    [Service]
    public class GeofenceTransitionsIntentService : IntentService
    {
        public GeofenceTransitionsIntentService() : base("GeofenceTransitionsIntentService")
        {
        }

        protected override void OnHandleIntent(Intent intent)
        {
            var geofencingEvent = GeofencingEvent.FromIntent(intent);
            if (geofencingEvent == null)
            {
                return;
            }
            if (geofencingEvent.HasError)
            {
                GeoLocationScanner.LastFenceMessage = "FenceError " + geofencingEvent.ErrorCode;
                return;
            }

            var transition = geofencingEvent.GeofenceTransition;
            if (transition == Geofence.GeofenceTransitionEnter || transition == Geofence.GeofenceTransitionExit)
            {
                GeoLocationScanner.LastFenceMessage = (transition == Geofence.GeofenceTransitionEnter ? "FenceEnter " : "FenceExit ") + DateTime.Now.ToString("s");
            }
            if (transition == Geofence.GeofenceTransitionExit)
            {
                BackgroundScanner.RegisterRequiredServices();
                CrossBackgroundScanner.Current.Poke(PokeType.LocationUpdate);
            }
        }
    }
}
