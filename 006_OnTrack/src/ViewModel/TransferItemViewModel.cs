/*
 * Keeps a transfer cart of assets and locations, stored locally as DBTransfer rows, and shows it
 * as a searchable, scannable list. Scans and typed codes go to GetOnlineSource. When online it
 * resolves codes through a server fetch; when offline it builds a local row from cached locations
 * or commodities. Popups for the ellipsis menu and for quantity reply through messenger messages,
 * and each subscription is dropped after its first reply. Single-item and whole-cart deletions
 * keep snapshots, so SnackBarClickedAction can put the rows back. A network change to connected
 * re-resolves rows that were added offline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility.Messages;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using MvvmCross.Platform;
using OnTrack.ServiceLayer;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
    public class TransferItemViewModel : BaseListViewModel<DBTransfer>
    {
        #region Private Declaration

        /// <summary>
        /// Tokens for one-shot messenger subscriptions. _tokenScanFinished is shared in turn by the
        /// ellipsis-menu reply and the quantity reply, so only one of those can be pending at a
        /// time.
        /// </summary>
        private MvxSubscriptionToken _tokenScanFinished, _transferCartChanged;

        /// <summary>
        /// Row the ellipsis menu or quantity popup currently acts on; reply handlers read it after
        /// the popup closes.
        /// </summary>
        private DBTransfer currentSelectedItem = null;
        /// <summary>
        /// Single row removed through the ellipsis menu, kept for undo.
        /// </summary>
        private DBTransfer deletedItem = null;
        private DBLocations userCurrentLocation;

        private IDBManagerService dbManagerService;

        IMvxMessenger mvxMessanger;

        /// <summary>
        /// Marks which deletion undo should reverse: -1 after the whole-cart flow starts, 3 after a
        /// single-item delete, and 0 once that single item is restored.
        /// </summary>
        int deletedFrom;
        /// <summary>
        /// When true, the next GetOnlineSource call re-fetches every row stored offline instead of
        /// searching SearchString; that call resets it.
        /// </summary>
        private bool StartOfflineDataHandling = false;
        /// <summary>
        /// Set while a non-RFID scanner streams tags, so resolved items skip the quantity popup;
        /// OnScanComplete clears it.
        /// </summary>
        private bool IsMultiScanningON = false;
        /// <summary>
        /// Snapshot of all cart rows taken before a whole-cart delete, reinserted on undo.
        /// </summary>
        List<DBTransfer> deletedTransferList;
        /// <summary>
        /// Snapshot of the transfer details record taken before a delete; undo reinserts it and
        /// then clears it.
        /// </summary>
        DBTransferDetails deletedTransferDetails;

        /// <summary>
        /// Subscription for the confirmation reply to the delete-cart dialog.
        /// </summary>
        MvxSubscriptionToken _transferDeleteMessageToken;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="OnTrack.ViewModel.TransferItemViewModel"/> class.
        /// </summary>
        /// <param name="dbService">Db service.</param>
        /// <param name="iMvxMessanger">I mvx messanger.</param>
        public TransferItemViewModel(IDBManagerService dbService, IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessanger, _userDialogs, _networkService)
        {
            mvxMessanger = iMvxMessanger;
            dbManagerService = dbService;

            // Configures the shared list screen: title, search hint, a floating forward button,
            // online search, scanning and the RFID flow used for transfers.
            NavigationTitle = AppResources.transfer_list;
            PlaceHolderText = AppResources.enter_scancode_id_alternative_id;

            IsFloatingButtonVisible = true;
            FloatingButtonImageName = "ic_action_forward";

            EnableSearch = true;
            IsOnlineSearch = true;
            IsOnlineSearchAdd = true;
            IsScanningSupported = true;

            DisplayTagsList = true;

            CurrentRfidFlow = OTConstants.RfidFlow.TRANSFER_ASSET;

            // The menu order is search (online only), then barcode, then discard.
            Menus.Add(new MenuItem()
            {
                ImageName = "transfer_searchwhite",
                Command = SearchAssetsCommand,
                IsOnlineOnly = true
            });

            // AT readers get a scan-mode chooser; other devices go straight to multiple scanning.
            Menus.Add(new MenuItem()
            {
                ImageName = "barcode",
                Command = OTUtilities.IsATReader() ? SelectScanModeCommand : StartMultipleScanningCommand
            });

            Menus.Add(new MenuItem()
            {
                ImageName = "discard",
                Command = MoreCommand
            });

            // Handle_PropertyChanged reacts to base-class property changes to keep the empty-state
            // text and the delete option in step.
            PropertyChanged += Handle_PropertyChanged;
        }

        public void Init(string _userCurrentLocation)
        {
            // A null argument leaves userCurrentLocation unset; otherwise the argument is parsed
            // as JSON into a DBLocations.
            if (_userCurrentLocation != null)
            {
                userCurrentLocation = JsonConvert.DeserializeObject<DBLocations>(_userCurrentLocation);
            }
        }

        void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raising "IsNoResultFound", as HandleNetworkStateChange does, refreshes the
            // empty-state message here.
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                UpdateEmptyListMessageAndImage();
            }
            else if (e.PropertyName.Equals("ListItemSource"))
            {
                //Enable Delete Transfer Option
                if (OptionsMenu.Count > 2)
                {
                    // The third options-menu entry is disabled exactly when the first group of
                    // ListItemSource is empty, so the cart cannot be cleared when it has nothing
                    // in it.
                    var objMenu = OptionsMenu.ElementAt(2);
                    if (ListItemSource[0].Count > 0)
                    {
                        objMenu.IsDisabled = false;
                    }
                    else
                    {
                        objMenu.IsDisabled = true;
                    }
                }

            }
        }

        private void UpdateEmptyListMessageAndImage()
        {
            // Does nothing while results exist; otherwise it picks the offline or the online
            // wording and image by current connectivity.
            if (IsNoResultFound)
            {
                if (OTUtilities.IsConnected)
                {
                    EmptyListMessage = AppResources.transfer_empty;
                    EmptyListImage = "transfer_listview";
                }
                else
                {
                    EmptyListMessage = AppResources.transfer_empty_offline;
                    EmptyListImage = "wifi_gray";
                }
            }
        }

        public override void OnSearchCompleted(bool IsNoResultFound)
        {
            UpdateEmptyListMessageAndImage();
        }

        #region Search Assets Command

        public IMvxCommand SearchAssetsCommand
        {
            get
            {
                return new MvxCommand(ExecuteSearchAssetsCommand);
            }
        }

        private void ExecuteSearchAssetsCommand()
        {
            // Offline, only a toast is shown. Online, tag-scan messages are paused while the
            // search screen is open, and a cart-changed subscription is armed.
            if (OTUtilities.IsConnected)
            {
                UnsubcribeTagScannedMessage();

                ShowViewModel<TransferItemSearchViewModel>();

                SubscribeToTransferCartChangedMessage();
            }
            else
            {
                ToastMessage = AppResources.search_not_available_offline;
            }
        }

        public override void OnSearchBarEnter(string searchString)
        {
            // Tracks a "SEARCH" event under the "TRANSFER" workflow; nothing else happens on enter
            // here.
            var strWorkflow = GetDefaultAnalyticsWorkflow();
            if (!string.IsNullOrWhiteSpace(strWorkflow))
                AnalyticsManager.Track_App_Event(strWorkflow, "SEARCH");
        }

        #endregion

        private void SubscribeToTransferCartChangedMessage()
        {
            // Drops any previous token first, so repeated searches never hold two subscriptions.
            UnsubscribeTransferCartChangedMessage();
            _transferCartChanged = mvxMessanger.Subscribe<TransferCartChangedMessage>(OnTransferCartChanged);
        }

        private void UnsubscribeTransferCartChangedMessage()
        {
            if (_transferCartChanged != null)
            {
                mvxMessanger.Unsubscribe<TransferCartChangedMessage>(_transferCartChanged);
                _transferCartChanged = null;
            }
        }

        public override void OnScanComplete(ScanCompleteMessage obj)
        {
            base.OnScanComplete(obj);
            // Ends the multi-scan mode that OnTagScanned started, so a later manual search may
            // show the quantity popup again.
            IsMultiScanningON = false;
        }

        public IMvxCommand MoreCommand
        {
            get
            {
                return new MvxCommand(ExecuteMoreCommand);
            }
        }

        private void ExecuteMoreCommand()
        {
            ActionType = OTConstants.SnackBarActionType.Action_Transfer;

            // Snapshots every row and the details record before asking for confirmation, so undo
            // after OnDeleteTransferCartClick can restore them; deletedFrom = -1 keeps the
            // single-item undo path from running.
            deletedTransferList = dbManagerService.GetAllRecords<DBTransfer>();
            deletedFrom = -1;
            deletedTransferDetails = DBTransferDetails.GetTransferDetails();

            // An empty cart opens no dialog; only the empty-state text is refreshed.
            if (deletedTransferList != null && deletedTransferList.Count > 0)
            {
                SubscribeToForceSyncMessage();
                ShowViewModel<ForceSyncViewModel>(new
                {
                    DialogueType = SettingsViewModel.DialogueType.DeleteTransferCart
                });
            }
            UpdateEmptyListMessageAndImage();
        }

        private void SubscribeToForceSyncMessage()
        {
            // Clears any earlier subscription before subscribing, so only one reply is handled.
            UnsubscribeToForceSyncMessage();
            _transferDeleteMessageToken = mvxMessanger.Subscribe<ForceSyncMessage>(OnDeleteTransferCartClick);
        }

        private void UnsubscribeToForceSyncMessage()
        {
            if (_transferDeleteMessageToken != null)
            {
                mvxMessanger.Unsubscribe<ForceSyncMessage>(_transferDeleteMessageToken);
                _transferDeleteMessageToken = null;
            }
        }

        private void OnDeleteTransferCartClick(ForceSyncMessage msg)
        {
            // Unsubscribes before acting, so a duplicate ForceSyncMessage is ignored.
            UnsubscribeToForceSyncMessage();

            if (msg.IsDeleteTransferCart)
            {
                // Clears the details record and all rows, then shows an undo toast; the snapshots
                // taken in ExecuteMoreCommand are what undo reinserts.
                DBTransferDetails.DeleteTransferDetails();
                dbManagerService.DeleteAll<DBTransfer>();
                RefreshAllTabs();

                ToastMessageWithAction = AppResources.all_transfer_items_removed;
                IsFloatingButtonEnable = false;
                UpdateEmptyListMessageAndImage();
            }
        }

        public override void OnFloatingButtonClick()
        {
            //detect if Assets or Inventory are among the List

            //Reset Flag to false
            bool NeedLocation = false;
            // Location selection is needed when any row is neither a "Locations" item nor in
            // category "1". For example, a cart holding one location and one row in category "2"
            // opens LocationSelectionViewModel. A cart of only locations and category "1" rows, or
            // an empty or null list, goes straight to TransferDetailsViewModel.
            var AssetLocations = dbManagerService.GetAllRecords<DBTransfer>();

            if (AssetLocations != null)
            {
                if (AssetLocations.Count > 0)
                {
                    foreach (DBTransfer asset in AssetLocations)
                    {
                        if ((asset.TransferItemType != "Locations") && (asset.AssetCategoryId != "1"))
                        {
                            NeedLocation = true;
                            break;
                        }
                    }
                }
            }
            if (NeedLocation)
            {
                ShowViewModel<LocationSelectionViewModel>(new
                {
                    LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_AssetTransferFromLocation,
                    subTitle = AppResources.quantity_disclaimer_message
                });
            }
            else
            {
                ShowViewModel<TransferDetailsViewModel>();
            }
        }

        public IMvxCommand UpdateTransferListCommand
        {
            get
            {
                return new MvxCommand(ExecuteTransferListCommand);
            }
        }

        private void ExecuteTransferListCommand()
        {
            // The floating button mirrors whether any DBTransfer row remains in the database; then
            // all tabs reload.
            if (dbManagerService.GetRecordsCount<DBTransfer>(null, null, null) > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }

            RefreshAllTabs();
        }

        #region List Item Ellipsis Command

        private void ExecuteListItemElipsisClickCommand(DBTransfer item)
        {
            currentSelectedItem = item;
            // Subscribes before showing the popup so the reply is not missed. The menu variant
            // depends on type: "Locations" rows get the location menu, category "1" gets the
            // unique-asset menu, and anything else gets the commodity menu.
            _tokenScanFinished = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnTransferItemEllipsisMenuActionResponse);
            if (item.TransferItemType == "Locations")
            {
                ShowViewModel<EllipsisMenuPopUpViewModel>(new
                {
                    ellipsisMenuCriteria = EllipsisMenuCriteria.LOCATION_ITEM
                });
            }
            else
            {
                if (item.AssetCategoryId == "1")
                {
                    ShowViewModel<EllipsisMenuPopUpViewModel>(new
                    {
                        ellipsisMenuCriteria = EllipsisMenuCriteria.UNIQUE_ASSET
                    });
                }
                else
                {
                    ShowViewModel<EllipsisMenuPopUpViewModel>(new
                    {
                        ellipsisMenuCriteria = EllipsisMenuCriteria.COMMODITY
                    });

                }
            }

        }

        void OnTransferItemEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {
            // Passes DissmissDialoug to the popup view model before handling the choice.
            ShowViewModel<EllipsisMenuPopUpViewModel>(new
            {
                DissmissDialoug = ""
            });

            // A null token means this reply was already handled, so a repeated message is ignored.
            if (_tokenScanFinished == null)
                return;

            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenScanFinished);
            _tokenScanFinished = null;

            // Action index 2 opens asset details, 3 removes the row with undo, and 1 edits the
            // quantity; a cancelled popup does nothing.
            if (!obj.cancelEllipsePopup)
            {
                if (obj.selctedActionIndex == 2)
                {
                    string _assetId = currentSelectedItem == null ? string.Empty : currentSelectedItem.assetId;
                    string _assetItemId = currentSelectedItem == null ? string.Empty : currentSelectedItem.assetItemId;

                    ShowAssetDetailViewModel("", _assetId, _assetItemId, true);
                }
                else if (obj.selctedActionIndex == 3)
                {
                    //clear it so that when toast is undone, the Transfer list will be recovered by the undo from deletedFrom == 3 and deletedItem != null
                    deletedTransferList = null;

                    // Saves the row and the details record before deleting both, so
                    // SnackBarClickedAction can reinsert them.
                    deletedFrom = 3;
                    deletedItem = currentSelectedItem;
                    deletedTransferDetails = DBTransferDetails.GetTransferDetails();
                    dbManagerService.Delete(currentSelectedItem);
                    DBTransferDetails.DeleteTransferDetails();

                    // The floating button turns off only when the deletion emptied the cart.
                    if (dbManagerService.GetRecordsCount<DBTransfer>(null, null, null) == 0)
                    {
                        IsFloatingButtonEnable = false;
                    }
                    RefreshAllTabs();
                    ActionType = OTConstants.SnackBarActionType.Action_Transfer;
                    // The removed row is kept in deletedItem because the undo path re-inserts it.
                    ToastMessageWithAction = currentSelectedItem.ScancodeAndAlternateCodeString + AppResources.removed;
                }
                else if (obj.selctedActionIndex == 1)
                {
                    // Reuses _tokenScanFinished, which was just cleared, for the quantity reply.
                    // The popup is shown on the main thread after a 500 ms wait and is pre-filled
                    // with the row's current quantity.
                    _tokenScanFinished = mvxMessanger.Subscribe<TransferQuantityMessage>(OnTransferQuantityEditedResponse);
                    InvokeOnMainThread(async () =>
                    {
                        await System.Threading.Tasks.Task.Delay(500);
                        ShowViewModel<TransferItemQtyViewModel>(new
                        {
                            ShowDialoug = currentSelectedItem.ScanCode,
                            currentSelectedItem.AlternateCode,
                            currentSelectedItem.AssetCategoryId,
                            IsFromEllipseMenu = true,
                            currentSelectedItem.measuredQty,
                            currentSelectedItem.ManufacturerAndModelString,
                            currentSelectedItem.Descriptions,
                            currentSelectedItem.MeasuredUnit
                        });
                    });
                }
            }
        }

        public override void SnackBarClickedAction()
        {
            base.SnackBarClickedAction();

            // Whole-cart undo takes precedence: all snapshot rows and the details record are
            // reinserted. The single-item path runs only when no cart snapshot is pending.
            if (deletedTransferList != null && deletedTransferList.Count > 0)
            {
                dbManagerService.InsertAll(deletedTransferList);
                deletedTransferList.Clear();

                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
                IsFloatingButtonEnable = true;
            }
            else if (deletedFrom == 3 && deletedItem != null)
            {
                // Restores the single removed row and its details, then resets deletedFrom and
                // deletedItem so a second undo does nothing.
                dbManagerService.Insert(deletedItem);
                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
                IsFloatingButtonEnable = true;
                deletedFrom = 0;
                deletedItem = null;
            }

            RefreshAllTabs();
            UpdateEmptyListMessageAndImage();
        }

        void OnTransferQuantityEditedResponse(TransferQuantityMessage obj)
        {
            ShowViewModel<TransferItemQtyViewModel>(new
            {
                DissmissDialoug = "",
            });

            // The subscription is dropped whether or not the quantity changed; if it was not
            // edited, nothing else happens.
            if (_tokenScanFinished != null)
                mvxMessanger.Unsubscribe<TransferQuantityMessage>(_tokenScanFinished);

            _tokenScanFinished = null;

            if (!obj.quantityEdited)
            {
                return;
            }

            // _localItem refers to the same object as currentSelectedItem, so the quantity written
            // below is what gets stored.
            var _localItem = currentSelectedItem;

            if (obj.edited_quanity > 0)
            {
                // Formats with up to three decimals in invariant culture, e.g. 2.5 becomes "2.5",
                // 3.0 becomes "3" and 1.23456 becomes "1.235".
                currentSelectedItem.measuredQty = obj.edited_quanity.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
                dbManagerService.Insert(_localItem);
                ExecuteTransferListCommand();
            }
            else
            {
                // A quantity of zero or less removes the row instead of storing it.
                dbManagerService.Delete(_localItem);
                ExecuteTransferListCommand();
            }
            // The details record is cleared after either outcome.
            DBTransferDetails.DeleteTransferDetails();
        }

        #endregion

        /// <summary>
        /// Beeps only on devices that are not AT readers.
        /// </summary>
        private void PlayBeepSound()
        { 
            if (!OTUtilities.IsATReader())
            {
                Mvx.Resolve<ISoundPlayer>().Beep(SoundType.High);
            }
        }

        /// <summary>
        /// The subscription is one-shot: the first cart-changed message only removes it.
        /// </summary>
        private void OnTransferCartChanged(object sender)
        {
            UnsubscribeTransferCartChangedMessage();
        }

        /// <summary>
        /// When connected with rows in the cart, this sets the offline-resync flag and runs the
        /// online search, so GetOnlineSource re-fetches those rows. Otherwise the button is enabled
        /// if rows exist; if none exist, the tabs reload and the empty-state text is refreshed.
        /// </summary>
        public override void HandleNetworkStateChange()
        {
            var _localtotalTransferItems = dbManagerService.GetRecordsCount<DBTransfer>(null, null, null);
            if (OTUtilities.IsConnected && _localtotalTransferItems > 0)
            {
                StartOfflineDataHandling = true;
                OnlineSearchCommand.Execute("");
            }
            else
            {
                if (_localtotalTransferItems > 0)
                {
                    IsFloatingButtonEnable = true;
                }
                else
                {
                    RefreshAllTabs();
                    RaisePropertyChanged("IsNoResultFound");
                }
            }
        }

        /// <summary>
        /// Returns true when a queued unsynced entry with Type 1 holds a transfer request of the
        /// same TransferItemType whose ScanCode or AlternateCode equals _code, ignoring case. An
        /// empty or null code returns false without reading the queue.
        /// </summary>
        private bool CheckUnSyncAssetTransferQueue(string _code, string transferItemType)
        {
            bool _alreadyAdded = false;

            if (!string.IsNullOrEmpty(_code))
            {
                var unsyncData = dbManagerService.GetAllRecords<DBUnsyncedData>();

                if (unsyncData != null)
                {
                    if (unsyncData.Count > 0)
                    {
                        foreach (var _unsyncData in unsyncData)
                        {
                            if (_unsyncData.Type == 1)
                            {
                                // Each qualifying entry's JSONData is parsed as a TransferHolder,
                                // and its assetTransferRequests are checked in turn.
                                TransferHolder trnsfrObj = JsonConvert.DeserializeObject<TransferHolder>(_unsyncData.JSONData);
                                foreach (DBTransfer _asset in trnsfrObj.assetTransferRequests)
                                {
                                    if (_asset.TransferItemType == transferItemType)
                                    {
                                        // The break leaves only the inner loop; later entries are
                                        // still read, but the result stays true once set.
                                        if ((!string.IsNullOrEmpty(_asset.ScanCode) && _asset.ScanCode.ToLower() == _code.ToLower()) || (!string.IsNullOrEmpty(_asset.AlternateCode) && _asset.AlternateCode.ToLower() == _code.ToLower()))
                                        {
                                            _alreadyAdded = true;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            return _alreadyAdded;
        }

        public override void OnRightButtonClick(DBTransfer item)
        {
            ExecuteListItemElipsisClickCommand(item);
        }

        /// <summary>
        /// RFID tags are ignored here. Other scanners switch multi-scan on, so quantity popups are
        /// skipped, and search each tag.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj)
        {
            if (ScannerManager.Type != ScannerType.RFID)
            {
                IsMultiScanningON = true;
                HandleTag(obj.Tag);
            }
        }

        /// <summary>
        /// Puts the tag in SearchString and runs the online search, the same route as a typed code.
        /// </summary>
        private void HandleTag(string tag)
        {
            SearchString = tag;
            OnlineSearchCommand.Execute("");
        }

        public override string GetAccessoryImageForItem(DBTransfer item)
        {
            return "transfer_ellipsesgrey";
        }

        /// <summary>
        /// Join-table order columns come first as "Table.Column", followed by DBTransfer's own
        /// columns. With no joins the list is "DBTransfer.Model", "DBTransfer.ScanCode",
        /// "DBTransfer.AlternateCode".
        /// </summary>
        public override List<string> GetOrderByColumns()
        {
            string className = typeof(DBTransfer).Name;

            List<string> arrOrderByColumns = new List<string>();
            var joinDetails = GetJoinDetails();
            if (joinDetails != null)
            {
                foreach (var item in joinDetails)
                {
                    if (item != null && item.ValidateJoinDetails() && item.OrderByColumns != null)
                    {
                        foreach (var column in item.OrderByColumns)
                        {
                            arrOrderByColumns.Add(string.Format("{0}.{1}", item.TableName, column));
                        }
                    }
                }
            }
            arrOrderByColumns.Add(string.Format("{0}.Model", className));
            arrOrderByColumns.Add(string.Format("{0}.ScanCode", className));
            arrOrderByColumns.Add(string.Format("{0}.AlternateCode", className));
            return arrOrderByColumns;
        }

        /// <summary>
        /// Resolves SearchString, or during resync all offline rows, into DBTransfer items, and
        /// returns the items that are new to the list.
        /// </summary>
        public override async System.Threading.Tasks.Task<ObservableCollection<DBTransfer>> GetOnlineSource()
        {
            var bindingList = new ObservableCollection<DBTransfer>();
            // Returns null before touching the floating button when there is neither a resync
            // pending nor a search string.
            if (!StartOfflineDataHandling && string.IsNullOrWhiteSpace(SearchString))
                return null;

            // Offline, a row is built only when no stored transfer row already matches the code; a
            // match yields an empty result.
            if (!OTUtilities.IsConnected)
            {
                var _assetListNotSynced = dbManagerService.GetTransferItemsByCode(SearchString);
                if (_assetListNotSynced.Count == 0)
                {
                    // The offline row gets a tick-based ID and is marked OfflineItem "YES", so a
                    // later resync can recognise it.
                    DBTransfer _asset = new DBTransfer()
                    {
                        ID = DateTime.Now.Ticks,
                        OfflineItem = "YES"
                    };
                    bool bQtyEvaluated = false;

                    DBLocations theLocation = dbManagerService.GetLocationByCode(SearchString);
                    // A location is used only if it is active and is a container or an employee
                    // location; otherwise the code is looked up as a commodity.
                    if (theLocation != null && theLocation.IsActiveLocation && (theLocation.IsContainer || theLocation.IsEmployeeLocation))
                    {
                        _asset.ScanCode = theLocation.LocScanCode;
                        _asset.LocationStateCode = theLocation.LocStateCode;
                        _asset.LocationCategoryCode = theLocation.LocCategoryCode;
                        _asset.FriendlyName = theLocation.LocName;
                        _asset.TenantLocationId = theLocation.TenantLocationId;
                        _asset.locationId = theLocation.LocationID;
                        _asset.TransferItemType = "Locations";
                    }
                    else
                    {
                        var _assetData = dbManagerService.GetCommodityByCode(SearchString);
                        if (_assetData.Count > 0)
                        {
                            if (_assetData[0] != null)
                            {
                                // Category code "COMDT" maps to "2" and "CONS" to "3"; any other
                                // code leaves AssetCategoryId unset. The quantity starts at "1",
                                // and the popup is allowed.
                                if (_assetData[0].assetCategoryCode == "COMDT")
                                {
                                    _asset.AssetCategoryId = "2";
                                }
                                else if (_assetData[0].assetCategoryCode == "CONS")
                                {
                                    _asset.AssetCategoryId = "3";
                                }
                                _asset.ScanCode = _assetData[0].ScanCode;
                                _asset.AlternateCode = _assetData[0].AlternateCode;
                                _asset.assetId = _assetData[0].AssetId;
                                _asset.measuredQty = "1";
                                _asset.TransferItemType = "ASSET";

                                bQtyEvaluated = true;
                            }
                        }
                        else
                        {
                            // An unknown code still becomes a row of type "OTHERS" in category "1"
                            // with quantity 1, and no quantity popup is shown.
                            _asset.ScanCode = SearchString;
                            _asset.measuredQty = "1";
                            _asset.AssetCategoryId = "1";
                            _asset.TransferItemType = "OTHERS";
                        }
                    }

                    // Skips codes already waiting in the unsynced queue. Otherwise it stores the
                    // row, clears the details record and may open the quantity popup.
                    if (!CheckUnSyncAssetTransferQueue(_asset.code, _asset.TransferItemType))
                    {
                        dbManagerService.Insert(_asset);
                        bindingList.Add(_asset);

                        RefreshAllTabs();
                        DBTransferDetails.DeleteTransferDetails();

                        if (bQtyEvaluated && !IsMultiScanningON)
                        {
                            bQtyEvaluated = false;
                            IsMultiScanningON = false;
                            LaunchQuantityPopup(_asset);
                        }

                    }
                    else
                    {
                        // The toast wording depends on whether the duplicate was a location or an
                        // asset.
                        if (_asset.TransferItemType == "Locations")
                        {
                            ToastMessage = string.Format(AppResources.location_already_in_unsync, _asset.code);
                        }
                        else
                        {
                            ToastMessage = string.Format(AppResources.asset_already_in_unsync, _asset.code);
                        }
                    }
                }
            }
            else
                try
                {
                    var bQtyEvaluated = false;
                    var bStartTransferOfflineDataSync = false;
                    List<string> arrCodes = new List<string>(); 
                    // Rows stored offline are read up front. They supply the resync codes,
                    // quantities to carry over, and the set used by CheckIfAssetAlreadyAdded.
                    List<DBTransfer> masterTransferList = dbManagerService.GetTransferOfflineData();
                    // Resync lowercases each row's ScanCode, or its AlternateCode if ScanCode is
                    // null; rows with neither are not fetched. A manual search sends SearchString
                    // as typed and allows the quantity popup.
                    if (StartOfflineDataHandling)
                    {
                        bQtyEvaluated = false;
                        StartOfflineDataHandling = false;
                        bStartTransferOfflineDataSync = true;
                        foreach (var item in masterTransferList)
                        {
                            if (item.ScanCode != null)
                                arrCodes.Add(item.ScanCode.ToLower());
                            else if (item.AlternateCode != null)
                                arrCodes.Add(item.AlternateCode.ToLower());
                        }
                    }
                    else
                    {
                        bQtyEvaluated = true;
                        arrCodes.Add(SearchString);
                    }

                    if (arrCodes.Count > 0)
                    {
                        // Result.Item1 signals success, Item2 holds the matched items, and Item3
                        // is checked on the failure branch.
                        var Result = await AssetDetailedListRequest.FetchTransfersList(arrCodes, true, true, 0, 50,
                                                    OTConstants.LookUp_List, false, true, true);
                        if (Result != null && Result.Item1)
                        {
                            bool bAssetsFetchedSuccessfully = false;
                            // After a successful resync fetch, the offline rows are deleted so the
                            // fetched items replace them. If fewer or more items come back than
                            // codes were sent, the details record is cleared too.
                            if (bStartTransferOfflineDataSync && masterTransferList != null && masterTransferList.Count > 0)
                            {
                                //Pending sync queue is cleared now since the response has returned.
                                bStartTransferOfflineDataSync = false;
                                //remove old List
                                dbManagerService.DeleteAll(masterTransferList);
                                bAssetsFetchedSuccessfully = true;
                                if (arrCodes.Count != Result.Item2.Count)
                                {
                                    DBTransferDetails.DeleteTransferDetails();
                                }
                            }
                            else if (arrCodes.Count == 1 && Result.Item2.Count == 0)
                            {
                                ToastMessage = AppResources.asset_cannot_be_found;
                            }

                            // Each item gets its measured quantity set, a fresh tick-based ID and
                            // IsSelected before filtering.
                            foreach (var _asset in Result.Item2)
                            {
                                _asset.SetMeasuredQuantity();
                                _asset.ID = DateTime.Now.Ticks;
                                _asset.IsSelected = true;
                                if (_asset.TransferItemType == "Locations")
                                {
                                    // Only locations in state "ACTLOC" can be added; an inactive
                                    // location shows a toast and is skipped.
                                    if (_asset.LocationStateCode == "ACTLOC")
                                    {
                                        if (!CheckIfAssetAlreadyAdded(_asset, masterTransferList))
                                            bindingList.Add(_asset);
                                    }
                                    else
                                    {
                                        ToastMessage = AppResources.cannot_add_inactive_location;
                                    }
                                }
                                else
                                {
                                    if (_asset.AssetCategoryId != "1")
                                    {
                                        if (_asset.measuredQty == "0")
                                        {
                                            // A commodity or consumable with zero quantity is
                                            // skipped. Results after it in the batch are still
                                            // handled.
                                            ToastMessage = AppResources.cannot_transfer_commodity_lessthan_0_or_1;
                                            continue;
                                        }
                                        else
                                        {
                                            // Keeps a quantity already entered on a matching
                                            // offline row, comparing codes case-insensitively and
                                            // ignoring locations.
                                            var _itemTransfer = masterTransferList.FirstOrDefault(i => i.TransferItemType != "Locations" && i.code.ToLower().Equals(_asset.code.ToLower()));
                                            if (_itemTransfer != null && !String.IsNullOrWhiteSpace(_itemTransfer.measuredQty))
                                                _asset.measuredQty = _itemTransfer.measuredQty;

                                            // The quantity popup opens only for a manual search,
                                            // outside multi-scan, for an item not yet in the list.
                                            if (!IsMultiScanningON && bQtyEvaluated && _asset != null
                                                && !CheckIfAssetAlreadyAdded(_asset, masterTransferList))
                                            {
                                                LaunchQuantityPopup(_asset);
                                            }
                                        }
                                    }

                                    // Items CheckIfAssetAlreadyAdded reports as present are left
                                    // out, so a repeated scan does not duplicate a row.
                                    if (!CheckIfAssetAlreadyAdded(_asset, masterTransferList))
                                        bindingList.Add(_asset);
                                }

                                // Collection stops at 250 items, and a toast then asks the user to
                                // refine the search.
                                if (bindingList.Count >= 250)
                                    break;
                            }
                            // When a manual search added anything, the details record is cleared.
                            if (!bAssetsFetchedSuccessfully && bindingList.Count > 0)
                            {
                                DBTransferDetails.DeleteTransferDetails();
                            }

                            if (250 <= bindingList.Count)
                            {
                                ToastMessage = AppResources.refine_your_search;
                            }
                        }
                        else if (Result?.Item3 != null)
                        {
                            ToastMessage = AppResources.network_server_error;
                        }
                    }
                }
                catch (Exception)
                {
                }
            //default to FLoatting button visibilty based on Local Sqlite Count
            if (dbManagerService.GetRecordsCount<DBTransfer>(null, null, null) > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else if (bindingList.Count > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
            // The floating button is on if the database or this result holds any rows.
            // OnSearchResultDidFound is reached after the branches above and after any exception
            // caught in the online branch, so the button state is still updated.
            OnSearchResultDidFound(true);
            return bindingList;
        }

        /// <summary>
        /// Checks if asset is already added.
        /// </summary>
        /// <returns><c>true</c>, if asset added was checked, <c>false</c> otherwise.</returns>
        /// <param name="asset">Asset.</param>
        /// <param name="offlineData">Offline data.</param>
        private bool CheckIfAssetAlreadyAdded(DBTransfer asset, List<DBTransfer> offlineData)
        {
            // True only when the code appears in the first group of ListItemSource and is not
            // among the offline rows. For example, "A1" shown and not added offline returns true
            // and is skipped; "A1" added offline returns false, so after resync it is added back
            // in place of the deleted offline row.
            bool isExistsOnce = ListItemSource.FirstOrDefault().Any(i => i.code == asset.code);
            bool isExistedOffline = CheckIfAssetWasAddedOffline(asset, offlineData);
            return isExistsOnce && !isExistedOffline;
        }

        /// <summary>
        /// Checks if asset was added offline.
        /// </summary>
        /// <returns><c>true</c>, if asset was added offline, <c>false</c> otherwise.</returns>
        /// <param name="asset">Asset.</param>
        /// <param name="offlineData">Offline data.</param>
        private bool CheckIfAssetWasAddedOffline(DBTransfer asset, List<DBTransfer> offlineData)
        {
            // Compares codes exactly, so case differences count as different codes.
            return offlineData.Any(i => i.code == asset.code);
        }

        /// <summary>
        /// Stores the item for the reply handler, subscribes for the quantity reply, then opens the
        /// popup on the main thread after 500 ms with quantity 1 and IsFromEllipseMenu false.
        /// </summary>
        private void LaunchQuantityPopup(DBTransfer item)
        {
            currentSelectedItem = item;
            _tokenScanFinished = mvxMessanger.Subscribe<TransferQuantityMessage>(OnTransferQuantityEditedResponse);
            InvokeOnMainThread(async () =>
            {
                await System.Threading.Tasks.Task.Delay(500);
                ShowViewModel<TransferItemQtyViewModel>(new
                {
                    ShowDialoug = item.ScanCode,
                    item.AlternateCode,
                    item.AssetCategoryId,
                    IsFromEllipseMenu = false,
                    measuredQty = 1,
                    item.ManufacturerAndModelString,
                    item.Descriptions,
                    item.MeasuredUnit
                });
            });
        }

        /// <summary>
        /// This workflow name labels the analytics event sent from OnSearchBarEnter.
        /// </summary>
        public override string GetDefaultAnalyticsWorkflow()
        {
            return "TRANSFER";
        }

        #region BLE Protocol

        public IMvxCommand ScanWithBluetoothCommand
        {
            get
            {
                return new MvxCommand(ExecuteScanWithBluetoothCommand);
            }
        }

        public IMvxCommand ScanWithBluetoothProgressiveCommand
        {
            get
            {
                return new MvxCommand(ExecuteScanWithBluetoothProgressiveCommand);
            }
        }

        /// <summary>
        /// Both Bluetooth commands open the same list screen and differ only in the sortOnRSSI
        /// flag: false here, true for the progressive variant.
        /// </summary>
        private void ExecuteScanWithBluetoothCommand()
        {
            ShowViewModel<BLETransferListViewModel>(new
            {
                sortOnRSSI = false
            });
        }

        private void ExecuteScanWithBluetoothProgressiveCommand()
        {
            ShowViewModel<BLETransferListViewModel>(new
            {
                sortOnRSSI = true
            });
        }

        #endregion
    }
}
