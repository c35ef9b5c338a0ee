/*
 * Lets the user enter quantities per location for one asset in a transfer cart, shown as location
 * rows. Init records the asset, cart and category, then FetchAssetDetails asks the server for
 * stock per location. A non-empty reply goes through SynchWithServerData and switches to online
 * mode; any other outcome runs ResetSelectedQuantitiesOffline to restore saved selections. While
 * IsBusy is set, the list query and the prepended default location yield nothing.
 * OnCurrentTextFieldEditEnd caps each entry by category and, when online, by measured quantity,
 * and OnFloatingButtonClick writes every row's text back as asset items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using System.Collections.ObjectModel;
using System.Globalization;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using Acr.UserDialogs;

namespace OnTrack.ViewModels
{
    // Asset Quantity items are displayed as Locations
    public class EditQuantityViewModel : BaseListViewModel<DBLocations>
    {
        private readonly IUserPreferences mUserPreferences;
        /// <summary>
        /// Holds the locations other than the user's default that the server reports stock for.
        /// SynchWithServerData fills it, the online where clause uses it as its current-location
        /// filter, and a count of zero with no stock at the default location triggers the
        /// cannot-transfer toast.
        /// </summary>
        private List<string> fromLocationIds;
        /// <summary>
        /// The User location is retained for future use.
        /// </summary>
        private DBLocations _userDefaultLocation;
        /// <summary>
        /// Every read reloads the row for the app's current location from the database. A change
        /// made to a returned object is kept only if that same object is inserted. The setter only
        /// stores the field, and the next read overwrites it.
        /// </summary>
        private DBLocations UserDefaultLocation
        {
            get
            {
                _userDefaultLocation = mDBManagerService.GetLocationByID(OTUtilities.AppLocation.LocationID);
                return _userDefaultLocation;
            }
            set
            {
                _userDefaultLocation = value;
            }
        }

        /// <summary>
        /// This dictionary is used to retain the asset quantity per location.
        /// </summary>
        public Dictionary<string, string> QuantityOnLocation;

        /// <summary>
        /// Enable edit quantity when the response comes from server else disable.
        /// </summary>
        private bool IsOnline;
        readonly IDBManagerService mDBManagerService;
        readonly IDeviceManager iDeviceManager;

        public EditQuantityViewModel(IDBManagerService _dbManagerService, IDeviceManager _iDeviceManager, IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService, IUserPreferences _userPreferences) : base(iMvxMessenger,_userDialogs,_networkService)
        {
            mDBManagerService = _dbManagerService;
            iDeviceManager = _iDeviceManager;
            mUserPreferences = _userPreferences;
            // The floating button saves the quantities; it is enabled once one is typed.
            IsFloatingButtonVisible = true;
        }

        /// <summary>
        /// Max edit quantity value allowed.
        /// </summary>
       private double MaxQuantity { get; set; }

        /// <summary>
        /// Holds the toast text for the limit in MaxQuantity. OnCurrentTextFieldEditEnd sets both
        /// together, and only for categories "2" and "3".
        /// </summary>
        private string MaxQuantityMsg { get; set;}


        string AssetId;
        string Code;
        string TransferCartId;
        /// <summary>
        /// Starts as "2", but Init overwrites it with its argument, which defaults to empty.
        /// </summary>
        string AssetCategoryId = "2";
        /// <summary>
        /// When any asset with location level management in transfers or inventory chosen or scanned,
        /// this method is dispatched to transfer the location quantity data for the asset. 
        /// </summary>
        /// <param name="code">Scanned or typed string.</param>
        /// <param name="assetId">Selected asset if.</param>
        public async void Init(string code = "", string assetId = "", string transferCartId = "", string assetCategoryId="")
        {
            // Set first so that the list query matches nothing and no default row is prepended
            // while quantities are being fetched.
            IsBusy = true;

            base.ToastMessage = "";
            AssetId = assetId;
            Code = code;
            TransferCartId = transferCartId;
            AssetCategoryId = assetCategoryId;
            // The location rows read their stock for this asset and cart.
            DBLocations.AssetId = assetId;
            DBLocations.TransferCartId = transferCartId;

            // Hooks the property-change handler before the fetch, so the empty message and the
            // button state follow the refresh the fetch triggers.
            InitEmpty(String.IsNullOrEmpty(code) ? assetId : code);


            // An empty code falls back to the asset id. For example, Init("", "A7") fetches for
            // "A7" with the asset-id flag true.
            await FetchAssetDetails(String.IsNullOrEmpty(code) ? assetId : code, String.IsNullOrEmpty(code));
        }


        /// <summary>
        /// Handles the offline path. It blanks the location texts for the category, then copies the
        /// selected quantity of each of this asset's cart items back into its location row, so
        /// earlier entries reappear. Clearing IsBusy at the end lets the following refresh return
        /// real rows.
        /// </summary>
        public async Task ResetSelectedQuantitiesOffline()
        {
            DBLocations.IsOnlineEditQuantity = false;
            mDBManagerService.UpdateDBLocationsTextToEmpty(string.Empty, AssetCategoryId);
            List<DBAssetItem> assetItems = mDBManagerService.GetAllAssetItemsForAssetId(AssetId,TransferCartId);
            List<DBAssetItem> filteredAssets = new List<DBAssetItem>();
            foreach (DBAssetItem assetItem in assetItems)
            {
                if (!String.IsNullOrEmpty(assetItem.SelectedQuantity))
                {
                    filteredAssets.Add(assetItem);   
                }
            }
            // When nothing has a selected quantity, busy is cleared and the method returns before
            // touching any location.
            if (filteredAssets.Count == 0)
            {
                await Task.Delay(10);
                IsBusy = false;
                return;
            }
            foreach (DBAssetItem assetItem in filteredAssets)
            {
                // Items without a location id are skipped, and so are ids that have no stored
                // location row.
                if (!String.IsNullOrEmpty(assetItem.LocationId))
                {
                    DBLocations dB_Location = mDBManagerService.GetLocationByID(assetItem.LocationId);
                    if (dB_Location != null)
                    {
                        dB_Location.Text = assetItem.SelectedQuantity;
                        if (UserDefaultLocation.LocationID.Equals(dB_Location.LocationID))
                        {
                            UserDefaultLocation.Text = assetItem.SelectedQuantity;
                        }
                        // The category is stamped on the row together with its restored text
                        // before the row is saved.
                        dB_Location.AssetCatagoryId = AssetCategoryId;
                        mDBManagerService.Insert(dB_Location);
                        await Task.Delay(10);
                    }  
                }
            }
            await Task.Delay(100);
            IsBusy = false;

        }
        /// <summary>
        /// Starts the screen for one code with nothing listed (IsBusy keeps the where clause empty)
        /// and follows the list from here on, so the empty message and the floating button update
        /// once the quantities have been fetched.
        /// </summary>
        private void InitEmpty(string code)
        {
            // Removing the handler before adding it keeps it attached only once, even when Init
            // runs again on this instance.
            PropertyChanged -= Handle_PropertyChanged;
            PropertyChanged += Handle_PropertyChanged;
        }

        /// <summary>
        /// A change to IsNoResultFound refreshes the empty-list message and image. A new
        /// ListItemSource re-checks whether any row has text, which decides if the save button is
        /// enabled.
        /// </summary>
        private void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                UpdateEmptyListMessageAndImage();
            }
            else if (e.PropertyName.Equals("ListItemSource"))
            {
                checkAndEnableFloatingButton();
            }
        }

        public override void AssociatedViewDidAppear()
        {    
            base.AssociatedViewDidAppear();
            // Enables Adjust Pan in soft keyboard mode
            this.RaisePropertyChanged("SoftInputModeAdjustPan");
            // IsOnline stays false until a non-empty server reply sets it, so the offline toast
            // can also appear while the fetch is still pending.
            if (!IsOnline)
            {
                ToastMessage = AppResources.quantity_not_displayed_offline;
            }

        }

        public override void AssociatedViewWillDisappear()
        {
            // Switches the keyboard back to resize mode as the view leaves, pairing with the
            // adjust-pan change made on appear.
            base.RaisePropertyChanged("SoftInputModeStateAdjustResize");
        }

        /// <summary>
        /// Defines where clause for fetching loadlist table contents.
        /// </summary>
        /// <returns>The formatted where clause.</returns>
        /// <param name="ForTabIndex">For tab index.</param>
		public override string GetFormattedWhereClause(int ForTabIndex=0)
        {
            // While busy, the clause filters on an empty location id, which keeps the fetched rows
            // out of the list until loading ends.
            if (IsBusy)
            {
                return "LocationID == '" + string.Empty + "'";
            }
            // ToLower and Trim make a search of only spaces count as empty. Any other search uses
            // the options with isOnlyUserLocation set and no current-location filter.
            if (SearchString.ToLower().Trim().Length >= 1)
            {
                return DBLocations.LocationsWhereClauseString( isFetchAll: false, isLocationId: true, isLocationName: false, locIds: null,
                    isLocTypeId: false, isIncludeNull: true, isIncludeEmpty: true, isNoLocation: false,
                    isOnlyUserLocation: true, isCurrentLocation: false, isCurrentLocationIds: null);
            }
            else
            {
                // When offline with a known default location, the options match the search case
                // but also set isNoLocation.
                if (!IsOnline && UserDefaultLocation != null && !String.IsNullOrEmpty(UserDefaultLocation.LocationID))
                {
                    return DBLocations.LocationsWhereClauseString( isFetchAll: false, isLocationId: true, isLocationName: false, locIds: null,
                        isLocTypeId: false, isIncludeNull: true, isIncludeEmpty: true, isNoLocation: true,
                        isOnlyUserLocation: true, isCurrentLocation: false, isCurrentLocationIds: null);
                }
                else
                {
                    // In every other case, online or without a default location, fromLocationIds
                    // becomes the current-location filter, and that filter is enabled only when
                    // IsOnline is true.
                    return DBLocations.LocationsWhereClauseString( isFetchAll: false, isLocationId: true, isLocationName: false, locIds: null,
                        isLocTypeId: false, isIncludeNull: true, isIncludeEmpty: true, isNoLocation: false,
                        isOnlyUserLocation: false, isCurrentLocation: IsOnline, isCurrentLocationIds: fromLocationIds);
                }
            }


        }

        /// <summary>
        /// Lists all the Db columns for the given table.
        /// </summary>
        /// <returns>The search column list.</returns>
		public override List<string> GetSearchColumnList()
        {
            // A search text is matched against these three location columns.
            return new List<string>() {
                "LocName",
                "DisplayName",
                "LocScanCode"
            };
        }

        /// <summary>
        /// The list of columns to be defined in order by.
        /// </summary>
        /// <returns>The order by columns.</returns>
        public override List<string> GetOrderByColumns()
        {
            // Each column is qualified with the table name, for example
            // "DBLocations.SelectedQuantityDouble".
            var tableName = typeof(DBLocations).Name;
            var orderByColumns = new List<string>();

			// When online, rows with equal selected quantity are further ordered by
			// MeasuaredQtyDouble. Because GetOrderByDescending returns true, the largest values
			// come first.
			if (IsOnline)
            {
                orderByColumns.Add(tableName + ".SelectedQuantityDouble");
                orderByColumns.Add(tableName + ".MeasuaredQtyDouble");
            }
            else
            {
                orderByColumns.Add(tableName + ".SelectedQuantityDouble");
            }

            return orderByColumns;
        }

        /// <summary>
        /// Determines whether the fetch list is of ascending or descending order.
        /// </summary>
        /// <returns><c>true</c>, if order by descending was gotten, <c>false</c> otherwise.</returns>
        public override bool GetOrderByDescending()
        {
            return true;
        }

        public override ObservableCollection<DBLocations> AdditionalPrecedingList()
        {
            // The user's default location is listed ahead of the queried rows only after loading
            // ends. Otherwise, or without a default location, the method returns null.
            if (UserDefaultLocation != null && !this.IsBusy)
            {
                ObservableCollection<DBLocations> locationsList = new ObservableCollection<DBLocations>();
                locationsList.Add(UserDefaultLocation);
                return locationsList;
            }
            return null;
        }

        public override void OnItemClick(DBLocations item)
        {
			//Left blank intentionally
        }

        /// <summary>
        /// Saves the typed quantities. It gathers each listed row's text by location id and writes
        /// it into the matching asset item for this asset and cart, creating one when none exists.
        /// It then updates the cart's transfer item and navigates with the "pop" parameter.
        /// </summary>
        public override void OnFloatingButtonClick()
        {
            base.OnFloatingButtonClick();
            this.RaisePropertyChanged("SoftInputModeStateAdjustResize");

            // The dictionary is reused across clicks, so it is emptied first to drop the
            // quantities from an earlier save.
            if (QuantityOnLocation != null)
            {
                QuantityOnLocation.Clear();
            }
            else
            {
                QuantityOnLocation = new Dictionary<string, string>();
            }

			foreach (ObservableCollection<DBLocations> dBLocations in ListItemSource)
            {
                foreach (var item in dBLocations)
                {
                    // A location id seen in more than one group keeps the first text found for it.
                    if (!QuantityOnLocation.ContainsKey(item.LocationID))
                    {
                        QuantityOnLocation.Add(item.LocationID, item.Text);
                    }
                }
            }

			foreach (KeyValuePair<string, string> dictionaryItem in QuantityOnLocation)
            {
                DBAssetItem currentassetItem = mDBManagerService.GetAssetItemFor(AssetId, dictionaryItem.Key,TransferCartId);
                if (currentassetItem != null)
                {
                    currentassetItem.SelectedQuantity = dictionaryItem.Value;
				}
				else
				{
                    // With no stored item for this location and cart, a new one is created, using
                    // the current tick count as its id and marked as an offline item.
                    currentassetItem = new DBAssetItem
                    {
                        ID = DateTime.Now.Ticks,
                        TransferCartId = TransferCartId,
                        AssetId = AssetId,
                        LocationId = dictionaryItem.Key,
                        SelectedQuantity = dictionaryItem.Value,
                        OfflineItem = "YES"
                    };
				}
                mDBManagerService.Insert(currentassetItem);
			}

            // The transfer item is recalculated only after every asset item above has been
            // written, and is then stored again.
            var itemWithSameAssetId = mDBManagerService.GetTransferItemsByAssetId(AssetId, TransferCartId);
            itemWithSameAssetId.setTotalSelectedQtyDouble();
            mDBManagerService.Insert(itemWithSameAssetId);

            // The cart's stored transfer details are deleted once the new quantities are saved.
            DBTransferDetails.DeleteTransferDetails(TransferCartId);

            ShowViewModel<EditQuantityViewModel>(new { param = "pop" });

		}

        /// <summary>
        /// Enables the save button as soon as any row in any group has non-empty text. It disables
        /// the button when none has, for example after every field is cleared.
        /// </summary>
        private void checkAndEnableFloatingButton()
        {
            foreach (ObservableCollection<DBLocations> ocdDBLocations in ListItemSource)
            {
                foreach (var item in ocdDBLocations)
                {
                    if (!String.IsNullOrEmpty(item.Text))
                    {
                        IsFloatingButtonEnable = true;
                        return;
                    }
                }
            }
            IsFloatingButtonEnable = false;
        }

		/// <summary>
		/// Validates one edited row. An empty entry is stored as is. Otherwise the text is parsed
		/// as a number and capped by category and, online, by the row's measured quantity.
		/// Overlimit or unreadable input is replaced by the cap or cleared, with a toast, before
		/// the row is stored.
		/// </summary>
		public override void OnCurrentTextFieldEditEnd(DBLocations item)
		{
			base.OnCurrentTextFieldEditEnd(item);

            // Runs before the null check so the button state follows the latest edits even when no
            // item is passed.
            checkAndEnableFloatingButton();
            if (item == null)
            {
                return;
            }

            if (String.IsNullOrEmpty(item.Text))
			{
				mDBManagerService.Insert(item);
				return;
			}

            // Category "2" caps at 1000000 and category "3" at 9999999. For example, typing
            // 1500000 for category "2" is replaced by 1000000.
            if (item.AssetCatagoryId == "2")//Assetcatagory=2 corresponds to commodities
            {
                MaxQuantity = Convert.ToDouble(1000000);
                MaxQuantityMsg = AppResources.commodity_quantity_validation_upper_limit;
            }
            else if (item.AssetCatagoryId == "3")//Assetcatagory=3 corresponds to consumables
            {
                MaxQuantity = Convert.ToDouble(9999999);
                MaxQuantityMsg = AppResources.consumable_quantity_validation_upper_limit;
            }

			string quantityString = OTUtilities.GetGenericNumberDecimalSeparatorString(item.Text);

            // Parse the string using InvariantCulture so that they
            // are parsed in us culture.
            var style = NumberStyles.AllowDecimalPoint;
            // AllowDecimalPoint on its own permits no sign, thousands separator or surrounding
            // white space. So "-3" or "1,000" fail to parse and are treated as non-numeric.
            var culture = CultureInfo.InvariantCulture;

            Double dQuantity;
            if (Double.TryParse(quantityString, style, culture, out dQuantity))
            {
	            // When offline, no measured quantity is known, so only the category cap applies.
	            // The row is stored and the method returns before the final insert.
	            if (!IsOnline)
	            {
	                if (dQuantity > MaxQuantity)
	                {
						// The cap is first written with the invariant culture, then turned into
						// the device region's decimal format for display.
						item.Text = OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(MaxQuantity.ToString(culture));
                        ToastMessage = MaxQuantityMsg;
						mDBManagerService.Insert(item);
						RefreshAllTabs();
	                }
	                mDBManagerService.Insert(item);
	                return;
	            }
				else
				{
					Double MeasuredQuantity;
                    // When online, the stored measured quantity must also parse with the same
                    // style. If it does not, the entry is cleared as though it were not a number.
                    if (Double.TryParse(item.MeasuredQty, style, culture, out MeasuredQuantity))
					{
                        // The category cap is checked before the measured limit. With measured 50
                        // and cap 1000000, typing 60 becomes 50, while typing 2000000 becomes
                        // 1000000.
                        if (dQuantity > MaxQuantity)
						{
                            item.Text = OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(MaxQuantity.ToString(culture));
							mDBManagerService.Insert(item);
							RefreshAllTabs();
							//TO hide keyboard
							RaisePropertyChanged("HideKeyboard");
                            ToastMessage = MaxQuantityMsg;
                        }
						else if (dQuantity > MeasuredQuantity)
						{
                            item.Text = OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(MeasuredQuantity.ToString(culture));
							mDBManagerService.Insert(item);
							RefreshAllTabs();
							//To hide keyboard
							RaisePropertyChanged("HideKeyboard");
							ToastMessage = AppResources.Cannot_enter_morethan_available_quantity;
						}
					}
					else
					{
						item.Text = String.Empty;
						RefreshAllTabs();
						//To hide keyboard
						RaisePropertyChanged("HideKeyboard");
						ToastMessage = AppResources.only_numbers_allowed;
					}
				}
			}
			else
			{
				// Unparseable text is cleared, the list is refreshed and the keyboard hidden
				// before the toast is shown.
				item.Text = String.Empty;
				RefreshAllTabs();
				//To hide keyboard
				RaisePropertyChanged("HideKeyboard");
				ToastMessage = AppResources.only_numbers_allowed;
			}

			// Every path that does not return earlier stores the row here, whether its text was
			// kept, capped or cleared.
			mDBManagerService.Insert(item);
		}


		/// <summary>
		/// Fetchs the asset location details.
		/// </summary>
		/// <returns>The asset location details.</returns>
		/// <param name="AssetCodeString">Asset code string.</param>
		public async Task FetchAssetDetails(string AssetCodeString, bool IsAssetId=false)
        {
            // Requests the stock per location for the code. The handlers below choose the online
            // or offline path.
            ComConQuantityRequest assetRequest = new ComConQuantityRequest(AssetCodeString);

            assetRequest.SuccessRequest += async (sender, e) =>
            {
                dynamic resultList = JsonConvert.DeserializeObject<dynamic>(e.Response);
                // A reply whose result array is missing is handled like a failed request and falls
                // back to the saved selections.
                JArray resultResp = resultList.response.result;
                if (resultResp != null)
                {
                    var comConResponse = JsonConvert.DeserializeObject<List<DBAssets>>(resultResp.ToString());

                    foreach (var comConItem in comConResponse)
                    {
                        // Each entry is stamped with the requested code and the state ONSITE
                        // before syncing.
                        comConItem.AssetId = AssetCodeString;
                        comConItem.assetStateCode = "ONSITE";
                    }
                    // An empty result array also counts as offline.
                    if (comConResponse.Count > 0)
                    {
                        // The list is emptied or created before syncing, so it holds only the
                        // locations from this reply.
                        if (fromLocationIds != null && fromLocationIds.Count>0)
                        {
                            fromLocationIds.Clear();
                        }
                        else
						{
                            fromLocationIds = new List<string>();
						}
                        // IsOnline is set before syncing and IsBusy is cleared after it. The
                        // refresh that follows therefore uses the online where clause and
                        // ordering.
                        IsOnline = true;
                        DBLocations.IsOnlineEditQuantity = true;
                        SynchWithServerData(comConResponse);//comConResponse is the available assetsItems from server matched for the given assetId
                        IsBusy = false;
                    }
                    else
                    {
                        IsOnline = false;
                        await ResetSelectedQuantitiesOffline();
                    }
                }
                else
                {
                    IsOnline = false;
                    await ResetSelectedQuantitiesOffline();
                }
            };

            assetRequest.FailedRequest += async (sender, e) =>
            {
                // A failed request falls back to the locally saved selections.
                IsOnline = false;
                await ResetSelectedQuantitiesOffline();
            };
            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(assetRequest);
            // The list is refreshed after the request finishes, online or offline.
            RefreshAllTabs();
        }
		/// <summary>
		/// Synchs the with server data.
		/// </summary>
		/// <param name="_serverAssetItem">Server asset item.</param>
		private void SynchWithServerData(List<DBAssets> _serverAssetItem)
        {
            // Keeps only entries whose state is ONSITE, WARE or TRAN. These entries drive both the
            // deletion pass and the rebuild below.
            List<DBAssets> filteredAssetList = _serverAssetItem.Where(asset => (asset.assetStateCode.Equals("ONSITE") || asset.assetStateCode.Equals("WARE") || asset.assetStateCode.Equals("TRAN"))).ToList();
            // The left join finds this asset's cart items whose location is absent from the kept
            // server entries. For example, a saved item at L5 is deleted when the server reports
            // stock only at L1 and L2.
            var assetItemsRemovalList = (from assetItem in mDBManagerService.GetAllAssetItemsForAssetId(AssetId, TransferCartId)
                    join syncLocation in filteredAssetList
                    on assetItem.LocationId equals syncLocation.LocationId into syncList
                    from syncItem in syncList.DefaultIfEmpty()
                    where syncItem == null
                    select assetItem);
            //  Removes items from local db whose locations are not in the server data.
            foreach (DBAssetItem assetItem in assetItemsRemovalList)
            {
                mDBManagerService.Delete(assetItem);
            }

            // Becomes true once the user's default location appears among the entries with stock.
            // While it stays false, a row for that location with measured quantity 0 is made after
            // the loop.
            bool isDefaultLocationNotFound = false;
            var assetItemsInsertionList = new List<DBAssetItem>();
            var locationsUpdationList = new List<DBLocations>();
            // Read once into a local because the property reloads on each access. This single
            // instance collects the default location's text and is inserted after the loop.
            var dbLocation = UserDefaultLocation;
            DBAssetItem oDBAssetItem = null;
            foreach (var asset in filteredAssetList)
            {
                // Entries whose measured quantity is not above zero are skipped entirely,
                // including one for the default location.
                if (OTUtilities.CheckStringQuantityGreaterThanZero(asset.MeasuredQty))
                {
                    // Item1 is the asset item and Item2 the stored location row, which is null
                    // when no row has that id.
                    Tuple<DBAssetItem, DBLocations> t = CreateOrUpdateAssetItem(asset);
                    if (t != null)
                    {
                        if (t.Item1 != null)
                        {
                            assetItemsInsertionList.Add(t.Item1);
                        }
                        if (t.Item2 != null)
                        {
                            locationsUpdationList.Add(t.Item2);
                        }
                    }
                    // Locations other than the default go into fromLocationIds for the online
                    // where clause.
                    if (!dbLocation.LocationID.Equals(asset.LocationId))
                    {
                        fromLocationIds.Add(asset.LocationId);
                    }
                    else if (dbLocation.LocationID.Equals(asset.LocationId))
                    {
                        DBLocations dBLocations = t.Item2;
                        // For the default location, a previously selected quantity above zero is
                        // carried over. Otherwise an RFID scanner preselects 1 on the row and the
                        // asset item, and other scanners show 1 on the row only.
                        if (OTUtilities.CheckStringQuantityGreaterThanZero(dBLocations.Text))
                        {
                            dbLocation.Text = dBLocations.Text;
                        }
                        else if (ScannerManager.Type == ScannerType.RFID)
                        {
                            dbLocation.Text = "1";
                            dBLocations.Text = "1";
                            // The stored item is preferred over the tuple's item. Because it is
                            // saved after the bulk inserts, its quantity of 1 is the last one
                            // written.
                            oDBAssetItem = mDBManagerService.GetAssetItemFor(AssetId, asset.LocationId, TransferCartId) ?? t.Item1;
                            oDBAssetItem.SelectedQuantity = "1";
                        }
                        else if (OTUtilities.CheckStringQuantityGreaterThanZero(asset.MeasuredQty))
                        {
                            dbLocation.Text = "1";
                        }
                        else
                        {
                            dbLocation.Text = "0";
                        }
                        dbLocation.AssetCatagoryId = AssetCategoryId;
                        isDefaultLocationNotFound = true;
                    }
                }

            }

            // Asset items are written first and location rows second. The default location is
            // inserted last with the text chosen in the loop, after any copy of it in
            // locationsUpdationList.
            mDBManagerService.InsertAll(assetItemsInsertionList);
            mDBManagerService.InsertAll(locationsUpdationList);
            mDBManagerService.Insert(dbLocation);
            if (oDBAssetItem != null)
            {
                mDBManagerService.Insert(oDBAssetItem); 
            }

            // When the default location had no stock on the server, only a location row built from
            // a measured quantity of 0 is saved, not its asset item. If no other location has
            // stock either, the cannot-transfer toast is shown.
            if (!isDefaultLocationNotFound)
            {
                DBAssets dBAssets = new DBAssets
                {
                    AssetId = AssetId,
                    LocationId = dbLocation.LocationID,
                    MeasuredQty = "0"
                };

                Tuple<DBAssetItem, DBLocations> t = CreateOrUpdateAssetItem(dBAssets);
                mDBManagerService.Insert(t.Item2);
                UserDefaultLocation.Text = "";
                if (fromLocationIds.Count == 0)
                {
                    ToastMessage = AppResources.cannot_transfer_commodity_lessthan_0_or_1;
                }
            }
        }

        /// <summary>
        /// Updates or builds the asset item for one server entry and mirrors its selection into the
        /// stored location row, saving neither; the caller decides what to insert. An existing item
        /// takes the new measured quantity, and its selection is replaced by that quantity when
        /// IsValueOneGreaterThanValueTwoInStrings reports the selection as larger.
        /// </summary>
        private Tuple<DBAssetItem, DBLocations> CreateOrUpdateAssetItem(DBAssets _asset)
        {
            DBAssetItem assetItem = mDBManagerService.GetAssetItemFor(AssetId, _asset.LocationId,TransferCartId);
            DBLocations oDBLocations = mDBManagerService.GetLocationByID(_asset.LocationId);
            if (assetItem != null)
            {
                assetItem.MeasuredQty = _asset.MeasuredQty;
                if (OTUtilities.IsValueOneGreaterThanValueTwoInStrings(assetItem.SelectedQuantity, _asset.MeasuredQty))
                {
                    assetItem.SelectedQuantity = _asset.MeasuredQty;
                }
            }
            else
            {
                //Create New Asset Item
                assetItem = new DBAssetItem
                {
                    ID = DateTime.Now.Ticks,
                    AssetId = AssetId,
                    LocationId = _asset.LocationId,
                    MeasuredQty = _asset.MeasuredQty,
                    SelectedQuantity = String.Empty,
                    TransferCartId = TransferCartId
                };
            }
            // The location text shows the item's selection, or empty when there is none. The
            // measured quantity is parsed with the current culture, and when parsing fails
            // MeasuaredQtyDouble keeps its previous value.
            if (oDBLocations != null)
            {
                if (String.IsNullOrEmpty(assetItem.SelectedQuantity))
                {
                    oDBLocations.Text = String.Empty;
                }
                else
                {
                    oDBLocations.Text = assetItem.SelectedQuantity;
                }
                oDBLocations.AssetCatagoryId = AssetCategoryId;
                Double measuredQty;
                if (Double.TryParse(_asset.MeasuredQty, out measuredQty))
				{
                    oDBLocations.MeasuaredQtyDouble = measuredQty;
				}
            }
            return new Tuple<DBAssetItem,DBLocations>(assetItem, oDBLocations);
        }

        private void UpdateEmptyListMessageAndImage()
        {
            // Acts only when the list is empty, and the connection state picks the message and
            // image. When results exist, the message and image are left unchanged.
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

    }
}
