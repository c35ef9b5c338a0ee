/*
 * Keeps a list of Bluetooth tags found by the scanner in the base view model and lets the user
 * pause, resume, clear, search and pick from it. Each new tag reported through OnBLETagScanned
 * goes into two collections: ParentBLETags holds every unique serial number seen since the last
 * clear, and BleTagItems is the list on screen, which a search can replace with a filtered copy.
 * Scan state shows in three bound properties (IsBLEScanning, ScanString, ImageName) that the
 * commands, the scan-timeout message, the Bluetooth status message and the app-background message
 * keep in step. The constructor subscribes to those messages and OnDisposed unsubscribes them with
 * the stored tokens. Picking a tag publishes a BLETagSelectedMessage carrying its serial number
 * and then navigates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using IOTConnected;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel;
 

namespace OnTrack
{
    public class BLEAddItemViewModel : ScannerBaseViewModel
    {
        #region FIELDS

        public bool _isScanning = true;
         private MvxSubscriptionToken _tokenBleDisabled;
        private MvxSubscriptionToken _tokenBleScanStopped;
        private MvxSubscriptionToken _tokenAppEnteredBackground;
        /// <summary>
        /// The list shown on screen; SearchItem can replace it with a subset of parentBLETags.
        /// </summary>
        ObservableCollection<BLEItem> bleTagItems = new ObservableCollection<BLEItem>();
        /// <summary>
        /// Every unique tag since the last clear, kept unfiltered so that searches and
        /// de-duplication always work against the full set.
        /// </summary>
        ObservableCollection<BLEItem> parentBLETags = new ObservableCollection<BLEItem>();

        bool isBLEScanning = true;
        string imageName = "pause";
        string scanString = "";
        
        IMvxMessenger mvxMassenger;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts in the not-scanning state while ScanString shows the scanning text, then
        /// subscribes to three messenger messages and keeps the tokens so OnDisposed can remove
        /// them.
        /// </summary>
        public BLEAddItemViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessanger, _userDialogs, _networkService)
        {


             NavigationTitle = AppResources.bluetooth;
            PlaceHolderText = AppResources.search;
            IsBLEScanning = false;
            ScanString = AppResources.bluetooth_scanning;
            mvxMassenger = iMvxMessanger;

            _tokenBleDisabled = mvxMassenger.Subscribe<BLEStatusMessage>(BLEDisabled);
            _tokenBleScanStopped = mvxMassenger.Subscribe<BLEScanTimeOutMessage>(BLEScanStopped);
            _tokenAppEnteredBackground = mvxMassenger.Subscribe<AppEnteredBackgroundMessage>(AppInBackground);

        }

        #endregion

        #region Commands

        //ClearTagsList- Clears the BLEAssets from list and stops the BLE scanning service and starts again.

        public IMvxCommand ClearTagsList
        {
            get
            {
                return new MvxCommand(this.ClearList);
            }
        }

        /// <summary>
        /// Empties both tag collections and tells the view, then restarts the scanner if it was
        /// running or starts a fresh scan if it was paused.
        /// </summary>
        public void ClearList()
        {
            DoStopBLEScane();
            BleTagItems.Clear();
            ParentBLETags.Clear();
            RaisePropertyChanged(() => BleTagItems);
            if (IsBLEScanning)
            {
                DoStopBLEScane();
                DoStartBLEScan();
            }
            else
            {
                // IsBLEScanning is already false here; setting it again makes sure StartScanning
                // takes its start branch and not its stop toggle.
                IsBLEScanning = false;
                StartScanning();
            }
        }

        public IMvxCommand StartScan
        {
            get
            {
                return new MvxCommand(this.StartScanning);
            }
        }

        public IMvxCommand StopScan
        {
            get
            {
                return new MvxCommand(this.StopScanning);
            }
        }


        public IMvxCommand AddAssetCommand
        {
            get
            {
                return new MvxCommand(this.SearchItem);
            }
        }

        /// <summary>
        /// Works as a toggle for one play/pause button: while a scan is running it stops it and
        /// returns, otherwise it shows the scanning text and the "pause" image and starts the
        /// scanner.
        /// </summary>
        public void StartScanning()
        {
            if (IsBLEScanning)
            {
                StopScanning();
                return;
            }
            IsBLEScanning = true;
            ScanString = AppResources.bluetooth_scanning;
            ImageName = "pause";
            DoStartBLEScan();
        }

        /// <summary>
        /// Stops the scanner, then moves the bound properties to the paused state through
        /// BLEScanStopped.
        /// </summary>
        public void StopScanning()
        {
            DoStopBLEScane();
            BLEScanStopped();
        }
        #endregion

        #region Properties

        public ObservableCollection<BLEItem> BleTagItems
        {
            get
            {
                return bleTagItems;
            }
            set
            {
                SetProperty(ref bleTagItems, value);
            }
        }

        public ObservableCollection<BLEItem> ParentBLETags
        {
            get
            {
                return parentBLETags;
            }
            set
            {
                SetProperty(ref parentBLETags, value);

            }
        }

        public bool IsBLEScanning
        {
            get { return isBLEScanning; }
            set
            {
                SetProperty(ref isBLEScanning, value);
            }
        }
        public string ImageName
        {
            get { return imageName; }
            set
            {
                SetProperty(ref imageName, value);
            }
        }

        public string ScanString
        {
            get { return scanString; }
            set
            {
                SetProperty(ref scanString, value);
            }
        }

        public string searchString="";
         public string SearchString
        {
            get { return searchString; }
            set
            {
                SetProperty(ref searchString, value);
            }
        }

        /// <summary>
        /// The check on ScanString makes repeated calls do nothing; IsBLEScanning, the paused text
        /// and the "play" image are set only on the first call after another state.
        /// </summary>
        public void BLEScanStopped()
        {
            if (ScanString != AppResources.bluetooth_scanning_paused)
            {
                IsBLEScanning = false;
                ScanString = AppResources.bluetooth_scanning_paused;
                ImageName = "play";
            }
        }

        /// <summary>
        /// With Bluetooth on, the paused state is shown only when no scan is running, so an active
        /// scan is left alone. With Bluetooth off, the off text, the "play" image and a toast are
        /// set once, because the ScanString check blocks repeats.
        /// </summary>
        public void BLEDisabled(BLEStatusMessage message)
        {
            if (message.IsBlutoothOn)
            {
                if (!IsBLEScanning)
                    BLEScanStopped();
            }
            else
            {
                if (ScanString != AppResources.bluetooth_off)
                {
                    IsBLEScanning = false;
                    ScanString = AppResources.bluetooth_off;
                    ImageName = "play";
                    ToastMessage = AppResources.bluetooth_off;
                }
            }
        }

        /// <summary>
        /// Handler for the scan-timeout message; it shows the same paused state as a manual stop.
        /// </summary>
        public void BLEScanStopped(BLEScanTimeOutMessage message)
        {
            BLEScanStopped();
        }

        /// <summary>
        /// Does nothing while a barcode scan is in progress. Otherwise it stops an active Bluetooth
        /// scan, or shows the off state if Bluetooth is disabled.
        /// </summary>
        public void AppInBackground(AppEnteredBackgroundMessage message)
        {
            if (IsBarcodeScanning)
            {
                return;
            }
            if (IsBLEEnabled())
            {
                StopScanning();
            }
            else
            {
                BLEDisabled();
            }
        }

        /// <summary>
        /// Same off state as the message handler's off branch, but without the toast.
        /// </summary>
        public void BLEDisabled()
        {
            if (ScanString != AppResources.bluetooth_off)
            {
                IsBLEScanning = false;
                ScanString = AppResources.bluetooth_off;
                ImageName = "play";
            }
        }


        public bool _isShowProgressBar = true;
        public bool IsShowProgressBar
        {
            get { return this._isShowProgressBar; }
            set
            {
                SetProperty(ref _isShowProgressBar, value);
                RaisePropertyChanged(() => IsShowProgressBar);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs base cleanup, then removes each of the three subscriptions whose token was stored.
        /// </summary>
        public override void OnDisposed()
        {
            base.OnDisposed();
            if (_tokenBleDisabled != null)
                mvxMassenger.Unsubscribe<BLEStatusMessage>(_tokenBleDisabled);
            if (_tokenBleScanStopped != null)
                mvxMassenger.Unsubscribe<BLEScanTimeOutMessage>(_tokenBleScanStopped);
            if (_tokenAppEnteredBackground != null)
                mvxMassenger.Unsubscribe<AppEnteredBackgroundMessage>(_tokenAppEnteredBackground);
        }



        /// <summary>
        /// Ignores items with no serial number. The duplicate check runs against ParentBLETags and
        /// not the possibly filtered BleTagItems, so a tag hidden by a search is not added again.
        /// For example, two reports of serial "A" add it once to each list. A new tag goes into the
        /// visible list even when a search filter is active.
        /// </summary>
        public override void OnBLETagScanned(BLEItemMessage obj)
        {
            base.OnBLETagScanned(obj);
            if (obj.bleItem != null && !String.IsNullOrEmpty(obj.bleItem.SerialNumber))
            {
                string serialNum = obj.bleItem.SerialNumber;
                if (!ParentBLETags.Any(tag => tag.SerialNumber.Equals(serialNum)))
                {
                    BleTagItems.Add(obj.bleItem);
                    ParentBLETags.Add(obj.bleItem);
                }
            }
            RaisePropertyChanged(() => BleTagItems);
        }

        public void SearchItem()
        {

            // string.Contains is case-sensitive, and an empty SearchString matches every tag,
            // which restores the full list. The backing field is set directly, so only the
            // explicit RaisePropertyChanged below tells the view.
            var filtered = ParentBLETags.Where(o => o.SerialNumber.Contains(SearchString));
            bleTagItems = new ObservableCollection<BLEItem>(filtered);
            RaisePropertyChanged(() => BleTagItems);
        }

        //SelectItemCommand - Handles Action when Item is clicked from the BLE Tags List.
        public IMvxCommand SelectItemCommand
        {
            get
            {
                return new MvxCommand<BLEItem>(this.SelectedItemCommand);
            }
        }

        /// <summary>
        /// Sends the chosen serial number to message subscribers before navigating, so listeners
        /// receive it first; a "pop" value is passed as the navigation parameter.
        /// </summary>
        void SelectedItemCommand(BLEItem tag)
        {

            mvxMassenger.Publish(new BLETagSelectedMessage(this, tag.SerialNumber));
            ShowViewModel<BLEAddItemViewModel>(new { pop = "pop" });
        }

        #endregion

    }

    /// <summary>
    /// BLETagSelectedMessage - To publish message on ble tag selected.
    /// </summary>
    public class BLETagSelectedMessage : MvxMessage
    {
        /// <summary>
        /// Serial number of the tag the user picked, as passed to the constructor.
        /// </summary>
        public string TagSerialNumber;

        public BLETagSelectedMessage(object sender, string serialnumber)
            : base(sender)
        {
            TagSerialNumber = serialnumber;
        }

    }
}
