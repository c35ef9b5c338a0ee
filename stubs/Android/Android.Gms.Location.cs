// Stands in for Google Play services' Android.Gms.Location (fused location, location settings, geofencing).
// Plain stand-in of the phone. There is no GPS here: the phone's position is the one last given by the host's input
// (LocationServices.SetPosition, a fix as GPS gives it) or with the fused provider's own mock calls
// (SetMockMode(client, true), then SetMockLocation(client, location)). A request for updates is answered with that
// position (if there is one), up to the request's number of updates; a new position goes to the listeners still
// registered. The geofencing client keeps the geofences it is given until they expire or are removed; when the
// position enters or leaves one (or is already inside, or outside, when it is added, as the request's initial
// trigger asks) and the geofence asks for that transition, its pending intent is sent with the transition a second later.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }

    public interface IFusedLocationProviderApi
    {
        Android.Locations.Location GetLastLocation(GoogleApiClient client);
        LocationAvailability GetLocationAvailability(GoogleApiClient client);
        Task<Statuses> RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener);
        Task<Statuses> RemoveLocationUpdates(GoogleApiClient client, ILocationListener listener);
        Task<Statuses> SetMockMode(GoogleApiClient client, bool isMockMode);
        Task<Statuses> SetMockLocation(GoogleApiClient client, Android.Locations.Location mockLocation);
    }

    public interface ISettingsApi
    {
        Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);

        // Added for part 007: the callback form the sticky notification's settings check uses.
        PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
    }

    public static class LocationServices
    {
        static readonly FusedLocationProvider fusedLocationProvider = new FusedLocationProvider();
        static readonly SettingsClient settingsApi = new SettingsClient();
        static readonly GeofencingClient geofencingClient = new GeofencingClient();

        public static readonly Api API = new Api("LocationServices.API");

        public static IFusedLocationProviderApi FusedLocationApi
        {
            get { return fusedLocationProvider; }
        }

        public static ISettingsApi SettingsApi
        {
            get { return settingsApi; }
        }

        public static GeofencingClient GetGeofencingClient(Context context)
        {
            return geofencingClient;
        }

        /// <summary>
        /// The phone's own fix (the host's input), taken now as GPS gives it: the fused provider's position from now on.
        /// </summary>
        public static void SetPosition(double latitude, double longitude, float accuracyMeters)
        {
            fusedLocationProvider.Move(new Android.Locations.Location("fused")
            {
                Latitude = latitude,
                Longitude = longitude,
                Accuracy = accuracyMeters,
                Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                ElapsedRealtimeNanos = Android.OS.SystemClock.ElapsedRealtimeNanos()
            });
        }

        class FusedLocationProvider : IFusedLocationProviderApi
        {
            readonly object gate = new object();
            readonly Dictionary<ILocationListener, int> listeners = new Dictionary<ILocationListener, int>();
            bool mockMode;
            Android.Locations.Location position;

            /// <summary>
            /// The client argument is ignored, so a null or unconnected client still gets the
            /// position, where Play services needs a connected GoogleApiClient.
            /// </summary>
            public Android.Locations.Location GetLastLocation(GoogleApiClient client)
            {
                lock (gate)
                {
                    return position;
                }
            }

            public LocationAvailability GetLocationAvailability(GoogleApiClient client)
            {
                lock (gate)
                {
                    return new LocationAvailability(position != null);
                }
            }

            public Task<Statuses> RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener)
            {
                Android.Locations.Location current;
                lock (gate)
                {
                    // A count of zero or less is stored as given, unlike Play services, whose
                    // LocationRequest.SetNumUpdates throws for it. Deliver then still hands over
                    // one position before it removes the listener. Interval, fastest interval and
                    // priority are ignored here: no update comes on a timer, only the current
                    // position once and then each later Move.
                    listeners[listener] = request.NumUpdates;
                    current = position;
                }
                if (current != null)
                {
                    // The first position reaches the listener on a thread-pool thread, and Move
                    // calls listeners on whatever thread moved the position. Play services instead
                    // calls OnLocationChanged on the looper of the thread that registered.
                    Task.Run(() => Deliver(listener, current));
                }
                return Task.FromResult(new Statuses(0));
            }

            public Task<Statuses> RemoveLocationUpdates(GoogleApiClient client, ILocationListener listener)
            {
                lock (gate)
                {
                    listeners.Remove(listener);
                }
                return Task.FromResult(new Statuses(0));
            }

            public Task<Statuses> SetMockMode(GoogleApiClient client, bool isMockMode)
            {
                lock (gate)
                {
                    mockMode = isMockMode;
                }
                return Task.FromResult(new Statuses(0));
            }

            /// <summary>
            /// Fails (status 8) unless mock mode is on, as on the phone.
            /// </summary>
            public Task<Statuses> SetMockLocation(GoogleApiClient client, Android.Locations.Location mockLocation)
            {
                lock (gate)
                {
                    if (!mockMode)
                    {
                        return Task.FromResult(new Statuses(8));
                    }
                }
                Move(mockLocation);
                return Task.FromResult(new Statuses(0));
            }

            /// <summary>
            /// A new position: handed to the listeners registered, then to the geofences.
            /// </summary>
            internal void Move(Android.Locations.Location location)
            {
                ILocationListener[] waiting;
                lock (gate)
                {
                    position = location;
                    waiting = listeners.Keys.ToArray();
                }
                foreach (var listener in waiting)
                {
                    Deliver(listener, location);
                }
                geofencingClient.Cross(location);
            }

            void Deliver(ILocationListener listener, Android.Locations.Location location)
            {
                lock (gate)
                {
                    int remaining;
                    if (!listeners.TryGetValue(listener, out remaining))
                    {
                        return;
                    }
                    if (remaining <= 1)
                        listeners.Remove(listener);
                    else
                        listeners[listener] = remaining - 1;
                }
                listener.OnLocationChanged(location);
            }
        }

        class SettingsClient : ISettingsApi
        {
            /// <summary>
            /// The request's location requests are ignored here. The result depends only on whether
            /// the GPS or network provider is on, and both count as on when there is no context or
            /// location manager. BLE is always reported usable. Play services instead checks the
            /// settings that each request needs.
            /// </summary>
            public Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest)
            {
                var locationManager = (Android.Locations.LocationManager)Android.App.Application.Context?.GetSystemService(Context.LocationService);
                var gps = locationManager?.IsProviderEnabled(Android.Locations.LocationManager.GpsProvider) ?? true;
                var network = locationManager?.IsProviderEnabled(Android.Locations.LocationManager.NetworkProvider) ?? true;
                var states = new LocationSettingsStates(gps, network, true);
                return Task.FromResult(new LocationSettingsResult(new Statuses(states.IsLocationUsable ? 0 : 6), states));
            }

            public PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest)
            {
                return new PendingResult(CheckLocationSettingsAsync(client, locationSettingsRequest).Result);
            }
        }
    }

    public class LocationAvailability : Java.Lang.Object
    {
        public LocationAvailability(bool isLocationAvailable)
        {
            IsLocationAvailable = isLocationAvailable;
        }

        public bool IsLocationAvailable { get; private set; }
    }

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public const int PriorityBalancedPowerAccuracy = 102;
        public const int PriorityLowPower = 104;
        public const int PriorityNoPower = 105;

        public long Interval { get; private set; } = 3600000;
        public long FastestInterval { get; private set; } = 600000;
        public int NumUpdates { get; private set; } = int.MaxValue;
        public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;

        public LocationRequest SetInterval(long millis)
        {
            Interval = millis;
            return this;
        }

        public LocationRequest SetFastestInterval(long millis)
        {
            FastestInterval = millis;
            return this;
        }

        public LocationRequest SetNumUpdates(int numUpdates)
        {
            NumUpdates = numUpdates;
            return this;
        }

        public LocationRequest SetPriority(int priority)
        {
            Priority = priority;
            return this;
        }
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        LocationSettingsRequest(IList<LocationRequest> locationRequests)
        {
            LocationRequests = locationRequests;
        }

        public IList<LocationRequest> LocationRequests { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly List<LocationRequest> requests = new List<LocationRequest>();

            public Builder AddLocationRequest(LocationRequest request)
            {
                requests.Add(request);
                return this;
            }

            public LocationSettingsRequest Build()
            {
                return new LocationSettingsRequest(requests.ToList());
            }

            // Added for part 007: whether the settings dialog always shows (kept only).
            public bool AlwaysShow { get; private set; }

            public Builder SetAlwaysShow(bool show)
            {
                AlwaysShow = show;
                return this;
            }
        }
    }

    public class LocationSettingsStates : Java.Lang.Object
    {
        public LocationSettingsStates(bool gpsUsable, bool networkLocationUsable, bool bleUsable)
        {
            IsGpsUsable = gpsUsable;
            IsNetworkLocationUsable = networkLocationUsable;
            IsBleUsable = bleUsable;
        }

        public bool IsGpsUsable { get; private set; }
        public bool IsNetworkLocationUsable { get; private set; }
        public bool IsBleUsable { get; private set; }

        public bool IsLocationUsable
        {
            get { return IsGpsUsable || IsNetworkLocationUsable; }
        }
    }

    public class LocationSettingsResult : Java.Lang.Object
    {
        public LocationSettingsResult(Statuses status, LocationSettingsStates locationSettingsStates)
        {
            Status = status;
            LocationSettingsStates = locationSettingsStates;
        }

        public Statuses Status { get; private set; }
        public LocationSettingsStates LocationSettingsStates { get; private set; }
    }

    public interface IGeofence : IJavaObject
    {
        string RequestId { get; }
    }

    public static class Geofence
    {
        public const int GeofenceTransitionEnter = 1;
        public const int GeofenceTransitionExit = 2;
        public const int GeofenceTransitionDwell = 4;
        public const long NeverExpire = -1;
    }

    public class GeofenceBuilder : Java.Lang.Object
    {
        readonly CircularGeofence geofence = new CircularGeofence();

        public GeofenceBuilder SetRequestId(string requestId)
        {
            geofence.RequestId = requestId;
            return this;
        }

        public GeofenceBuilder SetCircularRegion(double latitude, double longitude, float radius)
        {
            geofence.Latitude = latitude;
            geofence.Longitude = longitude;
            geofence.Radius = radius;
            return this;
        }

        public GeofenceBuilder SetTransitionTypes(int transitionTypes)
        {
            geofence.TransitionTypes = transitionTypes;
            return this;
        }

        public GeofenceBuilder SetLoiteringDelay(int loiteringDelayMs)
        {
            geofence.LoiteringDelayMs = loiteringDelayMs;
            return this;
        }

        public GeofenceBuilder SetExpirationDuration(long durationMillis)
        {
            geofence.ExpirationDurationMillis = durationMillis;
            return this;
        }

        public IGeofence Build()
        {
            // Build returns the one object this builder keeps changing, so later setter calls
            // alter geofences already built, and nothing is checked. Play services builds a new
            // geofence each time and throws when the request id, region, transition types or
            // expiration duration is not set.
            return geofence;
        }

        internal class CircularGeofence : Java.Lang.Object, IGeofence
        {
            public string RequestId { get; set; }
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public float Radius { get; set; }
            public int TransitionTypes { get; set; }
            public int LoiteringDelayMs { get; set; }
            public long ExpirationDurationMillis { get; set; }
        }
    }

    public class GeofencingRequest : Java.Lang.Object
    {
        public const int InitialTriggerEnter = 1;
        public const int InitialTriggerExit = 2;
        public const int InitialTriggerDwell = 4;

        GeofencingRequest(IList<IGeofence> geofences, int initialTrigger)
        {
            Geofences = geofences;
            InitialTrigger = initialTrigger;
        }

        public IList<IGeofence> Geofences { get; private set; }
        public int InitialTrigger { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly List<IGeofence> geofences = new List<IGeofence>();
            int initialTrigger = InitialTriggerEnter | InitialTriggerDwell;

            public Builder SetInitialTrigger(int initialTrigger)
            {
                this.initialTrigger = initialTrigger;
                return this;
            }

            public Builder AddGeofences(IList<IGeofence> geofences)
            {
                this.geofences.AddRange(geofences);
                return this;
            }

            public GeofencingRequest Build()
            {
                // Nothing checks that a geofence was added, unlike Play services, whose Build
                // throws when the list is empty.
                return new GeofencingRequest(geofences.ToList(), initialTrigger);
            }
        }
    }

    /// <summary>
    /// Keeps the geofences added, each with the pending intent that a transition starts, and whether the position is inside.
    /// </summary>
    public class GeofencingClient : Java.Lang.Object
    {
        readonly List<Fence> geofences = new List<Fence>();

        class Fence
        {
            internal GeofenceBuilder.CircularGeofence Geofence;
            internal Android.App.PendingIntent PendingIntent;
            internal int InitialTrigger;
            internal DateTime Expires;
            internal bool? Inside;
        }

        public IList<IGeofence> Geofences
        {
            get
            {
                lock (geofences)
                {
                    return geofences.Select(g => (IGeofence)g.Geofence).ToList();
                }
            }
        }

        public Android.Gms.Tasks.Task AddGeofences(GeofencingRequest geofencingRequest, Android.App.PendingIntent pendingIntent)
        {
            lock (geofences)
            {
                // No limit is kept on the number of geofences, where Play services allows at most
                // 100 active per app.
                foreach (GeofenceBuilder.CircularGeofence geofence in geofencingRequest.Geofences)
                {
                    geofences.RemoveAll(g => g.Geofence.RequestId == geofence.RequestId);
                    geofences.Add(new Fence
                    {
                        Geofence = geofence,
                        PendingIntent = pendingIntent,
                        InitialTrigger = geofencingRequest.InitialTrigger,
                        Expires = geofence.ExpirationDurationMillis < 0 ? DateTime.MaxValue : DateTime.UtcNow.AddMilliseconds(geofence.ExpirationDurationMillis)
                    });
                }
            }
            var position = LocationServices.FusedLocationApi.GetLastLocation(null);
            if (position != null)
            {
                Cross(position);
            }
            return new Android.Gms.Tasks.CompletedTask();
        }

        public Android.Gms.Tasks.Task RemoveGeofences(Android.App.PendingIntent pendingIntent)
        {
            lock (geofences)
            {
                geofences.RemoveAll(g => g.PendingIntent == pendingIntent);
            }
            return new Android.Gms.Tasks.CompletedTask();
        }

        /// <summary>
        /// The position is at location: each geofence it enters or leaves (or, first placed, is inside or outside of, as the
        /// request's initial trigger asks) sends its pending intent with that transition, if the geofence asks for it.
        /// </summary>
        internal void Cross(Android.Locations.Location location)
        {
            var fired = new List<KeyValuePair<Android.App.PendingIntent, int>>();
            lock (geofences)
            {
                // Only enter and exit are ever sent: dwell and the loitering delay are never used,
                // and expiry is checked only when a position arrives or geofences are added. Play
                // services sends dwell once the loitering delay has passed inside.
                geofences.RemoveAll(g => g.Expires <= DateTime.UtcNow);
                foreach (var fence in geofences)
                {
                    var centre = new Android.Locations.Location(null) { Latitude = fence.Geofence.Latitude, Longitude = fence.Geofence.Longitude };
                    var inside = location.DistanceTo(centre) <= fence.Geofence.Radius;
                    var transition = inside ? Geofence.GeofenceTransitionEnter : Geofence.GeofenceTransitionExit;
                    var crossed = fence.Inside.HasValue ? fence.Inside != inside : (fence.InitialTrigger & transition) != 0;
                    fence.Inside = inside;
                    if (crossed && (fence.Geofence.TransitionTypes & transition) != 0)
                    {
                        fired.Add(new KeyValuePair<Android.App.PendingIntent, int>(fence.PendingIntent, transition));
                    }
                }
            }
            // Play services alerts a moment later, not within the call that moved or added.
            foreach (var fire in fired)
            {
                Task.Delay(1000).ContinueWith(_ => fire.Key.Send(Android.App.Application.Context, 0, new Intent().PutExtra(GeofencingEvent.TransitionExtra, fire.Value)));
            }
        }
    }

    /// <summary>
    /// The geofence event an intent carries: the transition in the extra "com.google.android.location.intent.extra.transition",
    /// an error code in "gms_error_code".
    /// </summary>
    public class GeofencingEvent : Java.Lang.Object
    {
        public const string TransitionExtra = "com.google.android.location.intent.extra.transition";
        public const string ErrorCodeExtra = "gms_error_code";

        GeofencingEvent(int transition, int errorCode)
        {
            GeofenceTransition = transition;
            ErrorCode = errorCode;
        }

        public int GeofenceTransition { get; private set; }
        public int ErrorCode { get; private set; }

        public bool HasError
        {
            get { return ErrorCode != -1; }
        }

        public static GeofencingEvent FromIntent(Intent intent)
        {
            if (intent == null)
            {
                return null;
            }
            return new GeofencingEvent(intent.GetIntExtra(TransitionExtra, -1), intent.GetIntExtra(ErrorCodeExtra, -1));
        }
    }
}
