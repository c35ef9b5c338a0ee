/*
 * Offers a menu of the scanner types the reader reports as supported, stores the chosen type's
 * index as the user's scan mode, asks for the dialog to be dismissed and publishes a
 * ScanModeChangedMessage with that index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using Splat;

namespace OnTrack
{
	public class ScanModeSelectionViewModel : BaseViewModel
	{
		readonly IDBManagerService mDBService;
		IReaderManager _readerManager;

		List<EllipsisMenuItem> scannerMenuItems;
		public List<EllipsisMenuItem> ScannerMenuItems
		{
			get
			{
				return scannerMenuItems;
			}
			set
			{
				SetProperty(ref scannerMenuItems, value);
			}
		}

		public ScanModeSelectionViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
		{
			mDBService = Mvx.Resolve<IDBManagerService>();
			_readerManager = Mvx.Resolve<IReaderManager>();
			scannerMenuItems = new List<EllipsisMenuItem>();
			// Index is fixed per type (0 barcode, 1 RFID, 2 BLE) whatever else is added, so on an
			// RFID-only reader the single item still has Index 1.
			if (_readerManager.IsSupported(ScannerType.Barcode))
			{
				scannerMenuItems.Add(new EllipsisMenuItem()
				{
					ImageName = "rfid_barcode_black",
					Action = AppResources.barcode_scanner,
					Index = 0,
				});
			}
			if (_readerManager.IsSupported(ScannerType.RFID))
			{
				scannerMenuItems.Add(new EllipsisMenuItem()
				{
					ImageName = "rfid_low_black",
					Action = AppResources.rfid_scanner,
					Index = 1,
				});
			}
			if (_readerManager.IsSupported(ScannerType.BLE))
			{
                scannerMenuItems.Add(new EllipsisMenuItem()
                {
                    ImageName = "rfid_low_black",
                    Action = "BluetoothLE",
                    Index = 2,
                });
            }
		}


        public ICommand ScannerTypeSelectCommand
        {
            get { return new MvxCommand<EllipsisMenuItem>(DoScannerTypeSelectCommand); }
        }

        private void DoScannerTypeSelectCommand(EllipsisMenuItem item)
        {
            // Switch Scanner
            var _UserSettings = OTUtilities.LoggedInUserSettings;
            if (_UserSettings != null)
            {
                // The menu Index becomes the stored ScanMode; with no logged-in settings nothing
                // is saved, but the change message is still published.
                _UserSettings.ScanMode = item.Index;
                mDBService.Update(_UserSettings);
            }

            ShowViewModel<ScanModeSelectionViewModel>(new
            {
                userOption = "DissmissDialoug"
            });
            // Published after the navigation request, carrying the same index that was saved.
            Mvx.Resolve<IMvxMessenger>().Publish<ScanModeChangedMessage>(new ScanModeChangedMessage(this, item.Index));
        }

    }
}
