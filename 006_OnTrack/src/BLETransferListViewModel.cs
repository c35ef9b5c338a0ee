/*
 * Builds a transfer list from Bluetooth tags. Each tag's serial number is used as an asset code to
 * fetch asset details, and the user can add or remove each asset in the transfer cart stored
 * through IDBManagerService. Init must run first because it creates the two item collections:
 * AlltransferItems holds every fetched asset, and TransferItems is the bound list that a search or
 * an RSSI sort refills. A new tag is recorded in scannedBLEItems and fetched once. Later sightings
 * only update signal strength when RSSI sorting is on. Selecting an item either deletes it from
 * the cart or inserts it, after a quantity dialog for category IDs other than "1". Each selection
 * publishes a TransferCartChangedMessage.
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
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel;
using OnTrack.Utility;

namespace OnTrack
{

    public class BLETransferListViewModel : BaseListViewModel<DBAssets>
    {

        #region FIELDS

        /// <summary>
        /// Held only while a quantity dialog is open; the response handler unsubscribes it and sets
        /// it to null.
        /// </summary>
        MvxSubscriptionToken _tokenQuantityEdited;
        /// <summary>
        /// Serial numbers whose detail fetch has already started. It stops a second fetch for the
        /// same tag and is emptied only by RefreshList.
        /// </summary>
        List<string> codesInProcessing = new List<string>();
        /// <summary>
        /// One entry per unique tag serial, holding the latest RSSI reading used for the signal
        /// icons and for sorting.
        /// </summary>
        List<BLEItem> scannedBLEItems;
        IMvxMessenger _messangerService;
        IDBManagerService _mDBManagerService;
        /// <summary>
        /// The item currently being added to the cart. OnItemSelected, the quantity response and
        /// insertTransferAssetInDB all read it, so only one add can be pending at a time.
        /// </summary>
        TransferAssetDataItem duplicateAssetDataItem;
        /// <summary>
        /// When true, the lists are reordered by signal strength whenever a reading changes.
        /// </summary>
        bool isRSSIBasedSort;
        string _assetCodeString = "";
        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the services and sets titles; the item collections stay null until Init
        /// runs.
        /// </summary>
        public BLETransferListViewModel(IDBManagerService dbService, IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessanger, _userDialogs, _networkService)
        {

            _messangerService = iMvxMessanger;
            _mDBManagerService = dbService;
            NavigationTitle = AppResources.bluetooth;
            PlaceHolderText = AppResources.search;
            scannedBLEItems = new List<BLEItem>();
            IsBLEScanning = false;
        }

        /// <summary>
        /// Creates empty item collections and chooses whether RSSI sorting is used.
        /// </summary>
        public void Init(bool sortOnRSSI = false)
        {
            TransferItems = new ObservableCollection<TransferAssetDataItem>();
            AlltransferItems = new ObservableCollection<TransferAssetDataItem>();
            isRSSIBasedSort = sortOnRSSI;
        }

        #endregion

        #region Properties
        private ObservableCollection<TransferAssetDataItem> _alltransferItems;
        public ObservableCollection<TransferAssetDataItem> AlltransferItems
        {
            get { return _alltransferItems; }
            set { SetProperty(ref _alltransferItems, value); }
        }

        private ObservableCollection<TransferAssetDataItem> _transferItems;
        public ObservableCollection<TransferAssetDataItem> TransferItems
        {
            get { return _transferItems; }
            set { SetProperty(ref _transferItems, value); }
        }
        /// <summary>
        /// When the search text becomes blank, a change notification for TransferItems is raised.
        /// </summary>
        public string AssetCodeString
        {
            get
            {
                return _assetCodeString;
            }
            set
            {
                SetProperty(ref _assetCodeString, value);
                if (_assetCodeString.Trim().Length == 0)
                    RaisePropertyChanged(() => TransferItems);
            }

        }
        #endregion

        #region Commands

        public IMvxCommand RefreshCommandExecute
        {
            get
            {
                return new MvxCommand(RefreshList);
            }
        }

        /// <summary>
        /// Clears every list, including codesInProcessing, so tags already seen are fetched again
        /// on their next sighting. It then restarts or starts scanning.
        /// </summary>
        public void RefreshList()
        {
            scannedBLEItems.Clear();
            codesInProcessing.Clear();
            TransferItems.Clear();
            AlltransferItems.Clear();
            RaisePropertyChanged(() => TransferItems);
            if (IsBLEScanning)
            {
                DoStopBLEScane();
                DoStartBLEScan();
            }
            else
            {
                IsBLEScanning = false;
                StartScanning();
            }
        }

        public IMvxCommand AddAssetCommand
        {
            get
            {
                return new MvxCommand(SearchItem);
            }
        }

        public IMvxCommand ItemSelected
        {
            get
            {
                return new MvxCommand<TransferAssetDataItem>(OnItemSelected);
            }
        }

        /// <summary>
        /// Filters the full list by a case-sensitive substring of the asset code; an empty
        /// AssetCodeString keeps every item. The backing field is replaced directly, so the
        /// explicit notification below is what updates the view.
        /// </summary>
        public void SearchItem()
        {

            var filtered = AlltransferItems.Where(o => o.AssetObject.code.Contains(AssetCodeString));
            _transferItems = new ObservableCollection<TransferAssetDataItem>(filtered);
            RaisePropertyChanged(() => TransferItems);
        }

        /// <summary>
        /// Toggles cart membership. A selected item is deselected and removed from the cart by
        /// code. Otherwise it is marked selected and becomes the pending add, which goes straight
        /// to the database for category "1" or through the quantity dialog for any other category.
        /// </summary>
        public void OnItemSelected(TransferAssetDataItem asset)
        {
            if (asset.IsSelected)
            {
                asset.IsSelected = false;
                //remove from transfer table
                _mDBManagerService.DeleteTransferAssetByCode(asset.AssetObject.code);
                ToastMessage = string.Format(AppResources.asset_removed_from_transfer_cart, asset.AssetObject.code);
            }
            else
            {
                asset.IsSelected = true;
                duplicateAssetDataItem = asset;
                if (asset.AssetObject.AssetCategoryId != "1")
                {
                    // The subscription is made before the dialog opens so the edited quantity is
                    // caught by OnTransferQuantityEditedResponse.
                    _tokenQuantityEdited = _messangerService.Subscribe<TransferQuantityMessage>(OnTransferQuantityEditedResponse);

                    ShowViewModel<TransferItemQtyViewModel>(new
                    {
                        mMode = "ShowDialoug",
                        mBarcode = asset.AssetObject.ScanCode,
                        mAlternatecode = asset.AssetObject.AlternateCode,
                        mCategoryID = asset.AssetObject.AssetCategoryId,
                        mQuantity = 1,
                        mModelName = asset.AssetObject.ManufacturerAndModelString,
                        mDesc = asset.AssetObject.Descriptions,
                        mUOM = asset.AssetObject.MeasuredUnit
                    
                    });
                }
                else
                {
                    // measuredQty is parsed as a whole number, for example "3" gives 3.0. When it
                    // is null the quantity defaults to 1.
                    if (duplicateAssetDataItem.AssetObject.measuredQty != null)
                    {
                        insertTransferAssetInDB((double)Int64.Parse(duplicateAssetDataItem.AssetObject.measuredQty));
                    }
                    else
                    {
                        insertTransferAssetInDB(1);
                    }
                }

            }
            // Published right away on both paths, including while a quantity dialog is still open
            // and nothing has been inserted yet.
            PublishTransferCartChangedMessage();
        }

        /// <summary>
        /// Closes the dialog, drops the one-time subscription, then inserts using the quantity the
        /// user entered.
        /// </summary>
        void OnTransferQuantityEditedResponse(TransferQuantityMessage obj)
        {
            ShowViewModel<TransferItemQtyViewModel>(new { mMode = "DissmissDialoug" });//Dismiss dialoug
            _messangerService.Unsubscribe<TransferQuantityMessage>(_tokenQuantityEdited);
            _tokenQuantityEdited = null;
            insertTransferAssetInDB(obj.edited_quanity);
        }

        void insertTransferAssetInDB(double quantity)
        {
            // A quantity of zero cancels the add: the item is deselected again and nothing is
            // stored.
            if (quantity.Equals(0))
            {
                duplicateAssetDataItem.IsSelected = false;
                return;
            }
            DBTransfer itemToTransfer = duplicateAssetDataItem.AssetObject;
            // A new ID from the current clock ticks is given to the asset object before the
            // insert, which also changes the object held in the list.
            itemToTransfer.ID = DateTime.Now.Ticks;
            _mDBManagerService.Insert(itemToTransfer);
            ToastMessage = string.Format(AppResources.asset_added_to_transfer_cart, itemToTransfer.code);
        }

        void PublishTransferCartChangedMessage()
        {
            try
            {
                _messangerService.Publish(new TransferCartChangedMessage(this));
            }
            catch (Exception e)
            {

            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The first sighting of a serial number stores the tag and starts a detail fetch. With
        /// RSSI sorting on, a later sighting updates the stored RSSI and reorders the list only
        /// when the value differs from the last reading.
        /// </summary>
        public override void OnBLETagScanned(BLEItemMessage obj)
        {
            base.OnBLETagScanned(obj);
            if (obj.bleItem != null && !String.IsNullOrEmpty(obj.bleItem.SerialNumber))
            {
                string serialNum = obj.bleItem.SerialNumber;
                if (scannedBLEItems.Find((x) => x.SerialNumber.Equals(serialNum)) == null)
                {
                    scannedBLEItems.Add(obj.bleItem);
                    ProcessScannedTagForDetails(serialNum);
                }
                else if (isRSSIBasedSort)
                {
                    BLEItem bleitem = scannedBLEItems.Find((x) => x.SerialNumber.Equals(serialNum));
                    if (bleitem != null && bleitem.RSSIVal != obj.bleItem.RSSIVal)
                    {
                        bleitem.RSSIVal = obj.bleItem.RSSIVal;
                        UpdateListBasedOnRSSI(bleitem, true);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a fetch for one code unless one was already started; the code stays marked even
        /// if that fetch fails.
        /// </summary>
        void ProcessScannedTagForDetails(string serialNumber)
        {
            if (!codesInProcessing.Contains(serialNumber))
            {
                codesInProcessing.Add(serialNumber);
                List<string> codesToBeFetched = new List<string>();
                codesToBeFetched.Add(serialNumber);
                DoFetchScannedTagAssetDetails(codesToBeFetched);
            }
        }


        /// <summary>
        /// Runs as async void, so callers continue at once and exceptions inside the online branch
        /// are caught and dropped. Online, it requests details for the codes and adds each returned
        /// asset that is not already listed, marking it selected if the cart already holds its
        /// code. Offline, it adds a placeholder asset per code with quantity "1" and category "1",
        /// then shows a toast.
        /// </summary>
        async void DoFetchScannedTagAssetDetails(List<string> assetCodes)
        {

            if (assetCodes.Count > 0)
            {

                if (OTUtilities.IsConnected)
                {
                    try
                    {
                        var response = await AssetDetailedListRequest.FetchTransfersList(assetCodes, true, false, 0, 50, OTConstants.LookUp_List, false, false, false);
                        // Item1 is treated as the success flag and Item2 as the returned assets.
                        // On failure, a server-error toast is shown only when Item3 is not null.
                        if (response.Item1 == true)
                        {
                            foreach (DBTransfer item in response.Item2)
                            {
                                if (!IsAssetExistsInList(item.code))
                                {
                                    item.ID = DateTime.Now.Ticks;
                                    bool selected = IsAssetExistsInTransferCart(item.code);
                                    TransferAssetDataItem dataItem = new TransferAssetDataItem
                                    {
                                        AssetObject = item,
                                        IsSelected = selected,
                                        ComConsInfo=item.CommodityConsumableInfo
                                    };
                                    TransferItems.Add(dataItem);
                                    AlltransferItems.Add(dataItem);
                                    try
                                    {
                                        BLEItem bleitem = scannedBLEItems.Find((x) => x.SerialNumber.Equals(dataItem.AssetObject.code));
                                        // Sets the new item's signal icon from the tag's stored
                                        // RSSI and, when sorting is on, puts the item in its
                                        // sorted place.
                                        UpdateListBasedOnRSSI(bleitem);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            RaisePropertyChanged(() => TransferItems);
                        }
                        else
                        {
                            if (response.Item3 != null)
                            {
                                ToastMessage = AppResources.network_server_error;
                            }
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }
                else
                {
                    foreach (string code in assetCodes)
                    {
                        if (!IsAssetExistsInList(code))
                        {
                            DBTransfer newAsset = new DBTransfer { measuredQty = "1", AssetCategoryId = "1", ScanCode = code, ID = DateTime.Now.Ticks };
                            bool selected = IsAssetExistsInTransferCart(code);
                            TransferAssetDataItem dataItem = new TransferAssetDataItem
                            {
                                AssetObject = newAsset,
                                IsSelected = selected,
                                ComConsInfo = newAsset.CommodityConsumableInfo
                            };
                            TransferItems.Add(dataItem);
                            AlltransferItems.Add(dataItem);
                            BLEItem bleitem = scannedBLEItems.Find((x) => x.SerialNumber.Equals(dataItem.AssetObject.code));
                            UpdateListBasedOnRSSI(bleitem);
                        }
                    }

                    RaisePropertyChanged(() => TransferItems);
                    // Resets the search text, which also raises the TransferItems change through
                    // the AssetCodeString setter.
                    AssetCodeString = "";
                    // Skips the offline toast while another toast is showing, so a tag found
                    // offline does not replace a message already on screen.
                    if (!IsToastVisible)
                    {
                        ToastMessage = AppResources.asset_details_not_available_offline;
                    }
                }
            }
        }

        bool IsAssetExistsInList(string code)
        {
            return AlltransferItems.Any(item => item.AssetObject.code == code);
        }

        /// <summary>
        /// Looks up the cart table by code; a null or empty result means the asset is not in the
        /// cart.
        /// </summary>
        bool IsAssetExistsInTransferCart(string assetId)
        {
            bool isExists = false;
            List<DBTransfer> searchResults = _mDBManagerService.GetTransferItemsByCode(assetId);
            if (searchResults != null && searchResults.Count > 0)
            {
                isExists = true;
            }
            return isExists;
        }

        /// <summary>
        /// Finds the one list item whose code equals the tag's serial and sets its icon from RSSI,
        /// using strict comparisons: -50 gives signal_4, -60 gives signal_3, -85 gives signal_2,
        /// and -95 or lower gives signal_1. Single throws when there are zero or several matches,
        /// or when bleItem is null. The catch below then leaves the list unchanged.
        /// </summary>
        public void UpdateListBasedOnRSSI(BLEItem bleItem, bool refreshList = false)
        {
            try
            {
                TransferAssetDataItem item = AlltransferItems.Single(i => i.AssetObject.code == bleItem.SerialNumber);
                if (item != null)
                {
                    item.RSSIValue = bleItem.RSSIVal;

                    if (bleItem.RSSIVal > -60)
                        item.AssetObject.AccessoryImageName = "signal_4";
                    else if (bleItem.RSSIVal > -80)
                        item.AssetObject.AccessoryImageName = "signal_3";
                    else if (bleItem.RSSIVal > -95)
                        item.AssetObject.AccessoryImageName = "signal_2";
                    else
                        item.AssetObject.AccessoryImageName = "signal_1";
                }
                if (isRSSIBasedSort)
                {
                    // Sorts strongest signal first, for example -50 before -90. AlltransferItems
                    // gets a new sorted instance, while TransferItems is refilled in place with
                    // every item, so any active search filter is dropped.
                    AlltransferItems = new ObservableCollection<TransferAssetDataItem>(AlltransferItems.OrderByDescending((i) => i.RSSIValue));
                    TransferItems.Clear();
                    foreach (TransferAssetDataItem assetItem in AlltransferItems)
                    {

                        TransferItems.Add(assetItem);
                    }
                    // Only repeat sightings pass true; the fetch path raises its own notification
                    // after adding all new items.
                    if (refreshList)
                    {
                        RaisePropertyChanged(() => TransferItems);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        #endregion

    }
}
