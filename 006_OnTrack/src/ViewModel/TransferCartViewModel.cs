/*
 * Runs the transfer cart screen. It lists the transfer items stored locally for one cart, adds
 * items from typed or scanned codes, removes single items or the whole cart with a snackbar undo,
 * and opens the quantity, asset detail, validation error and transfer details screens. Every query
 * is filtered by CurrentTransferCartId, which is either the open cart or a failed cart id passed
 * to Init. GetOnlineSource adds items: offline it builds an item from local location, commodity
 * and asset tables; online it sends codes to the server lookup. After reconnecting,
 * HandleNetworkStateChange has it resend items that were added offline and then delete those
 * offline rows. Removed rows are kept in fields until SnackBarClickedAction reinserts them, and
 * popup answers arrive as messenger messages whose subscription tokens are also held in fields.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;

using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.DataAccessLayer;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using MvvmCross.Platform;
using OnTrack.DataLayer;
using System;
using OnTrack.ServiceLayer;
using OnTrack.ViewModels;


namespace OnTrack.ViewModel
{
    /// <summary>
    /// View model for the cart list. It runs in one of two modes. Open-cart mode is the default set
    /// by the constructor. Failed-cart mode is switched on by Init, and in it search, scanning and
    /// online adding are turned off.
    /// </summary>
    public class TransferCartViewModel : BaseAssetsListViewModel<DBTransferItem>
    {

        /// <summary>
        /// Token for the subscription to the ellipsis popup's answer. It is set when the popup
        /// opens and set back to null once the answer is handled, so a repeated answer is ignored.
        /// </summary>
        MvxSubscriptionToken _tokenScanFinished;
        /// <summary>
        /// Subscription made while the item search screen is open. It is dropped as soon as one
        /// TransferCartChangedMessage arrives.
        /// </summary>
        MvxSubscriptionToken _transferCartChanged;
        /// <summary>
        /// Row whose ellipsis menu is open. The popup answer handler acts on this row.
        /// </summary>
        DBTransferItem currentSelectedItem;
        /// <summary>
        /// Single row removed through the ellipsis menu, kept so the snackbar undo can reinsert it.
        /// </summary>
        DBTransferItem deletedItem;
        /// <summary>
        /// Filled by Init. Online lookups of counted assets read its LocationID, so Init must run
        /// before those results are processed.
        /// </summary>
        DBLocations userCurrentLocation = null;
        IDBManagerService dbManagerService;
        IMvxMessenger mvxMessanger;
        IUserPreferences mUserPreferences;
        /// <summary>
        /// Set by HandleNetworkStateChange so that the next GetOnlineSource run resends the cart's
        /// offline-added items instead of searching the typed text. That run clears the flag.
        /// </summary>
        bool StartOfflineDataHandling;

        /// <summary>
        /// Sets up the open-cart mode. The menus are added in this order: search, barcode, discard.
        /// The MoreCommand debounce clock starts here, so a discard click within 300 ms of
        /// construction is ignored.
        /// </summary>
        public TransferCartViewModel(IDBManagerService dbService, IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService,IUserPreferences _userPreferences) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            currentMilliSeconds = DateTime.Now.TimeOfDay.TotalMilliseconds;
            dbManagerService = dbService;
            mvxMessanger = iMvxMessanger;
            mUserPreferences = _userPreferences;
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

            Menus.Add(new MenuItem() { ImageName = "transfer_searchwhite", Command = SearchAssetsCommand, IsOnlineOnly = true });

            // AT readers get a scan-mode chooser; every other device starts multiple scanning
            // directly.
            Menus.Add(new MenuItem()
            {
                ImageName = "barcode",
                Command = OTUtilities.IsATReader() ? SelectScanModeCommand : StartMultipleScanningCommand
            });
            Menus.Add(new MenuItem() { ImageName = "discard", Command = MoreCommand });
            // Listens to this object's own property changes, so that the empty-list message and a
            // menu entry follow the list state.
            PropertyChanged += Handle_PropertyChanged;
        }

        /// <summary>
        /// When IsNoResultFound changes, the empty-list text is refreshed. When ListItemSource
        /// changes and OptionsMenu has at least three entries, the third entry is enabled only
        /// while the first tab holds at least one row.
        /// </summary>
        void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                UpdateEmptyListMessageAndImage();
            }else if(e.PropertyName.Equals("ListItemSource") && OptionsMenu.Count > 2)
            {
                MenuItem item = OptionsMenu.ElementAt(2);
                if (ListItemSource[0].Count > 0)
                    item.IsDisabled = false;
                else
                    item.IsDisabled = true;
            }
        }

        /// <summary>
        /// Does nothing while results exist. With no results, it chooses the online or offline
        /// empty text and image from the current connectivity.
        /// </summary>
        private void UpdateEmptyListMessageAndImage()
        {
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



        /// <summary>
        /// Navigation entry point. A non-null id that differs from the current cart switches the
        /// screen into failed-cart mode. In that mode the title becomes the validation-issues text,
        /// search, scanning and tags are off, and only the discard menu remains. A null id, or the
        /// open cart's own id, keeps open-cart mode. The app location is looked up on every call.
        /// </summary>
        public void Init(string transferCartId)
        {
            // IsFailedCart is still false at this point, so the comparison is made against the
            // open cart id. For example, passing the open cart's id leaves the screen unchanged.
            if(transferCartId != null && !transferCartId.Equals(CurrentTransferCartId))
            {
                // The mode flag is set before the id is stored. After that, the getter returns the
                // stored id instead of the open cart's id.
                IsFailedCart = true;
                CurrentTransferCartId = transferCartId;
                NavigationTitle = AppResources.validation_issues;
                IsFloatingButtonVisible = true;
                FloatingButtonImageName = "ic_action_forward";
                EnableSearch = false;
                IsOnlineSearch = false;
                IsOnlineSearchAdd = false;
                IsScanningSupported = false;
                DisplayTagsList = false;
                // Replaces the three constructor menus with the discard entry alone.
                Menus.Clear();
                Menus.Add(new MenuItem() { ImageName = "discard", Command = MoreCommand });

            }

            userCurrentLocation = OTUtilities.GetAppLocation(dbManagerService, mUserPreferences);

        }


        /// <summary>
        /// Only read in failed-cart mode. In open-cart mode, the value written here is never
        /// returned.
        /// </summary>
        private string transferCartId = "";

        /// <summary>
        /// In failed-cart mode with a non-empty stored id, the getter returns that id. Otherwise
        /// each read calls DBTransferCart.GetOpenTransferCart again. Many methods read this
        /// property several times per action.
        /// </summary>
        public string CurrentTransferCartId
        {
            get
            {
                if (IsFailedCart)
                {
                    if(!string.IsNullOrEmpty(transferCartId))
                    return transferCartId;
                }

                return DBTransferCart.GetOpenTransferCart().TransferCartId;
            }

            set
            {
                transferCartId = value;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example, A'B
        /// becomes A''B. A null result concatenated into the query adds nothing.
        /// </summary>
        static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }



        /// <summary>
        /// Builds a new command object on every read.
        /// </summary>
        public IMvxCommand SearchAssetsCommand
        {
            get
            {
                return new MvxCommand(ExecuteSearchAssetsCommand);
            }
        }

        /// <summary>
        /// Works only when connected. Before going to the search screen with the current cart id,
        /// it calls UnsubcribeTagScannedMessage. It then listens once for a cart change.
        /// </summary>
        private void ExecuteSearchAssetsCommand()
        {
            if (OTUtilities.IsConnected)
            {
                UnsubcribeTagScannedMessage();
                ShowViewModel<TransferItemSearchViewModel>(new { parameter = CurrentTransferCartId });
                SubscribeToTransferCartChangedMessage();
            }
            else
            {
                ToastMessage = AppResources.search_not_available_offline;
            }
        }


        /// <summary>
        /// Chooses the screen to pop back to. A failed cart always returns to the queue. Otherwise
        /// the carts that are not in the Open state are counted: one or more leads to the queue,
        /// zero leads to home.
        /// </summary>
        public override System.Type PopToViewModelType()
        {
            if (IsFailedCart)
            {
                return typeof(TransferQueueViewModel);
            }

            IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();
            var cartCount = dbManagerService.GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'", null);

            if (cartCount > 0)
            {
                return typeof(TransferQueueViewModel);
            }

            return typeof(HomeViewModel);



        }

        /// <summary>
        /// Only records an analytics event, and only when a default workflow name exists. No lookup
        /// starts here.
        /// </summary>
        public override void OnSearchBarEnter(string searchString)
        {
            var _defaultWorkflow = GetDefaultAnalyticsWorkflow();
            if (!string.IsNullOrWhiteSpace(_defaultWorkflow))
            {
                AnalyticsManager.Track_App_Event(_defaultWorkflow, "SEARCH");
            }
        }




        /// <summary>
        /// Before moving on, it checks whether the cart has consumables or commodities with zero
        /// quantity. If it does, the user is asked whether to fix the quantities first. If not, the
        /// transfer details screen opens directly.
        /// </summary>
        public override void OnFloatingButtonClick()
        {
            if(dbManagerService.IsCartHaveConOrComWithZeroQty(CurrentTransferCartId))
                ShowEditQuantityDioalog();
            else
                ShowViewModel<TransferDetailsViewModel>(new { transferCartId = CurrentTransferCartId });
        }

        /// <summary>
        /// Passes the failed-cart flag so the quantity screen knows which kind of cart it is
        /// editing.
        /// </summary>
        void OpenEditQuantityScreen()
        {
            ShowViewModel<ConfirmQuantityViewModel>(new { transferCartId = CurrentTransferCartId , isFailedCart = IsFailedCart });
        }

        void ProceedToTransferDetails()
        {
            ShowViewModel<TransferDetailsViewModel>(new { transferCartId = CurrentTransferCartId });

        }
        /// <summary>
        /// Drops any earlier subscription first, so only one token is ever held.
        /// </summary>
        void SubscribeToTransferCartChangedMessage()
        {
            UnsubscribeTransferCartChangedMessage();
            _transferCartChanged = mvxMessanger.Subscribe<TransferCartChangedMessage>(OnTransferCartChanged);
        }

        void UnsubscribeTransferCartChangedMessage()
        {
            if (_transferCartChanged != null)
            {
                mvxMessanger.Unsubscribe<TransferCartChangedMessage>(_transferCartChanged);
                _transferCartChanged = null;
            }
        }

        /// <summary>
        /// One-shot handler: the first cart-change message only ends the subscription.
        /// </summary>
        void OnTransferCartChanged(object sender)
        {
            UnsubscribeTransferCartChangedMessage();
        }

        /// <summary>
        /// Three cases. Connected with rows in the cart: it sets the resync flag and runs the
        /// online search, which resends the offline rows. Offline with rows: it only enables the
        /// forward button. No rows at all: it refreshes and raises IsNoResultFound, which updates
        /// the empty-list text through Handle_PropertyChanged.
        /// </summary>
        public override void HandleNetworkStateChange()
        {
            var recordCount = dbManagerService.GetRecordsCount<DBTransferItem>(null, "TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'", null);
                 if (OTUtilities.IsConnected && recordCount > 0)
            {
                StartOfflineDataHandling = true;
                OnlineSearchCommand.Execute("");
            }
            else if (recordCount > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                RefreshAllTabs();
                RaisePropertyChanged(() => IsNoResultFound);
            }
        }


        /// <summary>
        /// Recounts the cart's rows to set the forward button, then refreshes every tab. It builds
        /// a new command on every read.
        /// </summary>
        public IMvxCommand UpdateTransferListCommand
        {
            get
            {
                return new MvxCommand(ExecuteTransferListCommand);
            }
        }

        void ExecuteTransferListCommand()
        {

            var recordCount = dbManagerService.GetRecordsCount<DBTransferItem>(null, "TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'", null);
            if (recordCount > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
            RefreshAllTabs();
        }

        public IMvxCommand MoreCommand
        {
            get
            {
                return new MvxCommand(ExecuteMoreCommand);
            }
        }

        /// <summary>
        /// Time of the last discard click, counted in milliseconds since midnight. Rejected clicks
        /// update it as well.
        /// </summary>
        double currentMilliSeconds;
        bool isFailedCart = false;
        /// <summary>
        /// Example: a click at 10,000 ms after one at 9,850 ms gives a gap of 150. Since 150 is
        /// below 300, the click is dropped and the clock moves to 10,000.
        /// </summary>
        const int ALLOWABLE_DIFFERENCE_SUBSEQUENT_MENU_ITEM_CLICK = 300; //milli seconds

        public bool IsFailedCart { get => isFailedCart; set => isFailedCart = value; }

        /// <summary>
        /// Debounced discard handler. It first takes snapshots of the cart's items, asset item rows
        /// and transfer details for undo. The snapshot is taken before the dialog, so it exists
        /// even if the user answers no. A failed cart gets the cancel-transfer dialog and an open
        /// cart gets the delete-all dialog. An empty cart only refreshes the empty-list text.
        /// </summary>
        void ExecuteMoreCommand()
        {
            double diffNow = DateTime.Now.TimeOfDay.TotalMilliseconds - currentMilliSeconds;
            // A rejected click still resets the clock. Rapid repeated taps therefore keep being
            // ignored until a 300 ms pause.
            if (diffNow < ALLOWABLE_DIFFERENCE_SUBSEQUENT_MENU_ITEM_CLICK)
            {
                currentMilliSeconds = DateTime.Now.TimeOfDay.TotalMilliseconds;
                return;
            }
            currentMilliSeconds = DateTime.Now.TimeOfDay.TotalMilliseconds;
            ActionType = OTConstants.SnackBarActionType.Action_Transfer;
            deletedTransferList = dbManagerService.GetTransferItemsForCart(CurrentTransferCartId);
            deletedAssetItem = dbManagerService.GetAssetItemForCart(CurrentTransferCartId);
            // Marks the snapshot as a whole-cart one. Single-item removal uses 3 instead.
            deletedFrom = -1;
            deletedTransferDetails = DBTransferDetails.GetTransferDetails(CurrentTransferCartId);
            if (deletedTransferList != null && deletedTransferList.Count > 0)
            {
                if (IsFailedCart)
                {
                    ShowFailedCartDeleteConfirmation();
                }
                else
                {

                    ShowDeleteCartConfirmation();

                }
            }
            else
            {
                UpdateEmptyListMessageAndImage();
            }
        }

        /// <summary>
        /// Undo source: 3 means a single row removed from the ellipsis menu, -1 means a whole-cart
        /// snapshot, and 0 means nothing is pending.
        /// </summary>
        int deletedFrom = 0;

        /// <summary>
        /// When a scan session ends, counted items found by later lookups can open the quantity
        /// editor again.
        /// </summary>
        public override void OnScanComplete(ScanCompleteMessage obj)
        {
            base.OnScanComplete(obj);
            IsMultiScanningON = false;
        }

        /// <summary>
        /// True while a non-RFID scan session is feeding tags. While it is true, the per-item
        /// quantity editor is held back in GetOnlineSource.
        /// </summary>
        bool IsMultiScanningON = false;

        /// <summary>
        /// RFID tags are ignored on this screen. Any other scanner tag is treated like typed text
        /// and looked up.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj) { 
            if (ScannerManager.Type != ScannerType.RFID)
            {
                IsMultiScanningON = true;
                HandleTag(obj.Tag);
            }
        }

        /// <summary>
        /// GetOnlineSource reads SearchString, so the text has to be set before the command runs.
        /// </summary>
        void HandleTag(string tag)
        {
            this.SearchString = tag;
            OnlineSearchCommand.Execute("");
        }

        /// <summary>
        /// Whole-cart undo buffer. The single-row removal path sets it to null so that undo takes
        /// its single-row branch.
        /// </summary>
        List<DBTransferItem> deletedTransferList;
        /// <summary>
        /// Asset item rows removed together with the cart or with one row.
        /// </summary>
        List<DBAssetItem> deletedAssetItem;
        DBTransferDetails deletedTransferDetails;

        /// <summary>
        /// The same ellipsis image is shown for every row.
        /// </summary>
        public override string GetAccessoryImageForItem(DBTransferItem item)
        {
            return "transfer_ellipsesgrey";
        }

        /// <summary>
        /// Confirmed discard. A failed cart loses its cart record. An open cart keeps its record
        /// but loses its items and asset item rows. Transfer details are removed in both cases.
        /// Only the open cart shows the undo snackbar, and only a failed cart navigates away
        /// afterwards.
        /// </summary>
        void OnDeleteTransferCartClick()
        {
            if(IsFailedCart)
                dbManagerService.DeleteTransferCart(CurrentTransferCartId);
            else
            { 
                dbManagerService.DeleteTransferItemsInCart(CurrentTransferCartId);
                dbManagerService.DeleteAssetItemInCart(CurrentTransferCartId);
            }
            DBTransferDetails.DeleteTransferDetails(CurrentTransferCartId);
            RefreshAllTabs();
            if(!IsFailedCart)
              ToastMessageWithAction = AppResources.all_transfer_items_removed;
            IsFloatingButtonEnable = false;
            UpdateEmptyListMessageAndImage();
            HandleNavigationIfFailedCartEmpty();

        }


        /// <summary>
        /// The right-hand button on a row opens the ellipsis menu for that row.
        /// </summary>
        public override void OnRightButtonClick(DBTransferItem item)
        {
            ExecuteListItemElipsisClickCommand(item);
        }

        /// <summary>
        /// Remembers the row and listens for the popup's answer, then chooses the menu variant. The
        /// checks run in order: location rows (with an errors variant for failed carts), rows
        /// without an asset id, unique assets with category "1", failed rows with several errors,
        /// then the default. Because category "1" is tested first, a unique asset with errors in a
        /// failed cart gets UNIQUE_ASSET, not VIEW_ERRORS.
        /// </summary>
        void ExecuteListItemElipsisClickCommand(DBTransferItem item)
        {
            currentSelectedItem = item;
            // The messenger keeps only a weak reference here, so the subscription depends on
            // holding this token in the field.
            _tokenScanFinished = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnTransferItemEllipsisMenuActionResponse, MvxReference.Weak);
            if (item.TransferItemType == "Locations" || item.TransferItemType == "LOCATIONS")
            {
                if(IsFailedCart && item.IsMultipleErrors)
                {
                    ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.LOCATION_ITEM_ERRORS });
                }else
                  ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.LOCATION_ITEM });
            }else if (string.IsNullOrEmpty(item.assetId))
            {
                ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.ONLY_REMOVE });
            }else if (item.assetCategoryId == "1")
            {
                ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.UNIQUE_ASSET });
            }else if(IsFailedCart && item.IsMultipleErrors)
            {
                ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.VIEW_ERRORS });
            }else
            {
                ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "ShowDialoug" });
            }
            
        }



        /// <summary>
        /// Always dismisses the popup. It then ignores the answer unless a subscription is pending,
        /// and ignores it again if the user cancelled. Action indexes: 1 edits quantity, 2 opens
        /// asset detail, 3 removes the row, 4 shows validation errors, 6 edits the asset. Any other
        /// index does nothing.
        /// </summary>
        void OnTransferItemEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { parameter = "DissmissDialoug" });
            if (_tokenScanFinished == null)
            {
                return;    
            }
            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenScanFinished);
            _tokenScanFinished = null;

            if (obj.cancelEllipsePopup)
            {
                return;
            }

            if (obj.selctedActionIndex == 2)
            {
                string assetId = currentSelectedItem == null ? string.Empty : currentSelectedItem.assetId;
                string currentAssetCode = assetId;

                ShowAssetDetailViewModel(currentSelectedItem.code, currentAssetCode, "", true, true);


            }
            else if (obj.selctedActionIndex == 3)
            {
                // Removal for undo: nulling the whole-cart buffer and setting deletedFrom to 3
                // steer SnackBarClickedAction to its single-row branch. The details are captured
                // before they are deleted.
                deletedTransferList = null;
                deletedFrom = 3;
                deletedItem = currentSelectedItem;
                deletedTransferDetails = DBTransferDetails.GetTransferDetails(CurrentTransferCartId);
                dbManagerService.Delete(currentSelectedItem);
                // The asset item rows are read before DeleteEntryForAssetId removes them, so undo
                // can put them back.
                deletedAssetItem = dbManagerService.GetAllAssetItemsForAssetId(currentSelectedItem.assetId, CurrentTransferCartId);
                DBTransferDetails.DeleteTransferDetails(CurrentTransferCartId);
                DBAssetItem.DeleteEntryForAssetId(currentSelectedItem.assetId, CurrentTransferCartId);
                // Counts the rows left. When it reaches zero, the button is disabled. A failed
                // cart is also deleted, and the screen leaves through
                // HandleNavigationIfFailedCartEmpty.
                var count = dbManagerService.GetRecordsCount<DBTransferItem>(null, "TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'", null);
                if (count == 0)
                {
                    IsFloatingButtonEnable = false;
                    if (IsFailedCart)
                    {
                        dbManagerService.DeleteTransferCart(CurrentTransferCartId);
                        DBTransferDetails.DeleteTransferDetails(CurrentTransferCartId);
                        HandleNavigationIfFailedCartEmpty();
                    }
                }

                RefreshAllTabs();
                ActionType = OTConstants.SnackBarActionType.Action_Transfer;
                // The undo snackbar is only offered for the open cart. Its text is the row's codes
                // followed by the removed text.
                if(!IsFailedCart)
                ToastMessageWithAction = currentSelectedItem.ScancodeAndAlternateCodeString + AppResources.removed;


            }
            else if (obj.selctedActionIndex == 1)
            {

                showEditQuantityViemModel(currentSelectedItem);

            }else if (obj.selctedActionIndex == 4)
            {
                ShowViewModel<ValidationErrorsViewModel>(new { code = currentSelectedItem.code , transferCartId = CurrentTransferCartId });
            }else if (obj.selctedActionIndex == 6)
            {

                TriggerAnalyticsEditAssetFromWorkFlow();
                // A JSON round trip copies every property whose name matches into a new DBAssets.
                // Names with no matching property are dropped by Newtonsoft's default settings.
                DBAssets editAsset = JsonConvert.DeserializeObject<DBAssets>(JsonConvert.SerializeObject(currentSelectedItem));
                ShowEditAssetViewModel(editAsset);

            }
        }

        /// <summary>
        /// Only acts in failed-cart mode. It goes to the queue while any non-open cart remains, and
        /// to home otherwise. The count is queried even when the mode check fails.
        /// </summary>
        void HandleNavigationIfFailedCartEmpty()
        {
            IDBManagerService dbManagerService = MvvmCross.Platform.Mvx.Resolve<IDBManagerService>();
            var cartCount = dbManagerService.GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'", null);
            if (isFailedCart)
            {
                if (cartCount > 0)
                {
                    ShowViewModel<TransferQueueViewModel>(new { popToViewModel = typeof(TransferQueueViewModel).ToString() });
                }
                else
                {
                    ShowViewModel<HomeViewModel>();
                }
            }
        }

        /// <summary>
        /// Sends the quantity screen four string parameters: the row's ScanCode under the key
        /// "code", the assetId, the current cart id and the category id.
        /// </summary>
        public void showEditQuantityViemModel(DBTransferItem transferItem)
        {
            Dictionary<string, string> dictionaryPassingToEditQuantity = new Dictionary<string, string>();
            dictionaryPassingToEditQuantity.Add("code", transferItem.ScanCode);
            dictionaryPassingToEditQuantity.Add("assetId", transferItem.assetId);
            dictionaryPassingToEditQuantity.Add("transferCartId", CurrentTransferCartId);
            dictionaryPassingToEditQuantity.Add("assetCategoryId", transferItem.assetCategoryId);
            ShowViewModel<EditQuantityViewModel>(dictionaryPassingToEditQuantity);
        }


        /// <summary>
        /// Every tab uses the same cart filter; the tab index is ignored.
        /// </summary>
        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
            return "TransferCartId = '" + EscapeSqlValue(CurrentTransferCartId) + "'";
        }

        /// <summary>
        /// Sort order: first the order-by columns of each valid join, qualified by table name, then
        /// the transfer item's Model, ScanCode and AlternateCode. For example, one join with
        /// TableName T and OrderByColumns {A} gives T.A, DBTransferItem.Model,
        /// DBTransferItem.ScanCode, DBTransferItem.AlternateCode.
        /// </summary>
        public override List<string> GetOrderByColumns()
        {
            string tableName = typeof(DBTransferItem).Name;
            List<string> columns = new List<string>();

            var joinDetail = GetJoinDetails();
            if (joinDetail != null)
            {
                foreach (DBManagerService.JoinDetails item in joinDetail)
                {
                    if (item != null && item.ValidateJoinDetails() && item.OrderByColumns != null)
                    {
                        foreach (var columnName in item.OrderByColumns)
                        {
                            columns.Add(string.Format("{0}.{1}", item.TableName, columnName));
                        }
                    }
                }
            }

            columns.Add(string.Format("{0}.Model", tableName));
            columns.Add(string.Format("{0}.ScanCode", tableName));
            columns.Add(string.Format("{0}.AlternateCode", tableName));

            return columns;
        }



        /// <summary>
        /// A failed cart never searches. It only enables the forward button. Otherwise there are
        /// three paths: offline local lookup, online resync of items added offline, and online
        /// search of the typed text. Any exception shows the server error toast, and the
        /// forward-button state is always recomputed afterwards.
        /// </summary>
        public async override Task<ObservableCollection<DBTransferItem>> GetOnlineSource()
        {
            // Failed carts cannot take new items, so this only makes forward available and returns
            // null.
            if (IsFailedCart)
            {
                IsFloatingButtonEnable = true;
                return null;
            }
            ObservableCollection<DBTransferItem> Result = new ObservableCollection<DBTransferItem>();
            try
            {
                // Without a pending resync and with blank text, there is nothing to look up.
                if (!StartOfflineDataHandling && string.IsNullOrWhiteSpace(SearchString))
                {
                    return null;
                }

                // Offline path: builds one new row from local tables for the typed code.
                if (!OTUtilities.IsConnected)
                {

                    var transfersListFromDB = dbManagerService.GetTransferItemsBySearchString(SearchString, CurrentTransferCartId);

                    // If the code already matches a row of this cart, nothing is built and the
                    // already-present toast is shown.
                    if (transfersListFromDB.Count == 0)
                    {
                        var transferItem = new DBTransferItem();
                        // The tick count (in 100-nanosecond units) serves as the new row's key.
                        transferItem.ID = DateTime.Now.Ticks;
                        transferItem.OfflineItem = "YES";
                        transferItem.TransferCartId = CurrentTransferCartId;

                        var isMultipleAssetWithSameScanCodeOrAlternateId = false;

                        // Query the location 
                        var locationItem = dbManagerService.GetLocationByCode(SearchString);

                        // A location is accepted only if it is active and is a container or an
                        // employee location. Any other location code falls through to the
                        // commodity and asset lookups.
                        if (locationItem != null && locationItem.IsActiveLocation &&
                            (locationItem.IsContainer || locationItem.IsEmployeeLocation))
                        {
                            transferItem.ScanCode = locationItem.LocScanCode;
                            transferItem.LocationStateCode = locationItem.LocStateCode;
                            transferItem.LocationCategoryCode = locationItem.LocCategoryCode;
                            transferItem.FriendlyName = locationItem.LocName;
                            transferItem.TenantLocationId = locationItem.TenantLocationId;
                            transferItem.locationId = locationItem.LocationID;

                            transferItem.TransferItemType = "Locations";


                        }
                        else
                        {
                            // Lookup precedence: location, then commodity or consumable, then
                            // asset. A code found in none of them becomes an OTHERS row.
                            var commodityOrConsumable =
                                dbManagerService.GetCommodityByCode(SearchString);

                            if (commodityOrConsumable == null || commodityOrConsumable.Count == 0)
                            {
                                // Query the asset
                                var assetItem = dbManagerService.GetAssetByCode(SearchString);

                                // When several assets share the code, only the first match is
                                // used. A category other than "1" later asks for a quantity.
                                if (assetItem.Count > 0)
                                {
                                    // Asset will be either Unique or Counted category
                                    transferItem.assetCategoryId = assetItem[0].AssetCategoryId;
                                    transferItem.ScanCode = assetItem[0].ScanCode;
                                    transferItem.AlternateCode = assetItem[0].AlternateCode;
                                    transferItem.assetId = assetItem[0].AssetId;
                                    transferItem.TransferItemType = "ASSET";
                                    transferItem.assetStatusId = assetItem[0].assetStatusId;
                                    transferItem.assetStatusCode = assetItem[0].assetStateCode;
                                    transferItem.AssetStatusName = assetItem[0].AssetStateName;
                                    transferItem.SerialNo = assetItem[0].SerialNo;
                                    transferItem.AssetNotes = assetItem[0].AssetNotes;
                                    transferItem.EquipmentNumber = assetItem[0].EquipmentNumber;
                                    // For multi-picker Quantit popup handling when Alt code is useds
                                    isMultipleAssetWithSameScanCodeOrAlternateId = assetItem[0].AssetCategoryId != "1";

                                }
                                else
                                {
                                    // An unknown code is still stored, as a unique OTHERS row
                                    // carrying the text as typed.
                                    transferItem.ScanCode = SearchString;
                                    transferItem.assetCategoryId = "1"; // Unique Asset
                                    transferItem.TransferItemType = "OTHERS";

                                }
                            }
                            else
                            {
                                if (commodityOrConsumable.Count > 0)
                                {
                                    if (commodityOrConsumable[0] != null)
                                    {
                                        // Commodity or Consumable
                                        if (commodityOrConsumable[0].assetCategoryCode == "COMDT")
                                        {
                                            transferItem.assetCategoryId = "2"; // Counted Asset
                                            transferItem.TransferItemType = "COMMODITY";

                                        }
                                        else if (commodityOrConsumable[0].assetCategoryCode == "CONS")
                                        {
                                            transferItem.assetCategoryId = "3"; // Counted Asset
                                            transferItem.TransferItemType = "CONSUMABLE";
                                        }

                                        transferItem.ScanCode = commodityOrConsumable[0].ScanCode;
                                        transferItem.AlternateCode = commodityOrConsumable[0].AlternateCode;
                                        transferItem.assetId = commodityOrConsumable[0].AssetId;

                                        // Always use Quantity pop up handling for both c & cs
                                        isMultipleAssetWithSameScanCodeOrAlternateId = true;
                                    }

                                }
                                else
                                {
                                    transferItem.ScanCode = SearchString;
                                    transferItem.assetCategoryId = "1"; // Unique Asset
                                    transferItem.TransferItemType = "OTHERS";

                                }
                            }
                        }

                        // Duplicates are detected by comparing ScanCode and AlternateCode,
                        // case-insensitively, with this cart's stored rows. A new row is saved,
                        // marked for earlier carts, and shown. Counted items then open the
                        // quantity editor unless a scan session is running.
                        if (!CheckIfAssetAlreadyInDBForCurrentCart(transferItem))
                        {
                            transferItem.setTotalSelectedQtyDouble();
                            dbManagerService.Insert(transferItem);
                            transferItem.SetIsInPreviousCarts();
                            Result.Add(transferItem);
                            RefreshAllTabs();
                            DBTransferDetails.DeleteTransferDetails("");
                            if (isMultipleAssetWithSameScanCodeOrAlternateId && !IsMultiScanningON)
                            {
                                isMultipleAssetWithSameScanCodeOrAlternateId = false;
                                IsMultiScanningON = false;
                                showEditQuantityViemModel(transferItem);
                            }

                        }
                        else
                        {
                            ToastMessage = AppResources.transfer_item_present;
                        }
                    }
                    else
                    {
                        ToastMessage = AppResources.transfer_item_present;
                    }
                }
                else
                {
                    // Online path: either resends offline-added rows or looks up the typed text on
                    // the server.
                    bool ShowKeyboad = false;
                    bool CanDeleteOfflineData = false;
                    // Get already scanned tags and alt codes from offline data base
                    // so we don't reqeust again
                    List<string> LookData = new List<string>();
                    // The cart's offline rows are read in both modes, because the duplicate checks
                    // below compare against them.
                    List<DBTransferItem> transferOfflineData = dbManagerService.GetTransferOfflineDataNew(CurrentTransferCartId);

                    // During resync, each offline row contributes its lowercased ScanCode, or
                    // failing that its AlternateCode. Rows with neither code are skipped.
                    if (StartOfflineDataHandling)
                    {

                        ShowKeyboad = false;
                        StartOfflineDataHandling = false;
                        CanDeleteOfflineData = true;

                        foreach (var item in transferOfflineData)
                        {
                            // Don't append whitespace
                            if (item.ScanCode != null)
                                LookData.Add(item.ScanCode.ToLower());
                            else if (item.AlternateCode != null)
                                LookData.Add(item.AlternateCode.ToLower());
                        }
                    }
                    else
                    {
                        // A typed search sends the text exactly as entered, with no lowercasing.
                        ShowKeyboad = true;
                        LookData.Add(SearchString);
                    }

                    if (LookData.Count > 0)
                    {
                        // The code treats Item1 of the reply as the success flag, Item2 as the
                        // returned rows, and a non-null Item3 as an error.
                        var requestResult = await AssetDetailedListRequest.FetchTransfersListNew(
                        LookData, true, true, 0, 50, OTConstants.LookUp_List, false, true, true);

                        if (requestResult != null && requestResult.Item1)
                        {
                            bool OfflineCanDeleteOfflineData = false;
                            // Request processing completed with no errors
                            // Remove Offline Records
                            // then show result to user
                            if (CanDeleteOfflineData && transferOfflineData != null && transferOfflineData.Count > 0)
                            {
                                CanDeleteOfflineData = false;
                                dbManagerService.DeleteAll(transferOfflineData);
                                OfflineCanDeleteOfflineData = true;
                                if (LookData.Count != requestResult.Item2.Count)
                                {
                                    DBTransferDetails.DeleteTransferDetails("");
                                }
                                
                            }
                            else if (LookData.Count == 1 && requestResult.Item2.Count == 0)
                            {
                                if(Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID)
                                    Mvx.Resolve<IMvxMessenger>().Publish(new AssetTagStatusMessage(this,false));
                                else
                                    ToastMessage = AppResources.asset_cannot_be_found;
                            }

                            // Continue as usual appending in the result output
                            foreach (DBTransferItem j in requestResult.Item2)
                            {
                                // A row with the same assetId already in the cart has its stored
                                // codes and notes refreshed instead of being added again. Counted
                                // categories "2" and "3" then reopen the quantity editor, unless a
                                // scan session is running.
                                if (CheckIfAssetWithSameAssetId(j))
                                {
                                    ToastMessage = AppResources.transfer_item_present;
                                    RefreshAllTabs();
                                    RaisePropertyChanged(() => ListItemSource);
                                    if ((j.assetCategoryId == "3" || j.assetCategoryId == "2")  && !IsMultiScanningON)
                                    {

                                        showEditQuantityViemModel(j);

                                    }
                                }
                                else
                                {
                                    // Each returned row gets a fresh tick key and is bound to this
                                    // cart before any checks or inserts.
                                    j.ID = DateTime.Now.Ticks;
                                    j.TransferCartId = CurrentTransferCartId;

                                    // Locations are added only when their state is ACTLOC, when
                                    // their code is not already present, and when their locationId
                                    // is not already in the cart.
                                    if (j.TransferItemType == "Locations")
                                    {
                                        // Append only active locations

                                        if (j.LocationStateCode == "ACTLOC")
                                        {
                                            if (!CheckIfAssetAlreadyAdded(j, transferOfflineData))
                                            {
                                                // Append only if location with the same locationid is not already added

                                                if (!CheckIfLocationWithSameLocationId(j))
                                                {
                                                    Result.Add(j);
                                                }
                                                else
                                                {
                                                    ToastMessage = AppResources.transfer_item_present;
                                                }

                                            }

                                        }
                                        else
                                        {
                                            ToastMessage = AppResources.cannot_add_inactive_location;
                                        }

                                    }
                                    else
                                    {
                                        // Counted assets from a typed search are expanded into
                                        // per-location stock rows. Resync results skip this
                                        // expansion because ShowKeyboad is false.
                                        if (j.assetCategoryId != "1")
                                        {

                                            if (ShowKeyboad && j != null)
                                            {

                                                if (!CheckIfAssetAlreadyAdded(j, transferOfflineData))
                                                {
                                                    if (!CheckIfAssetAlreadyAdded(j, transferOfflineData))
                                                    {

                                                        var assetsCount = 0;
                                                        long idTicks = DateTime.Now.Ticks;
                                                        // Only ONSITE or WARE rows with a measured quantity
                                                        // above zero are saved. A row at the user's own
                                                        // location starts with 1 selected. For example,
                                                        // three stock rows of which one is ONSITE with
                                                        // quantity 5 give assetsCount 1.
                                                        foreach (DBAssetItem item in j.AssetItems)
                                                        {
                                                            // Only onsite or warehouse
                                                            if (item.AssetStateCode == "ONSITE" ||
                                                                item.AssetStateCode == "WARE")
                                                            {
                                                                // IDs count up from the tick count, so each row
                                                                // gets its own ID.
                                                                item.ID = idTicks++;
                                                                item.AssetId = j.assetId;
                                                                item.TransferCartId = CurrentTransferCartId;
                                                                // Append only items with MeasuredQty > 0
                                                                if (OTUtilities.CheckStringQuantityGreaterThanZero(
                                                                        item.MeasuredQty))
                                                                {
                                                                    // Set quantity value to 1
                                                                    // This entry is found in same location user's user account location
                                                                    if (item.LocationId.Equals(userCurrentLocation.LocationID))
                                                                        item.SelectedQuantity = "1";

                                                                    assetsCount++;
                                                                    dbManagerService.Insert(item);

                                                                }
                                                            }
                                                        }

                                                        // With stock, the quantity editor opens unless a
                                                        // scan session is running. With no stock, the item
                                                        // is not added and the loop moves to the next
                                                        // result.
                                                        if (assetsCount > 0 && !IsMultiScanningON)
                                                        {
                                                            showEditQuantityViemModel(j);
                                                        }
                                                        else if (assetsCount <= 0)
                                                        {
                                                            ToastMessage = AppResources.no_stock_at_any_location;
                                                            // No stock anywhere skips this item and moves
                                                            // on to the remaining results.
                                                            continue;
                                                        }


                                                    }

                                                }

                                            }


                                        }
                                        // Unique assets, resync results and counted items that
                                        // have stock all reach here. They are added unless already
                                        // present.
                                        if (!CheckIfAssetAlreadyAdded(j, transferOfflineData))
                                        {
                                            j.setTotalSelectedQtyDouble();
                                            j.SetIsInPreviousCarts();
                                            Result.Add(j);
                                        }
                                        else
                                        {
                                            ToastMessage = AppResources.transfer_item_present;
                                        }


                                    }

                                    // Avoid duplicates always check if local results is already contains
                                    // item result and move to next item without adding
                                }

                                // Stops collecting at 250 rows; the refine-your-search toast below
                                // reports it.
                                if (Result.Count >= 250)
                                {

                                    break;

                                }
                            }

                            // The transfer details are cleared when new rows were found, unless
                            // the resync branch already cleared them.
                            if (!OfflineCanDeleteOfflineData && Result.Count > 0)
                            {
                                DBTransferDetails.DeleteTransferDetails("");
                            }

                            if (250 <= Result.Count)
                            {
                                ToastMessage = AppResources.refine_your_search;

                            }


                        }
                        else
                        {
                            // Request returns errors?
                            // Show no result available in the UI
                            if (requestResult?.Item3 != null)
                            {
                                ToastMessage = AppResources.network_server_error;
                            }

                        }

                    }

                }

            }
            catch (Exception)
            {
                ToastMessage = AppResources.network_server_error;
            }
            // Forward is enabled when the cart has any stored row or this run produced results;
            // otherwise it is disabled.
            if(dbManagerService.GetRecordsCount<DBTransferItem>(null, "TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'", null) > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else if (Result.Count > 0)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
            OnSearchResultDidFound(true);
            return Result;
        }

        /// <summary>
        /// A stored row with a matching code is always a duplicate. Otherwise the item counts as
        /// present only when the first tab lists its code and the code is not among the offline
        /// rows. For example, a listed code that came from an offline row returns false, so the
        /// resynced row is added again.
        /// </summary>
        bool CheckIfAssetAlreadyAdded(DBTransferItem asset, List<DBTransferItem> offlineData)
        {
            var exists = CheckIfAssetAlreadyInDBForCurrentCart(asset);
            if (exists)
            {
                return exists;
            }
            var assetFromItemSource = ListItemSource.FirstOrDefault().Any(i => i.code == asset.code);
            var assetFromOfflineData = CheckIfAssetWasAddedOffline(asset, offlineData);
            return assetFromItemSource && !assetFromOfflineData;
        }



        /// <summary>
        /// Compares each offline row's code with the item's ScanCode or AlternateCode, exactly and
        /// with case. The stored-row check in CheckIfAssetAlreadyInDBForCurrentCart ignores case
        /// instead.
        /// </summary>
        bool CheckIfAssetWasAddedOffline(DBTransferItem asset, List<DBTransferItem> offlineData)
        {
            var assetFromOfflineData = offlineData.Any(i => (i.code == asset.ScanCode) || (asset.AlternateCode == i.code));
            return assetFromOfflineData;
        }
        /// <summary>
        /// Compares each stored row's code, lowercased, with the item's lowercased ScanCode or
        /// AlternateCode. A null code on the item never matches.
        /// </summary>
        bool CheckIfAssetAlreadyInDBForCurrentCart(DBTransferItem asset)
        {
            var transferItems = dbManagerService.GetTransferItemsForCart(CurrentTransferCartId);
            foreach (var transferItem in transferItems)
            {
                var transferItemCode = transferItem.code.ToLower();
                if (transferItemCode == asset.ScanCode?.ToLower() || transferItemCode == asset.AlternateCode?.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on a non-empty assetId. On a match, the stored row takes the incoming codes and
        /// notes and is written back through Insert before returning true.
        /// </summary>
        bool CheckIfAssetWithSameAssetId(DBTransferItem dBTransferItem)
        {
            var transferItems = dbManagerService.GetTransferItemsForCart(CurrentTransferCartId);
            foreach (var transferItem in transferItems)
            {
                if (!string.IsNullOrEmpty(transferItem.assetId) && transferItem.assetId.Equals(dBTransferItem.assetId))
                {
                    transferItem.ScanCode = dBTransferItem.ScanCode;
                    transferItem.AlternateCode = dBTransferItem.AlternateCode;
                    transferItem.AssetNotes = dBTransferItem.AssetNotes;
                    dbManagerService.Insert(transferItem);
                    
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An empty locationId never matches. On a match, the stored location row takes the new
        /// ScanCode and is written back before returning true.
        /// </summary>
        bool CheckIfLocationWithSameLocationId(DBTransferItem dBTransferItem)
        {
            if (string.IsNullOrEmpty(dBTransferItem.locationId))
                return false;
            var transferItems = dbManagerService.GetTransferItemsForCart(CurrentTransferCartId);
            foreach (var transferItem in transferItems)
            {
                if (!string.IsNullOrEmpty(transferItem.locationId) && transferItem.locationId.Equals(dBTransferItem.locationId))
                {
                    transferItem.ScanCode = dBTransferItem.ScanCode;
                    dbManagerService.Insert(transferItem);
                    
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Snackbar undo. A non-empty whole-cart buffer is reinserted first. Otherwise a pending
        /// single-row removal is reinserted. Each buffer is cleared after reinsertion, so a second
        /// click restores nothing.
        /// </summary>
        public override void SnackBarClickedAction()
        {
            base.SnackBarClickedAction();
            if (deletedTransferList != null && deletedTransferList.Count > 0)
            {
                dbManagerService.InsertAll(deletedTransferList);
                deletedTransferList.Clear();
                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
                if (deletedAssetItem != null && deletedAssetItem.Count > 0)
                {
                    dbManagerService.InsertAll(deletedAssetItem);
                    deletedAssetItem.Clear();
                }
                IsFloatingButtonEnable = true;
            }
            else if (deletedFrom == 3 && deletedItem != null)
            {
                dbManagerService.Insert(deletedItem);
                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
                if (deletedAssetItem != null && deletedAssetItem.Count > 0)
                {
                    dbManagerService.InsertAll(deletedAssetItem);
                    deletedAssetItem.Clear();
                }
                IsFloatingButtonEnable = true;
                deletedFrom = 0;
                deletedItem = null;
            }
            RefreshAllTabs();
            UpdateEmptyListMessageAndImage();
        }


        /// <summary>
        /// Nothing is shown for a blank cart id. Answering yes deletes the failed cart, and
        /// answering no does nothing.
        /// </summary>
        void ShowFailedCartDeleteConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(CurrentTransferCartId))
            {
                ShowAlertDialog(AppResources.cancel_failed_transfer_confirmation, null,
             AppResources.yes, new MvvmCross.Core.ViewModels.MvxCommand(() => { OnDeleteTransferCartClick(); }),
             AppResources.no, null);
            }
        }

        /// <summary>
        /// Answering yes clears the open cart. The undo buffers were already filled by
        /// ExecuteMoreCommand.
        /// </summary>
        void ShowDeleteCartConfirmation()
        {
            var message = AppResources.delete_transfer_cart;
            ShowAlertDialog(AppResources.delete_all_items, message,
         AppResources.yes, new MvvmCross.Core.ViewModels.MvxCommand(() => { OnDeleteTransferCartClick(); }),
         AppResources.no, null);
        }

        /// <summary>
        /// Answering yes opens the quantity confirmation screen. Answering no still goes on to the
        /// transfer details screen, with the zero quantities unchanged.
        /// </summary>
        void ShowEditQuantityDioalog()
        {
            var message = AppResources.zero_quantities;
            ShowAlertDialog(AppResources.zero_quantities_msg, message,
         AppResources.yes, new MvvmCross.Core.ViewModels.MvxCommand(() => { OpenEditQuantityScreen(); }),
         AppResources.no, new MvvmCross.Core.ViewModels.MvxCommand(() => { ProceedToTransferDetails(); }));
        }


    }
}
