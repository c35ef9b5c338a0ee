/*
 * List screen for a Bluetooth LE transfer scan. It starts scanning as soon as its view is built
 * and reflects the view model's scan state on the scan button and background. Button taps and the
 * refresh menu item are forwarded to view-model commands, and an AssetCodeString change runs the
 * add-asset command. The PropertyChanged handler is attached in OnCreateView and detached in
 * OnDestroyView, so it is removed along with the views it updates.
 */
using System;
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using System.ComponentModel;
using Android.Widget;
using OnTrack.Utility;
using Android.App;
using Android.Graphics;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using OnTrack.DataLayer;

namespace OnTrack.Droid
{
    public class BLETranseferListView : BaseFragment
    {
        ImageView ScanButton;
        RelativeLayout RelLayout;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = this.BindingInflate(Resource.Layout.ble_transfer_list, null);

            ScanButton = (ImageView)view.FindViewById(Resource.Id.scanbtn);
            ScanButton.Click += StartScan;

            ((BLETransferListViewModel)this.ViewModel).PropertyChanged += PropertyChanged;

            RelLayout = (RelativeLayout)view.FindViewById(Resource.Id.relLayout);

            ((BLETransferListViewModel)ViewModel).StartScanning();
            return view;
        }

        public override void OnDestroyView()
        {
            // The view model may be absent or of another type here, in which case there is nothing
            // to detach.
            var viewModel = this.ViewModel as BLETransferListViewModel;
            if (viewModel != null)
            {
                viewModel.PropertyChanged -= PropertyChanged;
            }
            base.OnDestroyView();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            inflater.Inflate(Resource.Menu.menu_ble_list, menu);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.refreshbtn:
                    ((BLETransferListViewModel)this.ViewModel).RefreshCommandExecute.Execute();
                    return true;
            }
            // Other items return false so that the default menu handling still runs.
            return false;
        }


        /// <summary>
        /// Property names are compared by exact, case-sensitive match, and any name not listed here
        /// is ignored.
        /// </summary>
        void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsBLEScanning"))
            {
                // While scanning, only the background changes. The icon follows ImageName, except
                // that stopping resets it to the find icon.
                if (((BLETransferListViewModel)this.ViewModel).IsBLEScanning)
                {
                    RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.SCAN_BACKGROUND_COLOR));
                }
                else
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_ble_find_bt_icon);
                    RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.STOP_SCAN_BACKGROUND_COLOR));
                }
            }
            else if (e.PropertyName.Equals("AssetCodeString"))
            {
                ((BLETransferListViewModel)this.ViewModel).AddAssetCommand.Execute();
            }
            else if (e.PropertyName.Equals("ImageName"))
            {
                // Only the exact value "play" shows the find icon; anything else, including null,
                // shows the search icon.
                if (((BLETransferListViewModel)this.ViewModel).ImageName == "play")
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_ble_find_bt_icon);
                }
                else
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_bt_search);
                }
            }
        }

        public void StartScan(Object sender, EventArgs args)
        {
            ((BLETransferListViewModel)ViewModel).StartScan.Execute(this);
        }
    }
}
