/*
 * Searches assets online by typed or scanned text and lets the user add them to, or remove them
 * from, the open transfer cart. The constructor sets the base list view model's flags and adds a
 * barcode menu item, and a handler on the model's own PropertyChanged swaps the empty-list prompt
 * and reruns the search when the view appears. GetOnlineSource fetches at most 250 matches and
 * tags each with the cart id. OnItemClick toggles cart membership by writing or deleting database
 * rows, and the ellipsis popup reaches the same toggle through a one-shot messenger subscription.
 * Every toggle publishes a TransferCartChangedMessage.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using System.Globalization;
using Acr.UserDialogs;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility.Messages;
using OnTrack.ViewModels;
using System.ComponentModel;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Newtonsoft.Json;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
	public class TransferItemSearchViewModel : BaseAssetsListViewModel<DBTransferItem>
	{
        
        /// <summary>
        /// Used to insert the selected transfer item and its asset items, and to delete them again
        /// on removal.
        /// </summary>
        readonly IDBManagerService dBManagerService;
        /// <summary>
        /// Kept so the ellipsis response subscription can be removed once its answer arrives.
        /// </summary>
        readonly IMvxMessenger mvxMessanger;
        
		public TransferItemSearchViewModel
            (IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService, IDBManagerService _dBManagerService) : base(iMvxMessanger,_userDialogs,_networkService)
		{
            dBManagerService = _dBManagerService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.transfer_search_item;
            PlaceHolderText = AppResources.search_asset;
            IsFloatingButtonVisible = false;
            RefreshListOnItemSelection = true;
            
            EnableSearch = true;
            IsOnlineSearch = true;
			IsOnlineSource = true;
            IsScanningSupported = true;
            DisplayTagsList = true;
            EnableEllipsisMenu = true;
            CurrentRfidFlow = OTConstants.RfidFlow.TRANSFER_ASSET_SEARCH;  
            EmptyListMessage = AppResources.search_for_asset;
            EmptyListImage = "transfer_searchblack";
            // The command is chosen once, at construction: SelectScanModeCommand when
            // OTUtilities.IsATReader() is true, otherwise StartScanningCommand.
            Menus.Add(new MenuItem()
             {

                  ImageName = "barcode",
                                    Command = OTUtilities.IsATReader() ? SelectScanModeCommand : StartScanningCommand,
                                    IsOnlineOnly = true
			});
            // Subscribes to this model's own PropertyChanged so that changes raised by the base
            // class can be reacted to here.
            PropertyChanged += Handle_PropertyChanged;
		}

        #region Property

        /// <summary>
        /// An empty value means the cart id is not resolved yet. The getter fills it in lazily.
        /// </summary>
        string _transferCartId = "";
		public string TransferCartId
		{
            // When the stored id is empty, the getter reads the id of the open transfer cart and
            // caches it, so later reads skip the lookup.
            get { 
				if (string.IsNullOrEmpty(_transferCartId))
				{
                    _transferCartId = DBTransferCart.GetOpenTransferCart().TransferCartId;
				}
				return _transferCartId;
			}
			set { _transferCartId = value; }
		}
        #endregion
        /// <summary>
        /// Called with the navigation parameter. The default "" leaves TransferCartId to fall back
        /// to the open cart on first read.
        /// </summary>
        public void Init(string transferCartId = "")
        {
            TransferCartId = transferCartId;
        }

        void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ViewWillAppear"))
            {
                // Reruns the search with the current SearchString each time the view appears. A
                // blank search makes GetOnlineSource return null without a request.
                OnlineSearchCommand.Execute("");
            }
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                // A blank search is not a failed search, so the list shows the search prompt
                // quietly. Text that matched nothing shows the no-results message instead.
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
            } else if (e.PropertyName.Equals("SearchString"))
            {
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    // Clearing the search text puts the list back into its initial prompt state.
                    IsNoResultFound = true;
                    EmptyListMessage = AppResources.search_for_asset;
                        EmptyListImage = "transfer_searchblack";
                   
                }
            }
        }
        #region Override Methods

        public override void HandleNetworkStateChange()
        {
            // The search is online only, so losing the connection returns the user to the transfer
            // cart screen.
            if (!OTUtilities.IsConnected)
            {
                popToTransferItemView();
            }
        }

        public override void OnTagScanned(TagScannedMessage obj)
        {
            // RFID tags are ignored here. Tags from any other scanner type become the search text.
            if (ScannerManager.Type != ScannerType.RFID)
                HandleTag(obj.Tag);
        }

        public override void OnTagSelected(TagSelectedMessage obj)
        {
            HandleTag(obj.Tag);
        }

        void HandleTag(string tag)
        {         
            // Overwrites any typed text with the tag before searching.
            SearchString = tag;
            OnlineSearchCommand.Execute("");
        }
        void insertTransferAssetInDB(double quantity)
        {
            // A zero quantity unselects the item and inserts nothing. The caller must set
            // SelectedItem first, because every later step reads it.
            if (quantity.Equals(0))
            {
                SelectedItem.IsSelected = false;
                return;
            }
            // Formats with up to three decimals in the invariant culture. For example, 2.5 gives
            // "2.5", 1 gives "1" and 1.23456 gives "1.235".
            SelectedItem.measuredQty = quantity.ToString("0.###",
                CultureInfo.InvariantCulture);
            // The row id is the current tick count.
            SelectedItem.ID = DateTime.Now.Ticks;
            SelectedItem.TransferCartId = TransferCartId;
            if(SelectedItem.assetCategoryId == "1")
            {
                SelectedItem.SetIsInPreviousCarts();
            }
            dBManagerService.Insert(SelectedItem);
            DBTransferDetails.DeleteTransferDetails("");
            ToastMessage = string.Format(AppResources.asset_added_to_transfer_cart, SelectedItem.code);
        }

        void PublishTransferCartChangedMessage()
        {
            Mvx.Resolve<IMvxMessenger>().Publish(new TransferCartChangedMessage(this));
        }

        public override Type PopToViewModelType()
        {
            return typeof(TransferCartViewModel);
        }

        void popToTransferItemView()
        {
            ShowViewModel<TransferCartViewModel>(new { param = "pop" });

        }

        public override string GetDefaultAnalyticsWorkflow()
        {
            return "TRANSFER";
        }




        /// <summary>
        /// The RightButtonClick event. Opens the ellipsis menu for the item.
        /// </summary>
        /// <param name="item">Item.</param>



        public override void OnRightButtonClick(DBTransferItem item)
        {
            ExecuteListItemElipsisClickCommand(item);
        }

        private MvxSubscriptionToken _tokenScanFinished;
        DBTransferItem SelectedItem;//added to save the selceted item as there are two option in ellipsis popup
        private void ExecuteListItemElipsisClickCommand(DBTransferItem item)
        {
            SelectedItem = item;
            _tokenScanFinished = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnTransferItemEllipsisMenuActionResponse);
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { param = "ShowDialoug", ellipsisMenuCriteria = GetEllipsisMenuCriteria() });
        }

        private void OnTransferItemEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {
            // The popup is dismissed on every response, even an unexpected one.
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { param = "DissmissDialoug" });
            // A null token means this response was already handled. Clearing the token after
            // unsubscribing makes later messages return here.
            if (_tokenScanFinished == null)
            {
                return;
            }

            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenScanFinished);
            _tokenScanFinished = null;
            if (!obj.cancelEllipsePopup)
            {
    
                // The action index picks the branch: 2 views details, 5 adds to the cart, and 6
                // edits the asset.
                if (obj.selctedActionIndex == 2) //View
                {
                    var assetID = SelectedItem == null ? string.Empty : SelectedItem.assetId;
                    var code = assetID;
                    ShowAssetDetailViewModel(SelectedItem.code, code);
                }
                else if (obj.selctedActionIndex == 5) //Add to Transfer cart
                {
                    // If the item is already in the cart, the code shows a toast. For categories
                    // "2" and "3" it also reopens the quantity editor. Otherwise OnItemClick adds
                    // the item, because it is unselected.
                    if (SelectedItem.IsSelected)
                    {
                        ToastMessage = AppResources.transfer_item_present;
                        if (SelectedItem.assetCategoryId == "2" || SelectedItem.assetCategoryId == "3")
                        {
                            showEditQuantityViemModel(SelectedItem);
                        }

                    }
                    else
                    {
                        TriggerAnalyticsAddToTransferCartFromWorkFlow();
                        OnItemClick(SelectedItem);
                    }

                }
                else if (obj.selctedActionIndex == 6) //Edit
                {
                    TriggerAnalyticsEditAssetFromWorkFlow();

                    // Converts the transfer item to a DBAssets by a JSON round trip, which copies
                    // properties whose names match.
                    DBAssets assetObj = JsonConvert.DeserializeObject<DBAssets>(JsonConvert.SerializeObject(SelectedItem));
                    ShowEditAssetViewModel(assetObj);
                }
            }
        }


        public override void OnItemClick(DBTransferItem item)
		{
			// Selected items are removed. The transfer row is deleted by assetId within this cart,
			// and for categories other than "1" the per-location asset item rows are deleted as
			// well.
			if (item.IsSelected)
			{
                item.IsSelected = false;
                dBManagerService.DeleteDBTransferItemByAssetId(item.assetId, TransferCartId);
				if (item.assetCategoryId != "1")
				{
					//Delete all asset items with assetid
					DBAssetItem.DeleteEntryForAssetId(item.assetId, TransferCartId);
				}
                DBTransferDetails.DeleteTransferDetails("");
                ToastMessage = string.Format(AppResources.asset_removed_from_transfer_cart, item.code);
            }
            else
            {
                item.IsSelected = true;
                // Set before the category branches, because insertTransferAssetInDB reads
                // SelectedItem rather than item.
                SelectedItem = item;
                item.setTotalSelectedQtyDouble();
				if (item.assetCategoryId != "1")
				{
					// Each asset item in state ONSITE or WARE gets a sequential id starting at the
					// current ticks (T, T+1, T+2, ...) plus the asset and cart ids. Only items
					// with a quantity above zero count as stock, and those at the app's own
					// location are preselected with quantity "1".
					var selectedItems = 0;
					long idTicks = DateTime.Now.Ticks;
					foreach (DBAssetItem assetItem in item.AssetItems)
					{
                        if (assetItem.AssetStateCode == "ONSITE" || assetItem.AssetStateCode == "WARE")
                        {
                            assetItem.ID = idTicks++;
                            assetItem.AssetId = item.assetId;
                            assetItem.TransferCartId = TransferCartId;
                            if (OTUtilities.CheckStringQuantityGreaterThanZero(assetItem.MeasuredQty))
                            {
                                selectedItems++;
                                if (assetItem.LocationId.Equals(OTUtilities.AppLocation.LocationID))
                                {
                                    assetItem.SelectedQuantity = "1";
                                }
                            }
                        }
					}
                    // Every entry in AssetItems is inserted, including those skipped by the state
                    // check, which keep their existing ids.
                    dBManagerService.InsertAll(item.AssetItems);
					// When some stock exists, the transfer row is inserted with quantity 1 and the
					// quantity editor opens. Otherwise the toast explains why and the item is
					// unselected.
					if (selectedItems > 0)
					{
						insertTransferAssetInDB(1);
						showEditQuantityViemModel(item);
					}
					else
					{
                        ToastMessage = AppResources.no_stock_at_any_location;
						item.IsSelected = false;
					}
				}
                else if (SelectedItem.measuredQty != null)
                {
                    // Parses with the invariant culture, matching how measuredQty is stored, so a
                    // fractional measuredQty such as "2.5" is passed on. A value of
                    // "0" reaches insertTransferAssetInDB, which unselects the item without
                    // inserting it.
                    insertTransferAssetInDB(double.Parse(SelectedItem.measuredQty, CultureInfo.InvariantCulture));
                } else
                {
                    // A category "1" item with no measured quantity is added with quantity 1.
                    insertTransferAssetInDB(1);
                }
            }
            // Published after every add or remove, including the path that unselects for lack of
            // stock.
            PublishTransferCartChangedMessage();
        }

        public void showEditQuantityViemModel(DBTransferItem transferItem)
        {
            // Passes four string parameters to the quantity editor. Note that ScanCode goes under
            // the key "code".
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("code", transferItem.ScanCode);
            dict.Add("assetId", transferItem.assetId);
            dict.Add("transferCartId", TransferCartId);
            dict.Add("assetCategoryId", transferItem.assetCategoryId);
            ShowViewModel<EditQuantityViewModel>(dict);
        }

        public override List<DBManagerService.JoinDetails> GetJoinDetails()
        {
			var joinDetailsList = new List<DBManagerService.JoinDetails>();
			var manufactureTableName = typeof(DBManufactures).Name;
			// Joins the manufacturer table on AssetManufactureID to select AssetManufactureName,
			// which is also used as an order-by column.
			var manufacturejoinDetails = new DBManagerService.JoinDetails(manufactureTableName, "AssetManufactureID", OTConstants.DBoperator.EQUALTO, "AssetManufactureID", new List<string> { "AssetManufactureName" }, new List<string> { "AssetManufactureName" });
			joinDetailsList.Add(manufacturejoinDetails);
            return joinDetailsList;
        }

        public override List<string> GetSearchColumnList()
        {
            var tableName = typeof(DBTransferItem).Name;

			// The text columns the search string is matched against.
			return new List<string> { "Model", "Descriptions", "ScanCode", "AlternateCode", "SerialNo", "AssetTypeName", "FriendlyName", "AssetNotes" };
        }

        public override List<string> GetOrderByColumns()
        {
            var tableName = typeof(DBTransferItem).Name;
            List<string> orderByColumnsList = new List<string>();
			// Join order-by columns come first, each prefixed with its table name, for example
			// "DBManufactures.AssetManufactureName". Joins that are null, fail ValidateJoinDetails
			// or have no order columns are skipped. The item's own Model, ScanCode and
			// AlternateCode follow.
			foreach (var list in GetJoinDetails())
			{
				if (list != null && list.ValidateJoinDetails() && list.OrderByColumns != null)
				{
					foreach (var column in list.OrderByColumns)
					{
						orderByColumnsList.Add($"{list.TableName}.{column}");
					}
				}
			}
			orderByColumnsList.Add($"{tableName}.Model");
			orderByColumnsList.Add($"{tableName}.ScanCode");
			orderByColumnsList.Add($"{tableName}.AlternateCode");
            return orderByColumnsList;
        }

        public override async System.Threading.Tasks.Task<ObservableCollection<DBTransferItem>> GetOnlineSource()
        {
			var Result = new ObservableCollection<DBTransferItem>();

            try
            {
				// A blank search returns null, not an empty collection.
				if (string.IsNullOrWhiteSpace(SearchString))
					return null;
				// The search text is split on spaces before it is sent.
				var listResult = await AssetDetailedListRequest.FetchTransfersListNew(OTUtilities.ValidSplit(SearchString, ' '),false,true,0,250,null);

				if (listResult.Item1)
				{
					foreach (DBTransferItem item in listResult.Item2)
					{
						// The two checks cap the list at 250. For example, 300 returned items keep
						// the first 250, and the refine-search toast follows.
						if ((250 - Result.Count) <= 0)
							break;
                        item.TransferCartId = TransferCartId;
                        // Each result is tied to this cart before its in-cart and previous-cart
                        // flags are computed.
                        item.CheckIfAlreadyAddedToCart();
                        item.SetIsInPreviousCarts();
						Result.Add(item);
						if (Result.Count >= 250)
							break;

					}

					// As we are piping a ToastMsg, a property change event will be fired, which will eventually display the toast
					if ((250 - Result.Count) <= 0)
						ToastMessage = AppResources.refine_your_search;
				}
				else if (listResult.Item3 != null)
				{
					// A server error toast appears only when Item3 is not null. A failed result
					// with null Item3 returns an empty list silently.
					ToastMessage = AppResources.network_server_error;
				}

            }
            catch (Exception)
            {
            }
			// Exceptions are swallowed, so whatever was collected before the failure is returned.
			return Result;
        }

		#endregion
	}
}
