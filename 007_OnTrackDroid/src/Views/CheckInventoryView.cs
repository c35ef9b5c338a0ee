/*
 * Lists DBAssets in the shared list fragment and, unless BLE features are switched off, ties the
 * screen to the list view model's BLE scanning. OnCreateView subscribes to view-model property
 * changes and to BLEScanStartMessage, and starts a BLE scan at once when there is no network. The
 * property handler recolors RelLayout while scanning and swaps an image, and OnResume restarts the
 * BLE scan after a barcode scan. OnDestroy releases the messenger subscription.
 */
using System;
using System.ComponentModel;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V4;
using OnTrack.DataLayer;
using OnTrack.ViewModel;
using static Android.Views.View;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Android.Graphics.Drawables;
using IOTConnected;
using OnTrack.Utility;

namespace OnTrack.Droid.Views
{
	public class CheckInventoryView : BaseListFragment<DBAssets>
	{
		
		private MvxSubscriptionToken _tokenBleStarted;

		public override int GetChildTemplateId()
		{
			// Tab index 2 uses the new check-inventory row layout; every other tab uses the search
			// row layout.
			return ((this.ViewModel as BaseListViewModel<DBAssets>).SelectedTabIndex == 2) ? Resource.Layout.CheckInventoryChildView_New : Resource.Layout.SearchChildView;
			
		}
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = base.OnCreateView(inflater, container, savedInstanceState);

			KeyboardUpOnStartup = false;

			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
				(this.ViewModel as BaseListViewModel<DBAssets>).PropertyChanged += PropertyChanged;
				// The token is kept so OnDestroy can unsubscribe this fragment from the messenger.
				_tokenBleStarted = Mvx.Resolve<IMvxMessenger>().Subscribe<BLEScanStartMessage>(BLEScanStarted);


				// With no network connection, the BLE scan starts as soon as the view is created.
				if (!(this.ViewModel as BaseListViewModel<DBAssets>).IsNetworkConnected)
				{
						(this.ViewModel as BaseListViewModel<DBAssets>).DoStartBLEScan();
				}
			}

			return view;
		}
 

		public void StartScannig(object sender, EventArgs args)
		{
			((BaseListViewModel<DBAssets>)ViewModel).StartScan.Execute(this);
		}

		/// <summary>
		/// Property names are compared as plain strings, so renaming IsBLEScanning or ImageName in
		/// the view model silently stops these updates.
		/// </summary>
		private void PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("IsBLEScanning"))
			{
				if ((this.ViewModel as BaseListViewModel<DBAssets>).IsBLEScanning)
					RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.SCAN_BACKGROUND_COLOR));
				else
					RelLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.STOP_SCAN_BACKGROUND_COLOR));
			}
			if (e.PropertyName.Equals("ImageName"))
			{
				ChangeImageViewImage((this.ViewModel as BaseListViewModel<DBAssets>).ImageName);
			}
		}


		public void BLEScanStarted(BLEScanStartMessage message)
		{
			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
				UpdateScanVisibility();
			}

		}

		public override void OnResume()
		{
			base.OnResume();

			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
				// Coming back from a barcode scan clears that flag and, if the view model still
				// reports BLE scanning, starts the BLE scan again.
				if (((ScannerBaseViewModel)ViewModel).IsBarcodeScanning)
				{
					((ScannerBaseViewModel)ViewModel).IsBarcodeScanning = false;
					if ((this.ViewModel as BaseListViewModel<DBAssets>).IsBLEScanning)
					{
						(this.ViewModel as BaseListViewModel<DBAssets>).DoStartBLEScan();
					}
				}
			}
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			if (_tokenBleStarted != null)
			{
				Mvx.Resolve<IMvxMessenger>().Unsubscribe<BLEScanStartMessage>(_tokenBleStarted);
				_tokenBleStarted = null;
			}
		}
	}
}
