/*
 * Map view that shows one last-seen position. CreateMap starts the view and asks for the map
 * asynchronously. OnMapReady then stores the map, centers it on the position at zoom 14, drops a
 * marker and draws a translucent 500 m circle around it. SetSatelliteView and Recenter use the
 * stored map, so they depend on OnMapReady having run first.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Util;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using OnTrack.DataLayer;
using Android.Graphics;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Widgets
{
    public class CiMapView : MapView, IOnMapReadyCallback
    {

        private GoogleMap GoogleMap;

        /// <summary>
        /// Read when the map becomes ready. A later change only moves the camera through Recenter;
        /// the marker and circle stay where they were.
        /// </summary>
        public Position LastSeenAtPosition { get; set; }

        private double Latitude
        {
            get
            {
                // A null position falls back to 0,0 instead of throwing.
                return LastSeenAtPosition != null ? LastSeenAtPosition.Latitude : 0;
            }
        }

        private double Longitude
        {
            get
            {
                return LastSeenAtPosition != null ? LastSeenAtPosition.Longitude : 0;
            }
        }

        /// <summary>
        /// Read once, in OnMapReady; changing it afterwards does not affect a map that is already
        /// set up.
        /// </summary>
        public bool EnableAllGestures = true;

        public CiMapView(Context context)
            : base(context)
        {
        }

        protected CiMapView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CiMapView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public CiMapView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        public CiMapView(Context context, GoogleMapOptions options)
            : base(context, options)
        {
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            GoogleMap = googleMap;

            LatLng location = new LatLng(Latitude, Longitude);
            googleMap.MoveCamera(CameraUpdateFactory.NewLatLngZoom(location, 14));
            googleMap.AddMarker(new MarkerOptions().SetPosition(location).SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.marker)));

            CircleOptions circleOptions = new CircleOptions();
            circleOptions.InvokeCenter(location);
            // The radius is in meters.
            circleOptions.InvokeRadius(500);
            circleOptions.InvokeFillColor((int)Color.Argb(125, 135, 206, 250));
            circleOptions.InvokeStrokeWidth(0);
            googleMap.AddCircle(circleOptions);

            googleMap.MapType = GoogleMap.MapTypeNormal;
            googleMap.UiSettings.SetAllGesturesEnabled(EnableAllGestures);
            // MapView needs its lifecycle calls forwarded: CreateMap supplies OnCreate and this
            // line supplies OnResume.
            OnResume();
        }

        protected override void DispatchDraw(Android.Graphics.Canvas canvas)
        {
            base.DispatchDraw(canvas);
        }

        public void CreateMap()
        {
            // Passing null means no saved state is restored.
            base.OnCreate(null);
            GetMapAsync(this);
        }

        internal void SetSatelliteView(bool ShowSatelliteView)
        {
            if (ShowSatelliteView)
            {
                GoogleMap.MapType = GoogleMap.MapTypeSatellite;
            }
            else
            {
                GoogleMap.MapType = GoogleMap.MapTypeNormal;
            }
        }

        internal void Recenter()
        {
            LatLng location = new LatLng(Latitude, Longitude);
            // Animates back to the current position at zoom 14, the same view OnMapReady set up.
            GoogleMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(location, 14));
        }
    }
}
