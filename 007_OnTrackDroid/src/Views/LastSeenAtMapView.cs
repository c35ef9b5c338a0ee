/*
 * Fragment that inflates a map showing where an item was last seen, with a refresh button that
 * recentres the map and a toggle that switches satellite view. The position comes from the view
 * model's _lastSeenAtInfo and is assigned before CreateMap is called.
 */
using Android.OS;
using Android.Views;
using Android.Gms.Maps;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;
using OnTrack.Droid.Widgets;
using Android.Widget;

namespace OnTrack.Droid.Views
{
    public class LastSeenAtMapView : BaseFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var _BindingView = this.BindingInflate(Resource.Layout.last_seen_at_map, null);

            CiMapView mapView = _BindingView.FindViewById<CiMapView>(Resource.Id.lastSeenAtMapView);
            var refreshButton = _BindingView.FindViewById<ImageButton>(Resource.Id.buttonRefreshLastSeenAtMap);
            var btnMapType = _BindingView.FindViewById<ToggleButton>(Resource.Id.btnMapType);
            refreshButton.Click += (s, e) =>
            {
                mapView.Recenter();
            };
            btnMapType.Click += (s, e) =>
            {
                // Checked is read at click time, so the map follows the toggle's new state.
                mapView.SetSatelliteView(btnMapType.Checked);
            };

            mapView.LastSeenAtPosition = (ViewModel as LastSeenAtMapViewModel)._lastSeenAtInfo.Position;
            mapView.CreateMap();

            return _BindingView;
        }
    }
}
