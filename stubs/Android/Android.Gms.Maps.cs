// Stand-in for Google Play services' Android.Gms.Maps and Android.Gms.Maps.Model (the last-seen map).
// Plain stand-in of the phone: the map keeps its camera, type, markers and circles; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public interface IOnMapReadyCallback : IJavaObject
	{
		void OnMapReady(GoogleMap googleMap);
	}

	public class GoogleMapOptions : Java.Lang.Object
	{
		public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }
		public int MapType { get; private set; }
		/// <summary>
		/// Lite mode is ignored and not kept.
		/// </summary>
		public GoogleMapOptions InvokeLiteMode(bool liteMode) => this;
	}

	public class MapView : Android.Widget.FrameLayout
	{
		public MapView(Context context) : base(context) { }
		public MapView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public MapView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
		public MapView(Context context, GoogleMapOptions options) : base(context) { }
		public MapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public GoogleMap Map { get; } = new GoogleMap();
		/// <summary>The map is ready at once on the stand-in phone.</summary>
		public void GetMapAsync(IOnMapReadyCallback callback) => callback?.OnMapReady(Map);
		public void OnCreate(Android.OS.Bundle savedInstanceState) { }
		public void OnResume() { }
		public void OnPause() { }
		public void OnDestroy() { }
		public void OnLowMemory() { }
		public void OnSaveInstanceState(Android.OS.Bundle outState) { }
	}

	public class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNone = 0;
		public const int MapTypeNormal = 1;
		public const int MapTypeSatellite = 2;
		public const int MapTypeTerrain = 3;
		public const int MapTypeHybrid = 4;
		public int MapType { get; set; } = MapTypeNormal;
		public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 0);
		public UiSettings UiSettings { get; } = new UiSettings();
		public List<MarkerOptions> Markers { get; } = new List<MarkerOptions>();
		public List<CircleOptions> Circles { get; } = new List<CircleOptions>();
		public bool MyLocationEnabled { get; set; }
		public void MoveCamera(CameraUpdate update) { CameraPosition = update.Position; }
		/// <summary>
		/// The camera jumps at once, where Play services moves it over a short animation.
		/// </summary>
		public void AnimateCamera(CameraUpdate update) { CameraPosition = update.Position; }
		public Marker AddMarker(MarkerOptions options) { Markers.Add(options); return new Marker(options); }
		public Circle AddCircle(CircleOptions options) { Circles.Add(options); return new Circle(options); }
		public void Clear() { Markers.Clear(); Circles.Clear(); }
	}

	public class UiSettings : Java.Lang.Object
	{
		public bool AllGesturesEnabled { get; private set; } = true;
		public bool ZoomControlsEnabled { get; set; }
		public bool MapToolbarEnabled { get; set; }
		public bool MyLocationButtonEnabled { get; set; }
		public void SetAllGesturesEnabled(bool enabled) { AllGesturesEnabled = enabled; }
	}

	public class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate(CameraPosition position) { Position = position; }
		internal CameraPosition Position { get; }
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(new CameraPosition(latLng, zoom));
		/// <summary>
		/// The zoom is reset to 0 here, where Play services' NewLatLng keeps the camera's current
		/// zoom.
		/// </summary>
		public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate(new CameraPosition(latLng, 0));
	}

	public static class MapsInitializer
	{
		public static int Initialize(Context context) => 0;
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
	}

	public class CameraPosition : Java.Lang.Object
	{
		public CameraPosition(LatLng target, float zoom) { Target = target; Zoom = zoom; }
		public LatLng Target { get; }
		public float Zoom { get; }
	}

	public class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor(int resourceId) { ResourceId = resourceId; }
		public int ResourceId { get; }
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(resourceId);
		public static BitmapDescriptor DefaultMarker() => new BitmapDescriptor(0);
	}

	public class MarkerOptions : Java.Lang.Object
	{
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public BitmapDescriptor Icon { get; private set; }
		public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle(string title) { Title = title; return this; }
		public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
		/// <summary>
		/// The snippet is dropped.
		/// </summary>
		public MarkerOptions SetSnippet(string snippet) => this;
	}

	public class Marker : Java.Lang.Object
	{
		internal Marker(MarkerOptions options) { Options = options; }
		public MarkerOptions Options { get; }
		/// <summary>
		/// Does nothing, so the marker's options stay in GoogleMap.Markers, where Play services
		/// takes the marker off the map; Circle.Remove is the same.
		/// </summary>
		public void Remove() { }
	}

	public class CircleOptions : Java.Lang.Object
	{
		public LatLng Center { get; private set; }
		public double Radius { get; private set; }
		public int FillColor { get; private set; }
		public float StrokeWidth { get; private set; }
		public int StrokeColor { get; private set; }
		public CircleOptions InvokeCenter(LatLng center) { Center = center; return this; }
		public CircleOptions InvokeRadius(double radius) { Radius = radius; return this; }
		public CircleOptions InvokeFillColor(int color) { FillColor = color; return this; }
		public CircleOptions InvokeStrokeWidth(float width) { StrokeWidth = width; return this; }
		public CircleOptions InvokeStrokeColor(int color) { StrokeColor = color; return this; }
	}

	public class Circle : Java.Lang.Object
	{
		internal Circle(CircleOptions options) { Options = options; }
		public CircleOptions Options { get; }
		public void Remove() { }
	}
}
