/*
 * Obtains device location for scan cycles through Google Play services' fused location provider
 * and keeps a 100 m geofence centred on the latest known position. The constructor connects a
 * GoogleApiClient, and since a location request does nothing until that client is connected,
 * OnConnected issues one as soon as the connection is up. RequestLocationUpdate stores a cycle id
 * and result handler, checks permission and location settings, then registers for a single
 * high-accuracy update. OnLocationChanged converts that fix, marks it stale after five minutes,
 * hands it to the handler once and clears both. EnrichWithLastKnownLocation later fills a cycle
 * summary, falling back to the last known location.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Tasks;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Extends Java.Lang.Object so the instance itself can be handed to Play services as its
    /// connection, location and task-completion listener.
    /// </summary>
    public class GeoLocationScanner : Java.Lang.Object, IGeoLocationScanner, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, Android.Gms.Location.ILocationListener, IOnCompleteListener
	{
        bool locationAvailable = false;
        /// <summary>
        /// Id of the cycle awaiting a location. It is reset to -1 once a location has been
        /// delivered.
        /// </summary>
        long currentScanCycleId = 0;
        /// <summary>
        /// Receiver of the next location. It is cleared after one delivery so later updates are not
        /// reported to it.
        /// </summary>
        IGeoLocationScanResultHandler geoLocationScanHandler;
        LocationManager locationManager;
        GoogleApiClient googleApiClient;
        DateTime RequestTime;
        DateTime ResponseTime;
        DateTime locationRequestedAt;
        string locationSummaryInfo = "";
        double timeTakenToCheckLocation = 0;
        double timeTakenToObtainLocation = 0;
        ulong locationUpdateCount = 0;
        ulong locationUpdateTotal = 0;
        /// <summary>
        /// Most recent update, including ones that arrive with no handler. It is compared with the
        /// last known location in EnrichWithLastKnownLocation.
        /// </summary>
        Android.Locations.Location lastReceivedLocationUpdate = null;
        Android.Gms.Location.GeofencingClient mGeofencingClient;
        IList<IGeofence> mGeofenceList;
        PendingIntent mGeofencePendingIntent;
        /// <summary>
        /// Appended to the summary on each successful enrichment and then reset to NA, so each
        /// value is reported at most once.
        /// </summary>
        public static string LastFenceMessage = "NA";
        string lastError = "";

        /// <summary>
        /// 300,000,000,000 ns is 300 s. A fix whose elapsed-realtime stamp is older than that when
        /// it arrives is marked stale.
        /// </summary>
        const long LocationTimeThresholdNanos = 300000000000; // allowed 5 min delay

        public GeoLocationScanner()
		{
            GetLocationManager();
            mGeofenceList = new List<IGeofence>();
            mGeofencingClient = LocationServices.GetGeofencingClient(global::Android.App.Application.Context);
            googleApiClient = new GoogleApiClient.Builder(global::Android.App.Application.Context)
                                     .AddApi(Android.Gms.Location.LocationServices.API)
                                     .AddConnectionCallbacks(this)
                                     .AddOnConnectionFailedListener(this)
                                     .Build();
            googleApiClient.Connect();
        }

        /// <summary>
        /// GetProviders(false) also lists disabled providers, so the result is true when any known
        /// provider is enabled. With no location manager or provider list it is false.
        /// </summary>
        public bool IsGeoLocationEnabled()
        {
            var lm = GetLocationManager();
            var provider = lm?.GetProviders(false)?.ToArray();
            return provider?.Any(p => lm.IsProviderEnabled(p)) ?? false;
        }

        /// <summary>
        /// Replaces the single tracked fence with one 100 m circle named AT around the point. It
        /// reports entry and exit and expires after 600000 ms (ten minutes), and the add result
        /// goes to the empty OnComplete.
        /// </summary>
        void AddGeofenceAroundLocation(double lat, double lon)
        {
            mGeofenceList.Clear();
            mGeofenceList.Add(new GeofenceBuilder()
                                 .SetRequestId("AT")
            .SetCircularRegion(lat, lon, 100)
                 .SetTransitionTypes((int)(Geofence.GeofenceTransitionEnter | Geofence.GeofenceTransitionExit))
                                 .SetLoiteringDelay(30000)
            .SetExpirationDuration(600000)
                                 .Build());
            mGeofencingClient.AddGeofences(GetGeofencingRequest(), GetGeofencePendingIntent()).AddOnCompleteListener(this);
        }

        /// <summary>
        /// Removes every fence registered with the shared pending intent, which clears the previous
        /// AT fence before a new one is added.
        /// </summary>
        void RemoveGeofences()
        {
            mGeofencingClient.RemoveGeofences(GetGeofencePendingIntent()).AddOnCompleteListener(this);
        }

        GeofencingRequest GetGeofencingRequest()
        {
            GeofencingRequest.Builder builder = new GeofencingRequest.Builder();
            // With InitialTriggerEnter, a device already inside the new circle gets an enter
            // transition at once instead of waiting to cross its edge.
            builder.SetInitialTrigger(GeofencingRequest.InitialTriggerEnter);
            builder.AddGeofences(mGeofenceList);
            return builder.Build();
        }

        /// <summary>
        /// Geofence transitions are delivered to GeofenceTransitionsIntentService through this
        /// intent.
        /// </summary>
        PendingIntent GetGeofencePendingIntent()
        {
            // Reuse the PendingIntent if we already have it.
            if (mGeofencePendingIntent != null)
            {
                return mGeofencePendingIntent;
            }
            Intent intent = new Intent(global::Android.App.Application.Context, typeof(GeofenceTransitionsIntentService));
            // We use FLAG_UPDATE_CURRENT so that we get the same pending intent back when calling
            // AddGeofences() and RemoveGeofences().
            var pendingIntent = PendingIntent.GetService(global::Android.App.Application.Context, 0, intent, PendingIntentFlags.UpdateCurrent);
            mGeofencePendingIntent = pendingIntent;
            return pendingIntent;
        }

        /// <summary>
        /// Unregisters this instance from fused location updates. Failures are only traced, so it
        /// can be called when no request is active.
        /// </summary>
        public void CleanUp()
		{
            try
            {
                if (googleApiClient != null)
                {
                    Android.Gms.Location.LocationServices.FusedLocationApi.RemoveLocationUpdates(googleApiClient, this);
                    Logger.Trace("GeoLocation request unregisterd");
                }
            }
            catch (System.Exception e)
            {
                Logger.Trace("GeoLocation request unregisterd " + e.Message);
            }
        }

        /// <summary>
        /// Tags the summary with its location source and returns true. The tag is LocationUpdate if
        /// the summary already had a location, else LastKnownLocation or NoLocationAvailable,
        /// followed by the pending fence message. On any exception the message is appended to
        /// ErrorMessage and the method returns false.
        /// </summary>
        public bool EnrichWithLastKnownLocation(ScanCycleSummary summary)
        {
            try
            {
                // Blank fields become empty strings so the appends below start from a known value
                // rather than null.
                if (string.IsNullOrWhiteSpace(summary.AdditionalInfo))
                {
                    summary.AdditionalInfo = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(summary.ErrorMessage))
                {
                    summary.ErrorMessage = string.Empty;
                }

                var lastKnownLocation = Android.Gms.Location.LocationServices.FusedLocationApi.GetLastLocation(googleApiClient);
                if (summary.Location == null)
                {
                    if (lastKnownLocation != null)
                    {
                        summary.Location = LocationToGeoLocation(lastKnownLocation);
                        summary.AdditionalInfo += " | LastKnownLocation | ";
                    }
                    else
                    {
                        summary.AdditionalInfo += " | NoLocationAvailable | ";
                    }
                }
                else
                {
                    summary.AdditionalInfo += " | LocationUpdate | ";
                }

                var debugInfo = "Dd=NA Dt=NA";
                // The geofence is re-centred only when a location is known, whichever source
                // supplied it.
                if (summary.Location != null)
                {
                    RemoveGeofences();
                    AddGeofenceAroundLocation(summary.Location.Latitude, summary.Location.Longitude);
                }



                if (lastReceivedLocationUpdate != null && lastKnownLocation != null)
                {
                    var dd = lastKnownLocation.DistanceTo(lastReceivedLocationUpdate);
                    var dt = (lastReceivedLocationUpdate.ElapsedRealtimeNanos - lastKnownLocation.ElapsedRealtimeNanos) / 1000000;

                    debugInfo = $"Dd={dd}m Dt={dt}s";
                }
                


                summary.AdditionalInfo += " | " + LastFenceMessage;
                LastFenceMessage = "NA";

                return true;
            }
            catch (System.Exception e)
            {
                summary.ErrorMessage += " | " + e.Message + " | ";
            }

            return false;
        }

		/// <summary>
		/// Starts a new scan cycle. The id and handler replace any pending ones, so a cycle still
		/// waiting is no longer reported, and the per-cycle update count and last update are reset.
		/// </summary>
		public async void RequestLocationUpdate(long scanCycleId, IGeoLocationScanResultHandler locationScanHandler = null)
        {
            currentScanCycleId = scanCycleId;
            geoLocationScanHandler = locationScanHandler;

            Logger.Trace("Starting GeoLocation scan Id : " + currentScanCycleId.ToString());
            locationUpdateCount = 0;
            lastReceivedLocationUpdate = null;

            // Does nothing while the client is still connecting. OnConnected repeats the request
            // once the connection is up, with the handler stored here.
            await RequestLocationFromFusedLocationApi();
        }

        #region LocationListener Implementation
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        /// <summary>
        /// Fetched from the system once and cached for later calls.
        /// </summary>
        Android.Locations.LocationManager GetLocationManager()
        {
            if (locationManager == null)
            {
                locationManager = (Android.Locations.LocationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.LocationService);
            }
            return locationManager;
        }

        #endregion

        /// <summary>
        /// Requests nothing, silently, when fine location permission is missing or the client is
        /// disconnected. Any exception is kept in lastError and traced.
        /// </summary>
        async System.Threading.Tasks.Task RequestLocationFromFusedLocationApi()
        {
            try
            {
                if (IoCContainer.RegisteredDevceUtility.IsLocationPermissionGranted())
                {
                    if (googleApiClient.IsConnected)
                    {
                        // The request uses a 30 s interval, a 15 s fastest interval and one
                        // update. It ends after the first fix, so each cycle must register again.
                        var request = new Android.Gms.Location.LocationRequest()
                                       .SetInterval(30000)
                                       .SetFastestInterval(15000)
                                       .SetNumUpdates(1)
                                       .SetPriority(LocationRequest.PriorityHighAccuracy);

                        locationAvailable = false;
                        // Step 1 => Acquire Location Settings and check if requested Location request will be serviced.  
                        var value = await CheckLocationAvailability(request);
                        if (value)
                        {
                            locationAvailable = true;
                            // Start time for the latency reported with the fix in
                            // OnLocationChanged.
                            locationRequestedAt = DateTime.Now;
                            // Step 2 => Register Location Callback
                            var result = await Android.Gms.Location.LocationServices.FusedLocationApi.RequestLocationUpdates(googleApiClient, request, this);
                        }
                        else
                        {
                            // Without a successful settings check no update is registered. The
                            // handler gets this debug text and no LocationScanCompleted call.
                            geoLocationScanHandler?.LocationDebugInfo("Location Services Not Available for the given request.");
                        }

                        request = null;
                    }
                }
            }
            catch (System.Exception e)
            {
                lastError = "RequestLocationUpdate " + e.Message;
                Logger.Trace("GeoLocation request failed " + e.Message);
            }
        }

        /// <summary>
        /// Asks the settings API whether the device can serve the request and records how long that
        /// took in timeTakenToCheckLocation. It passes the BLE, GPS, location and network usability
        /// flags to the handler as text, then returns the status's IsSuccess.
        /// </summary>
        async System.Threading.Tasks.Task<bool> CheckLocationAvailability(LocationRequest locationRequest)
        {
            var start = DateTime.Now;

            //Step 1.1 => Create the Location service request
            LocationSettingsRequest locationSettingsRequest = new LocationSettingsRequest.Builder()
                .AddLocationRequest(locationRequest)
                .Build();

            //Step 1.3 => Send request and await response.
            var locationSettingsResult = await LocationServices.SettingsApi.CheckLocationSettingsAsync(googleApiClient, locationSettingsRequest);

            //debug code
            timeTakenToCheckLocation = (DateTime.Now - start).TotalMilliseconds;
            if (locationSettingsResult.LocationSettingsStates != null)
            {
                var debugInfo = string.Empty;
                debugInfo += " BLEUsable = " + locationSettingsResult.LocationSettingsStates.IsBleUsable;
                debugInfo += " GPSUsable = " + locationSettingsResult.LocationSettingsStates.IsGpsUsable;
                debugInfo += " LocationUsable = " + locationSettingsResult.LocationSettingsStates.IsLocationUsable;
                debugInfo += " NetworkLocationUsable = " + locationSettingsResult.LocationSettingsStates.IsNetworkLocationUsable;
                geoLocationScanHandler?.LocationDebugInfo(debugInfo);
            }

            if (!locationSettingsResult.Status.IsSuccess)
            {
                Logger.Info("Location Services Not Available for the given request.");
                return false;
            }

            return true;
        }

        #region Google API Callback Handling
        /// <summary>
        /// Runs a location request as soon as the client connects, so a RequestLocationUpdate made
        /// while it was connecting is still served.
        /// </summary>
        public async void OnConnected(Bundle connectionHint)
        {
            var lastKnownLocation = Android.Gms.Location.LocationServices.FusedLocationApi.GetLastLocation(googleApiClient);
            await RequestLocationFromFusedLocationApi();
        }

        /// <summary>
        /// Connection problems are only recorded in lastError; nothing here reconnects the client.
        /// </summary>
        public void OnConnectionSuspended(int cause)
        {
            System.Console.WriteLine("GooglePlayServices Connection Suspended: {0}", cause);
            lastError = "ConnectionSuspended " + cause.ToString();
        }

        public void OnConnectionFailed(global::Android.Gms.Common.ConnectionResult result)
        {
            System.Console.WriteLine("GooglePlayServices Connection Failed: {0}", result);
            lastError = "ConnectionFailed " + result.ErrorCode.ToString();
        }
        #endregion

        #region FusedLocationApi Callbacks
        /// <summary>
        /// Counts each update and keeps it as lastReceivedLocationUpdate even without a handler.
        /// Only with a handler and a non-null location is the fix converted, given its latency,
        /// checked for staleness and delivered.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            if(location != null && locationRequestedAt != null)
            {
                timeTakenToObtainLocation = (DateTime.Now - locationRequestedAt).TotalMilliseconds;
            }
            locationUpdateCount++;
            locationUpdateTotal++;
            lastReceivedLocationUpdate = location;
            if (geoLocationScanHandler != null && location != null)
            {
                var receivedLocation = LocationToGeoLocation(location);
                receivedLocation.LocationResponseLatency = timeTakenToObtainLocation;
                Logger.Trace("GeoLocation | Lat : " + receivedLocation.Latitude.ToString() + " | Long : " + receivedLocation.Longitude.ToString() + " | Accu : " + receivedLocation.Accuracy.ToString());
                var currentTimeInNanos = Android.OS.SystemClock.ElapsedRealtimeNanos();
                var locationTimeInNanos = location.ElapsedRealtimeNanos;
                var nanosSinceLocationOrigin = currentTimeInNanos - locationTimeInNanos;
                // Both sides use the elapsed-realtime clock, so wall-clock changes do not matter.
                // A fix 200 s old gives 2e11 ns, under the 3e11 threshold, and is valid; one 301 s
                // old is stale.
                if (nanosSinceLocationOrigin < LocationTimeThresholdNanos)
                {
                    receivedLocation.IsValidLocation = true;
                    receivedLocation.ErrorMessage = string.Empty;
                }
                else
                {
                    receivedLocation.IsValidLocation = false;
                    receivedLocation.ErrorMessage = "Stale location";
                }
                geoLocationScanHandler?.LocationScanCompleted(currentScanCycleId, receivedLocation);
                // Clearing the id and handler makes delivery one-shot. A later update is stored
                // but not reported until RequestLocationUpdate sets a new handler.
                currentScanCycleId = -1;
                geoLocationScanHandler = null;
            }
        }

        private GeoLocation LocationToGeoLocation(Android.Locations.Location location)
        {
            GeoLocation geoLocation = new GeoLocation();
            geoLocation.Latitude = location.Latitude;
            geoLocation.Longitude = location.Longitude;
            geoLocation.Accuracy = location.Accuracy;
            geoLocation.Provider = location.Provider;
            // Location.Time is UTC milliseconds since the Unix epoch. It is added to
            // DateTimeUtility.UnixEpochDateTimeUTC and converted to local time.
            geoLocation.ScanTimestamp = DateTimeUtility.UnixEpochDateTimeUTC.AddMilliseconds(location.Time).ToLocalTime();
            return geoLocation;
        }
        #endregion

        /// <summary>
        /// Geofence add and remove results arrive here and are ignored.
        /// </summary>
        public void OnComplete(Android.Gms.Tasks.Task task)
        {
        }

        /// <summary>
        /// Reports the fused provider's current availability, and any exception yields false.
        /// </summary>
        public bool IsLocationAvailable()
        {
            try
            {
                var locationAvailability = LocationServices.FusedLocationApi.GetLocationAvailability(googleApiClient);
                return locationAvailability.IsLocationAvailable;
            }
            catch(System.Exception e)
            {
            }
            return false;
        }
	}
}
