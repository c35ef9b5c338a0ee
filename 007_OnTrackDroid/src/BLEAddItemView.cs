/*
 * Screen for adding items found by a Bluetooth LE scan. It inflates a bound layout, starts the
 * view model's scanning as soon as the view is built, and mirrors view-model changes onto the scan
 * button and background. Taps on the scan button, the refresh menu item and the keyboard search
 * action on the text field are each forwarded to a view-model command. The view holds no scan
 * state of its own, so every visual change waits for the view model to raise PropertyChanged.
 */
using System;
using System.ComponentModel;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.Droid.Widgets;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Android.Support.V4.Content;

namespace OnTrack.Droid
{
    public class BLEAddItemView : BaseFragment
    {
        RelativeLayout RelLayout;
        ImageView ScanButton;
        public CiSearchSelectEditText addAssetText;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflating through BindingInflate rather than the plain inflater lets the layout's
            // bindings attach to this fragment's view model.
            View view = this.BindingInflate(Resource.Layout.add_item, null);

            ScanButton = (ImageView)view.FindViewById(Resource.Id.scanbtn);
            ScanButton.Click += StartScan;
            RelLayout = (RelativeLayout)view.FindViewById(Resource.Id.relLayout);
            ((BLEAddItemViewModel)this.ViewModel).PropertyChanged += Handle_PropertyChanged;
            addAssetText = view.FindViewById<CiSearchSelectEditText>(Resource.Id.searchText);
            addAssetText.ImeOptions = Android.Views.InputMethods.ImeAction.Search;
            // Pressing the keyboard's search action runs the add command with the editor event as
            // its parameter.
            addAssetText.EditorAction += (sender, e) =>
            {
                ((BLEAddItemViewModel)this.ViewModel).AddAssetCommand.Execute(e);
            };
            ((BLEAddItemViewModel)ViewModel).StartScanning();
            return view;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            inflater.Inflate(Resource.Menu.menu_ble_list, menu);
        }
        void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to the search text runs the add command with no parameter, the same
            // command that the search key runs with the editor event.
            if (e.PropertyName.Equals("SearchString"))
            {
                ((BLEAddItemViewModel)this.ViewModel).AddAssetCommand.Execute();
            }

            if (e.PropertyName.Equals("IsBLEScanning"))
            {
                // While scanning, only the background changes. The button icon follows ImageName,
                // except that stopping also resets it to the find icon.
                if (((BLEAddItemViewModel)this.ViewModel).IsBLEScanning)
                {
                    RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.SCAN_BACKGROUND_COLOR));
                }
                else
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_ble_find_bt_icon);
                    RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.STOP_SCAN_BACKGROUND_COLOR));
                }
            }
            else if (e.PropertyName.Equals("ImageName"))
            {
                // Only the exact value "play" shows the find icon; any other name, including null,
                // shows the search icon.
                if (((BLEAddItemViewModel)this.ViewModel).ImageName == "play")
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_ble_find_bt_icon);
                }
                else
                {
                    ScanButton.SetImageResource(Resource.Drawable.ic_bt_search);
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.refreshbtn:
                    ((BLEAddItemViewModel)this.ViewModel).ClearTagsList.Execute(this);
                    return true;
            }
            return true;
        }

        public void StartScan(Object sender, EventArgs args)
        {
            ((BLEAddItemViewModel)this.ViewModel).StartScan.Execute(this);
        }
    }
}
