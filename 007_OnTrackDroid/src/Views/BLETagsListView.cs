/*
 * List fragment of DBAssets rows that, unless BLE features are switched off, follows scanning
 * state from two sources: its view model and messenger broadcasts. OnCreateView hooks both after
 * the base has built the view. PropertyChanged recolours RelLayout and swaps the image, and
 * BLEScanStarted refreshes scan visibility. OnDestroy drops the messenger subscription.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using System.ComponentModel;
using MvvmCross.Platform;
using OnTrack.DataLayer;
using MvvmCross.Core.ViewModels;
using OnTrack.Droid.Widgets;
using Android.Graphics;
using IOTConnected;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;

namespace OnTrack.Droid.Views
{
    public class BLETagsListView : BaseListFragment<DBAssets>
    {
        /// <summary>
        /// Kept so OnDestroy can unsubscribe; it stays null when BLE features are off, which
        /// OnDestroy checks.
        /// </summary>
        MvxSubscriptionToken _tokenBleStarted;
        public override int GetChildTemplateId()
        {
            return Resource.Layout.ble_tags_source_listview_childview;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View _BindingView = base.OnCreateView(inflater, container, savedInstanceState);

            // With BLE_OFF neither handler is attached, so scan colours and images never change.
            if(OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
            {
                ((BaseListViewModel<DBAssets>)this.ViewModel).PropertyChanged += PropertyChanged;

                _tokenBleStarted = Mvx.Resolve<IMvxMessenger>().Subscribe<BLEScanStartMessage>(this.BLEScanStarted);
            }
            return _BindingView;
        }
        void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BaseListViewModel<DBAssets> vm = (BaseListViewModel<DBAssets>)this.ViewModel;

            // The colour is chosen from the view model's current IsBLEScanning value, read when
            // the event fires: true gives the scan background, false the stopped one.
            if (e.PropertyName.Equals("IsBLEScanning"))
            {
                if (vm.IsBLEScanning)
                    RelLayout.SetBackgroundColor(Color.ParseColor(OTColors.SCAN_BACKGROUND_COLOR));
                else
                    RelLayout.SetBackgroundColor(Color.ParseColor(OTColors.STOP_SCAN_BACKGROUND_COLOR));
            }
            if (e.PropertyName.Equals("ImageName"))
            {
                ChangeImageViewImage(vm.ImageName);
            }
        }

        public void BLEScanStarted(BLEScanStartMessage message)
        {
            if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
            {
                UpdateScanVisibility();
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            if (_tokenBleStarted != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<BLEScanStartMessage>(_tokenBleStarted);
                // Cleared so a second OnDestroy does not unsubscribe the same token again.
                _tokenBleStarted = null;
            }
        }
    }
}
