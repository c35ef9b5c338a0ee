/*
 * Backs the screen for searching the server for assets and adding them, each with a quantity, to
 * one field request, whose id arrives through Init. A search runs when the view appears, when a
 * tag is scanned or selected, or through the base search command, and GetOnlineSource fills the
 * list, marking assets already in the request. Tapping an unselected asset subscribes to the
 * quantity message and opens the quantity dialog, and OnQuantityEditedResponse unsubscribes and
 * writes the item to the local database. Tapping a selected asset removes it from the request
 * again. The floating forward button is enabled only while the request holds at least one stored
 * item.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;


namespace OnTrack.ViewModel
{
    /// <summary>
    /// Lists DBAssets fetched online and keeps each row's IsSelected in step with whether that
    /// asset is already stored in the request identified by OpenFieldRequestId.
    /// </summary>
    public class FieldRequestItemSearchViewModel : BaseAssetsListViewModel<DBAssets>
    {
        /// <summary>
        /// Every count, lookup, insert and removal is scoped to this id, so Init must set it before
        /// the list is used.
        /// </summary>
        public string OpenFieldRequestId { get; set; }
        /// <summary>
        /// Token for the quantity dialog subscription; it is set in OnItemClick and cleared in
        /// OnQuantityEditedResponse so only one reply is handled per dialog.
        /// </summary>
        MvxSubscriptionToken _tokenQuantityEdited;

        private IDBManagerService dBManagerService;
        private IMvxMessenger mvxMessanger;
        /// <summary>
        /// Asset tapped while the quantity dialog is open; the dialog's reply is applied to this
        /// item.
        /// </summary>
        DBAssets SelectedItem;
        /// <summary>
        /// Stops a second tap from opening another quantity dialog before the first one has
        /// replied.
        /// </summary>
        bool IsQuantityPopupAlradyOpen;
        public FieldRequestItemSearchViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService, IDBManagerService _dBManagerService) : base(iMvxMessanger, _userDialogs, _networkService)
		{
            dBManagerService = _dBManagerService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.field_request_search_item;
            PlaceHolderText = AppResources.search_asset;
            IsFloatingButtonVisible = true;
            IsFloatingButtonEnable = false;
            FloatingButtonImageName = "ic_action_forward";
            RefreshListOnItemSelection = true;
            EnableSearch = true;
            IsOnlineSearch = true;
            IsOnlineSource = true;
            EnableEllipsisMenu = true;
            IsScanningSupported = true;
            DisplayTagsList = true;
            CurrentRfidFlow = OTConstants.RfidFlow.FIELD_REQUEST_ASSET_SEARCH;
            EmptyListMessage = AppResources.search_for_asset;
            EmptyListImage = "transfer_searchblack";
            // The barcode menu runs StartScanningCommand unless OTUtilities.IsATReader() is true,
            // in which case it runs SelectScanModeCommand.
            Menus.Add(new MenuItem { ImageName = "barcode", Command = !OTUtilities.IsATReader()?StartScanningCommand:SelectScanModeCommand, IsOnlineOnly = true });
            this.PropertyChanged += Handle_PropertyChanged;
        }

        public void Init(string fieldRequestId)
        {
            OpenFieldRequestId = fieldRequestId;
        }

        /// <summary>
        /// Reacts to the view appearing and to changes of IsNoResultFound and SearchString, so the
        /// empty-list message and image fit the current search text.
        /// </summary>
        private void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ViewWillAppear"))
            {
                // Re-runs the current search each time the view appears, so selection marks
                // reflect items added or removed elsewhere.
                OnlineSearchCommand.Execute("");
                UpdateFloatingButtonStatus();
            }
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                // An empty or blank search is not a failed search, so the prompt to search is
                // shown instead of "no results".
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    IsNoResultFoundSilent = true;
                    EmptyListMessage = AppResources.search_for_asset;
                    EmptyListImage = "transfer_searchblack";
                }
                else
                {
                    EmptyListMessage = AppResources.no_results_found;
                    EmptyListImage = string.Empty;
                }
            }
            else if ((e.PropertyName.Equals("SearchString")))
            {
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    // Clearing the search text returns the list to the prompt state, with the
                    // search image.
                    IsNoResultFound = true;
                    EmptyListMessage = AppResources.search_for_asset;
                    EmptyListImage = "transfer_searchblack";
                }
            }
        }

        /// <summary>
        /// Counts the request's stored items in the database on every call instead of keeping a
        /// running count.
        /// </summary>
        private void UpdateFloatingButtonStatus()
        {
            if (GetRequestItemCount() > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
        }
        /// <summary>
        /// Reads from an RFID scanner are ignored here; only non-RFID scans start a search
        /// directly.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj)
        {
            if (ScannerManager.Type != ScannerType.RFID)
            {
                HandleTag(obj.Tag);
            }
        }

        public override void OnTagSelected(TagSelectedMessage obj)
        {
            HandleTag(obj.Tag);
        }

        /// <summary>
        /// Puts the tag in the search box and runs the online search with it.
        /// </summary>
        private void HandleTag(string tag)
        {
            SearchString = tag;
            OnlineSearchCommand.Execute("");
        }

        /// <summary>
        /// Receives the quantity returned by the dialog. A quantity of 0 only clears the selection
        /// mark, and an asset already in the request is not inserted a second time.
        /// </summary>
        void insertFieldRequestItemInDB(double _quantity)
        {
            if (_quantity.Equals(0))
            {
                SelectedItem.IsSelected = false;
               
                return;
            }
            SelectedItem.IsSelected = true;
            if (CheckIfAlreadyAddedToRequest(SelectedItem.AssetId))
            {
                return;
            }
            DBFieldRequestItem fieldRequestItem = new DBFieldRequestItem();
            // The item id is the current tick count as a string, which the items list also uses as
            // its sort key.
            fieldRequestItem.FieldRequestItemId = DateTime.Now.Ticks.ToString();
            fieldRequestItem.FieldRequestId = OpenFieldRequestId;
            fieldRequestItem.assetId = SelectedItem.AssetId;
            fieldRequestItem.AssetCategoryId = SelectedItem.AssetCategoryId;
            fieldRequestItem.AssetCategoryName = SelectedItem.AssetCategoryName;
            // The type name is looked up locally by AssetTypeId and stays null if no asset group
            // is found.
            fieldRequestItem.AssetTypeName = dBManagerService.GetAssetGroupsByID(SelectedItem.AssetTypeId)?.AssetTypeName;
            fieldRequestItem.Descriptions = SelectedItem.Descriptions;
            fieldRequestItem.Manufacturer = SelectedItem.Manufacturer != null ? SelectedItem.Manufacturer.AssetManufactureName : string.Empty;
            fieldRequestItem.Model = SelectedItem.Model;
            // Stored with invariant culture and up to three decimals, so 2.5 becomes "2.5", 3
            // becomes "3" and 1.23456 becomes "1.235".
            fieldRequestItem.Quantity = _quantity.ToString("0.###", CultureInfo.InvariantCulture);
            fieldRequestItem.MeasuredUnit = SelectedItem.MeasuredUnit;
            fieldRequestItem.AssetImageAttachmentId = SelectedItem.AttachmentId;
            dBManagerService.Insert(fieldRequestItem);
            UpdateFloatingButtonStatus();
            ToastMessage = AppResources.item_added_to_field_request;
        }

        public override void OnFloatingButtonClick()
        {
            // Pops back to the review screen, which is already on the stack under this search.
            ShowViewModel<FieldRequestItemSearchViewModel>(new { popToViewModel = typeof(FieldRequestItemsViewModel).ToString() });
        }

        /// <summary>
        /// Chooses the screen to return to: the items list if the request holds any stored item,
        /// otherwise the field request screen.
        /// </summary>
        public override Type PopToViewModelType()
        {
            var requestListCount = dBManagerService.GetRecordsCount<DBFieldRequestItem>(null, "FieldRequestId COLLATE nocase = ?", new object[] { OpenFieldRequestId });

            if (requestListCount > 0)
            {
                return typeof(FieldRequestItemsViewModel);
            }
            return typeof(FieldRequestViewModel);
        }

        /// <summary>
        /// Toggles an asset. A selected asset is cleared and removed from the request if stored. An
        /// unselected one opens the quantity dialog, and the insert waits until the dialog replies.
        /// </summary>
        public override void OnItemClick(DBAssets item)
        {
            if (item.IsSelected)
            {
                item.IsSelected = false;
                if (CheckIfAlreadyAddedToRequest(item.AssetId))
                {
                    dBManagerService.RemoveItemFromFieldRequest(item.AssetId, OpenFieldRequestId);
                    UpdateFloatingButtonStatus();
                    ToastMessage = AppResources.item_removed_from_field_request;
                }
            }
            else
            {
                if (IsQuantityPopupAlradyOpen)
                {
                    return;
                }
                // Caps the request at 250 items; at exactly 250 stored items, a toast is shown and
                // no dialog opens.
                if (GetRequestItemCount() == 250)
                {
                    ToastMessage = AppResources.field_request_max_limit_reached;
                    return;
                }
                // The row is marked selected before the dialog replies; a reply of 0 clears the
                // mark again.
                item.IsSelected = true;
                SelectedItem = item;
                // The subscription is made before the dialog is shown so its reply cannot be
                // missed.
                _tokenQuantityEdited = mvxMessanger.Subscribe<TransferQuantityMessage>(OnQuantityEditedResponse);
                ShowViewModel<TransferItemQtyViewModel>(new
                {
                    viewModelType = "ShowDialoug",
                    AssetCategory = item.AssetCategoryId,
                    quantityCriteria = QuantityCriteria.FIELD_REQUEST_QUANTITY,
                    Quantity =1,
                    manufactureModel = item.ManufacturerAndModelString,
                    description =  item.Descriptions,
                    unit = item.MeasuredUnit
                });
                IsQuantityPopupAlradyOpen = true;
            }
        }
        int GetRequestItemCount()
        {
            var requestListCount = dBManagerService.GetRecordsCount<DBFieldRequestItem>(null, "FieldRequestId COLLATE nocase = ?", new object[] { OpenFieldRequestId });
            return requestListCount;
        }

        /// <summary>
        /// Closes the dialog, clears the open flag, drops the subscription, then passes the edited
        /// quantity on to be stored.
        /// </summary>
        private void OnQuantityEditedResponse(TransferQuantityMessage obj)
        {
            ShowViewModel<TransferItemQtyViewModel>(new { viewModelType = "DissmissDialoug" });
            IsQuantityPopupAlradyOpen = false;
            if (_tokenQuantityEdited != null)
            {
                mvxMessanger.Unsubscribe<TransferQuantityMessage>(_tokenQuantityEdited);
                _tokenQuantityEdited = null;
            }
            insertFieldRequestItemInDB(obj.edited_quanity);
        }

        /// <summary>
        /// Joins DBManufactures on AssetManufactureID, bringing in AssetManufactureName for display
        /// and for sorting.
        /// </summary>
        public override List<DBManagerService.JoinDetails> GetJoinDetails()
        {
            List<DBManagerService.JoinDetails> listOfJoinDetails = new List<DBManagerService.JoinDetails>();
            DBManagerService.JoinDetails manufacturerJoin = new DBManagerService.JoinDetails(typeof(DBManufactures).Name, "AssetManufactureID", OTConstants.DBoperator.EQUALTO,
                                                                                             "AssetManufactureID", new List<string> { "AssetManufactureName" },
                                                                                             new List<string> { "AssetManufactureName" });
            listOfJoinDetails.Add(manufacturerJoin);

            return listOfJoinDetails;
        }

        public override List<string> GetSearchColumnList()
        {
            return new List<string> { "Model", "Descriptions", "ScanCode", "AlternateCode", "SerialNo", "AssetTypeName", "FriendlyName", "AssetNotes" };
        }

        /// <summary>
        /// Builds sort columns as "Table.Column": first those of each valid join, such as
        /// DBManufactures.AssetManufactureName, then Model, ScanCode and AlternateCode prefixed
        /// with the DBTransferItem type name.
        /// </summary>
        public override List<string> GetOrderByColumns()
        {
            var dbTransferItem = typeof(DBTransferItem).Name;
            List<string> orderByColumnList = new List<string>();
            foreach (DBManagerService.JoinDetails joinDetails in GetJoinDetails())
            {
                if (joinDetails != null && joinDetails.ValidateJoinDetails())
                {
                    if (joinDetails.OrderByColumns != null)
                    {
                        foreach (string col in joinDetails.OrderByColumns)
                        {
                            orderByColumnList.Add($"{joinDetails.TableName}.{col}");
                        }
                    }
                }
            }
            orderByColumnList.Add($"{dbTransferItem}.Model");
            orderByColumnList.Add($"{dbTransferItem}.ScanCode");
           
            orderByColumnList.Add($"{dbTransferItem}.AlternateCode");
            return orderByColumnList;
        }

        /// <summary>
        /// Returns true when a stored item in the open request already refers to this asset.
        /// </summary>
        public bool CheckIfAlreadyAddedToRequest(string assetId)
        {
            var item = dBManagerService.GetFieldRequestItemByAssetId(assetId, OpenFieldRequestId);
            if (item != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when offline or when the search text is blank. Otherwise it returns up to
        /// 250 assets, each marked if it is already in the request.
        /// </summary>
        public override async Task<ObservableCollection<DBAssets>> GetOnlineSource()
        {
            ObservableCollection<DBAssets> Result = new ObservableCollection<DBAssets> ();
            try
            {
                if (!OTUtilities.IsConnected)
                {
                    return null;
                }
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    return null;
                }
                var response = await AssetDetailedListRequest.FetchAssetDetailsList(SearchString, false);
                if (response.Item1)
                {
                    foreach (var item in response.Item3)
                    {
                        // Stops once 250 rows are collected; with 300 hits, only the first 250 are
                        // added and the refine-search toast is shown.
                        var displayItemCount = 250 - Result.Count;
                        if (displayItemCount <= 0)
                        {
                            break;
                        }
                        item.IsSelected = CheckIfAlreadyAddedToRequest(item.AssetId);
                        Result.Add(item);
                        if (Result.Count >= 250)
                        {
                            break;
                        }
                    }
                    if (250 <= Result.Count)
                    {
                        ToastMessage = AppResources.refine_your_search;
                    }
                   
                }
                else
                {
                    // A failed response shows the server-error toast only when it carries an error
                    // object in Item4.
                    if (response.Item4 != null)
                    {
                        ToastMessage = AppResources.network_server_error;
                    } 
                }
            }
            catch (Exception)
            {
               
            }
            // After an exception, the rows collected so far are returned.
            return Result;
        }
    }
}
