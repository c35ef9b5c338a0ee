/*
 * Runs an inventory check at one location. Three tabs list the location's assets as not found,
 * unidentified and found, each filled from a local database query built by the where-clause
 * override, and assets move between them as codes are scanned, typed or tapped. Init loads the
 * location, reuses or creates the active DBInventoryCheck row and starts an asset download job.
 * Scanned codes reach PerformInventoryCheckForCode either directly or through a tag queue drained
 * by ProcessTagQueue. Codes not found locally are stored as unidentified placeholders and sent in
 * batches to a server lookup by ProcessUnidentifiedTags, which fills in the local rows from the
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;
using Newtonsoft.Json;
using OnTrack.Utility.Messages;
using IOTConnected;
using MvvmCross.Platform;
using OnTrack.Model.BackgroundJobsLayer;
using Acr.UserDialogs;
using OnTrack.DataAccessLayer;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.DataLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel.Localize;
using System.Globalization;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// Lists DBAssets rows; the base class asks this class for the where clause, joins, search
	/// columns and sort order of each tab.
	/// </summary>
	public class CheckInventoryViewModel : BaseAssetsListViewModel<DBAssets>
	{
		#region Stataments

		private readonly IMvxMessenger mvxMessanger;
        private IDBManagerService mDBManagerService;

        /// <summary>
        /// Token for the quantity dialog's reply; it is kept so the subscription can be dropped
        /// after the first reply arrives.
        /// </summary>
        private MvxSubscriptionToken _tokenQuantityChanged;
        /// <summary>
        /// Running ProcessUnidentifiedTags task; a new one is started only when this is null or
        /// finished, so a single lookup loop drains UnidentifiedTagRequests at a time.
        /// </summary>
        private Task UnidentifiedTagProcessor;
        private MvxSubscriptionToken _tokenEllipsesMenuMessage;
        private MvxSubscriptionToken _tokenQuantityEditMessage;
        
        /// <summary>
        /// Set in Init; most methods read its LocationID without a null check, so they rely on Init
        /// having run with a non-null id.
        /// </summary>
        private DBLocations InventoryLocation;
        /// <summary>
        /// Asset whose quantity dialog is open; OnQuantityChanged applies the reply to it.
        /// </summary>
        private DBAssets CurrentAssetData;
        /// <summary>
        /// Active inventory check row for the location; it is passed to the summary screen.
        /// </summary>
        private DBInventoryCheck _inventoryCheck;
        /// <summary>
        /// Row whose right button was last tapped; GetEllipsisMenuCriteria reads it.
        /// </summary>
        private DBAssets SelectedItem;

		/// <summary>
		/// Set while ProcessTagQueue drains the queue, so a second call returns at once instead of
		/// draining in parallel.
		/// </summary>
		private bool _processingTags;
		#endregion

		//=====================================================================
		#region Constructors

		public CheckInventoryViewModel (IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs,
                                        INetworkService _networkService, IDBManagerService _dBManagerService) :

                                              base(iMvxMessanger, _userDialogs, _networkService)
		{
            // The title is replaced by the location's display name in Init when a location id is
            // given.
            this.NavigationTitle = AppResources.check_inventory;
            this.PlaceHolderText = AppResources.search_asset;

            mvxMessanger = iMvxMessanger;
            mDBManagerService = _dBManagerService;

            this.EnableSearch = true;
            this.IsTabsSupported = true;
            this.IsFloatingButtonVisible = true;
            this.IsScanningSupported = true;
            this.DisplayTagsList = false;
            this.EnableEllipsisMenu = true;

            this.CurrentRfidFlow = OTConstants.RfidFlow.CHECK_INVENTORY;
            this.FloatingButtonImageName = "ic_action_forward";
            // Tab order matters: indexes 0, 1 and 2 map to Not Found, Unidentified and Found in
            // GetFormattedWhereClause, OnItemClick and UpdateFloatingButtonVisibility.
            this.Tabs.Add(new Tab { ImageName = "unresolved", IsSelected = true });
            this.Tabs.Add(new Tab { ImageName = "issue" });
            this.Tabs.Add(new Tab { ImageName = "resolved" });

            // On an AT reader the barcode menu opens scan-mode selection first; on other devices
            // it starts scanning directly.
            this.Menus.Add(new MenuItem
            {
                ImageName = "barcode",
                Command = OTUtilities.IsATReader() ? this.SelectScanModeCommand : this.StartScanningCommand,
                IsOnlineOnly = false
            });
        }

        /// <summary>
        /// With a null id no location, check row or download is set up, and only the offline scan
        /// start below runs.
        /// </summary>
        public void Init(string checkInventoryLocationId)
        {
            if (checkInventoryLocationId != null) 
            {
                this.InventoryLocation = mDBManagerService.GetLocationByID(checkInventoryLocationId);
                this.NavigationTitle = this.InventoryLocation.FormattedDisplayNameSingleLine;
                // Watches tab changes so the floating button state follows the tab counts.
                this.PropertyChanged += Handle_PropertyChanged;

                // An existing active check is reused for this location; a new row is made only
                // when none exists.
                _inventoryCheck = Mvx.Resolve<IDBManagerService>().GetActiveInventoryCheckForLocation(InventoryLocation.LocationID);
                if (_inventoryCheck == null)
                {
                    MakeInventoryCheckEntryInDatabase();
                }
                else
                {
                    string InventoryCheckTime = OTUtilities.GetCurrentTotalMilliseconds();

					_inventoryCheck.LastUpdatedDate = Mvx.Resolve<ILocalize>().GetServerSupportedDate(InventoryCheckTime);
                    // The existing row is written back with only LastUpdatedDate refreshed.
                    Mvx.Resolve<IDBManagerService>().Insert(_inventoryCheck);
                }

                // Starts the download only after the check row exists, since OnProgressChange
                // marks new assets against this location.
                CheckAndDownloadAssets();
            }

            // When offline no download progress arrives, so the BLE scan starts here right away.
            if (!OTUtilities.IsConnected) {
                DoStartBLEScan(null);
            }
        }

		public override void Start()
		{
			base.Start();
            
        }

		public override int RefreshListDelayMilliseconds()
		{
			// RFID readers report many tags in bursts, so the list refresh waits a fixed 700 ms
			// instead of the base delay.
			if (ScannerManager.Type == ScannerType.RFID)
			{
				return 700;
			}
			else
			{
				return base.RefreshListDelayMilliseconds();
			}
		}

		private void CheckAndDownloadAssets()
		{
			var loggedInUserSettings = OTUtilities.LoggedInUserSettings;
			// When the location equals the logged-in user's own location, the app-location job
			// runs with no argument; otherwise the job is given this location's id.
			if (loggedInUserSettings != null && this.InventoryLocation.LocationID == loggedInUserSettings.LocationID)
			{
                Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedAssetsAtAppLocationJob), null);
            }
			else
			{
                Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedAssetsAtLocationJob), this.InventoryLocation.LocationID);
            }

			// Shows what is already stored locally while the job runs.
			this.RefreshAllTabs();
		}

        private void MakeInventoryCheckEntryInDatabase()
        {
            // Looks again for an active check, so calling this when one exists leaves it
            // untouched.
            _inventoryCheck = Mvx.Resolve<IDBManagerService>().GetActiveInventoryCheckForLocation(InventoryLocation.LocationID);
            if (_inventoryCheck == null)
            {
                // One timestamp feeds both dates, so a new check starts with StartDate equal to
                // LastUpdatedDate and all counts at 0.
                string InventoryCheckTime = OTUtilities.GetCurrentTotalMilliseconds();
                _inventoryCheck = new DBInventoryCheck();
                _inventoryCheck.LocationId = this.InventoryLocation.LocationID;
                _inventoryCheck.StartDate = Mvx.Resolve<ILocalize>().GetServerSupportedDate(InventoryCheckTime);
                _inventoryCheck.LastUpdatedDate = Mvx.Resolve<ILocalize>().GetServerSupportedDate(InventoryCheckTime);
                _inventoryCheck.TotalAssetCount = 0;
                _inventoryCheck.FoundAssetCount = 0;
                _inventoryCheck.UnidentifiedAssetCount = 0;
                Mvx.Resolve<IDBManagerService>().Insert(_inventoryCheck);
            }
        }

		/// <summary>
		/// Reacts only to the tab index and tab layout properties, which can change the tab counts
		/// the button depends on.
		/// </summary>
		void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("SelectedTabIndex") || e.PropertyName.Equals("RefreshTabLayout"))
			{
				this.UpdateFloatingButtonVisibility();
			}
		}

		#endregion

		//=====================================================================
		#region View Communication Methods

		public override void OnProgressChange(ProgressBarMessage msg)
		{
			// Ignores messages with no API name and any that arrive after the view model is
			// disposed.
			if (string.IsNullOrWhiteSpace(msg?.mTuple?.Item1) || this.IsDisposed)
			{
				return;
			}

			// Only progress for the APIs named in ShowProgressForAPI is handled, so downloads
			// started by other screens are skipped.
			if (this.ShowProgressForAPI() != null && this.ShowProgressForAPI().Contains(msg.mTuple.Item1))
			{
                // Newly downloaded assets get their inventory check status set before the base
                // refresh, so they appear in the right tab.
                Mvx.Resolve<IDBManagerService>().SetInventoryCheckStatusForNewAssetsAtLocation(this.InventoryLocation.LocationID);

                base.OnProgressChange(msg);

				this.UpdateFloatingButtonVisibility();

				// When the tuple's second item is false and BLE scanning is on, the scan is
				// started again.
				if (msg.mTuple != null && !msg.mTuple.Item2)
				{
					if (this.IsBLEScanning)
					{
						DoStartBLEScan(null);
					}
				}
			}
		}

		/// <summary>
		/// Enables the button when any tab count parses as greater than zero. For example, counts
		/// "0", "2", "0" enable it, and all "0" disable it.
		/// </summary>
		public void UpdateFloatingButtonVisibility()
		{
			// While a search string is set, the button keeps its current state.
			if (!string.IsNullOrWhiteSpace(this.SearchString))
			{
				return;
			}
			try
			{
				// The || stops at the first positive count, so "3" in tab 0 enables the button
				// even if a later tab's text would not parse.
				if (int.Parse(this.Tabs[0].Text) > 0 || int.Parse(this.Tabs[1].Text) > 0 || int.Parse(this.Tabs[2].Text) > 0)
				{
					this.IsFloatingButtonEnable = true;
					return;
				}
			}
			catch (Exception)
			{
			}

			// Reached when every count is zero or a parse throws on empty or non-numeric text.
			this.IsFloatingButtonEnable = false;
		}

		#endregion

		//=====================================================================
		#region Data Layer Interacting Methods

		public override void OnItemClick(DBAssets item)
		{
			// A tap on the not-found tab marks the asset found; taps on the other two tabs mark it
			// not found.
			switch (this.SelectedTabIndex)
			{
				case 0:
					this.MarkAssetAsFound(item);
					break;
				// An unidentified row that is tapped is set to "Not Found" and leaves the
				// unidentified tab.
				case 1:
					this.MarkAssetAsNotFound(item);
					break;
				case 2:
					// if the user clicks on resolved item, mark it back as not found.
					this.MarkAssetAsNotFound(item);
					break;
			}
		}

		/// <summary>
		/// The found-asset menu is offered only on the found tab, and only for the last
		/// right-tapped item whose AssetCategoryId is not "1".
		/// </summary>
		public override EllipsisMenuCriteria GetEllipsisMenuCriteria()
		{
			if (this.SelectedTabIndex == 2 && this.SelectedItem != null && this.SelectedItem.AssetCategoryId != "1")
			{
				return EllipsisMenuCriteria.CHECK_INVENTORY_FOUND_ASSET;
			}
			else
			{
				return base.GetEllipsisMenuCriteria();
			}
		}

		public override string GetAccessoryImageForItem(DBAssets item)
		{
			if (this.SelectedTabIndex == 1)
			{
				// Unidentified placeholders have no AssetId, so they show no accessory image.
				if (string.IsNullOrEmpty(item.AssetId))
				{
					return "";
				}
				else
				{
					return base.GetAccessoryImageForItem(item);
				}
			}
			else
			{
				return base.GetAccessoryImageForItem(item);
			}
		}

		/// <summary>
		/// Rows without an AssetId ignore the right button, so SelectedItem only holds rows that
		/// have an id.
		/// </summary>
		public override void OnRightButtonClick(DBAssets item)
		{
			if (!string.IsNullOrEmpty(item.AssetId))
			{
				this.SelectedItem = item;
				base.OnRightButtonClick(item);
			}
		}

		/// <summary>
		/// Joins the manufactures table on AssetManufactureID to bring in AssetManufactureName,
		/// which GetOrderByColumns also sorts on first.
		/// </summary>
		public override List<DBManagerService.JoinDetails> GetJoinDetails()
		{
			var outTableJoins = new List<DBManagerService.JoinDetails>();

			DBManagerService.JoinDetails jManufactures = new DBManagerService.JoinDetails(
				typeof(DBManufactures).Name, "AssetManufactureID",
				OTConstants.DBoperator.EQUALTO, "AssetManufactureID",
				new List<string>() { "AssetManufactureName" },
				new List<string>() { "AssetManufactureName" });
			outTableJoins.Add(jManufactures);

			return outTableJoins;
		}

		public override string GetFormattedWhereClause(int ForTabIndex)
		{
			// Single quotes are doubled so the id stays inside the SQL string literal; for
			// example, A'B becomes A''B.
			string locationId = this.InventoryLocation.LocationID?.Replace("'", "''");
			switch (ForTabIndex)
			{
				case 0:
					return "LocationId = '" + locationId + "' AND InventoryCheckStatus = 'Not Found'";

				case 1:
                    // The unidentified tab filters on InventoryCheckLocationId, not LocationId,
                    // because an asset that belongs elsewhere is still listed here once it is
                    // scanned at this location.
                    return "InventoryCheckLocationId = '" + locationId + "' AND InventoryCheckStatus = 'Unidentified'";

				case 2:
					return "LocationId = '" + locationId + "' AND InventoryCheckStatus = 'Found'";

				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// The returned column names are matched against the search text by the base list.
		/// </summary>
		public override List<string> GetSearchColumnList()
		{
			var outSearchColumns = new List<string>();
			string assetTableName = typeof(DBAssets).Name;

			outSearchColumns.Add("Model");
			outSearchColumns.Add("Descriptions");
			outSearchColumns.Add("ScanCode");
			outSearchColumns.Add("AlternateCode");
			outSearchColumns.Add("SerialNo");
			outSearchColumns.Add("AssetTypeName");
			outSearchColumns.Add("FriendlyName");
			outSearchColumns.Add("AssetNotes");

			return outSearchColumns;
		}

		/// <summary>
		/// Builds table-qualified columns, for example "DBManufactures.AssetManufactureName" and
		/// then "DBAssets.Model", "DBAssets.ScanCode" and "DBAssets.AlternateCode".
		/// </summary>
		public override List<string> GetOrderByColumns()
		{
			var tableName = typeof(DBAssets).Name;

			var outOrderByColumns = new List<string>();

			// Joins that are null or fail validation add no sort columns.
			foreach (var join in GetJoinDetails())
			{
				if (join == null || !join.ValidateJoinDetails())
					continue;

				if (join.OrderByColumns != null)
				{
					foreach (var column in join.OrderByColumns)
					{
						outOrderByColumns.Add($"{join.TableName}.{column}");
					}
				}
			}

			//always sort by the base table's model and codes as well to get the list in the same order.
			outOrderByColumns.Add($"{tableName}.Model");
			outOrderByColumns.Add($"{tableName}.ScanCode");
			outOrderByColumns.Add($"{tableName}.AlternateCode");

			return outOrderByColumns;
		}

        /// <summary>
        /// OnProgressChange reacts only to progress messages carrying this API name.
        /// </summary>
        public override List<string> ShowProgressForAPI()
        {
            return new List<string> { "activeAssetsAtLocation" };
        }

		/// <summary>
		/// This is async void, so callers cannot await it; the barcode delay below runs without
		/// blocking the caller.
		/// </summary>
		public override async void OnTagScanned(TagScannedMessage obj)
		{
			base.OnTagScanned(obj);
			if(!string.IsNullOrWhiteSpace(obj.Tag))
			{
				if (ScannerManager.Type == ScannerType.RFID)
				{
					// A tag already waiting in the queue is not queued again, but once it has been
					// dequeued the same tag can be queued again.
					if (!this.TagQueue.Contains(obj.Tag))
					{
						this.TagQueue.Enqueue(obj.Tag);
						OTUtilities.RunAsync(this.ProcessTagQueue()); // do not wait.
					}
				}
				else if(ScannerManager.Type == ScannerType.Barcode)
				{
                    // A barcode is handled after a one-second wait instead of going
                    // through the queue.
                    await Task.Delay(TimeSpan.FromSeconds(1));
                    this.PerformInventoryCheckForCode(obj.Tag); 
				}
				else
				{
					// Scanner types other than RFID and barcode are checked directly, with the
					// default toast and list refresh.
					this.PerformInventoryCheckForCode(obj.Tag);
				}
			}
		}

		/// <summary>
		/// Text entered in the search bar is treated like a scanned code.
		/// </summary>
		public override void OnSearchBarEnter(string searchString)
		{
			if (!string.IsNullOrWhiteSpace(searchString))
			{
                this.PerformInventoryCheckForCode(searchString);
				this.OnSearchResultDidFound(true);
			}
		}

		/// <summary>
		/// Looks up the code locally and routes the result by owner location and status. Any
		/// exception is caught and ignored, so a failed check leaves the lists unchanged. The tag
		/// queue passes true, false, false, so only assets whose AssetCategoryId is "1" are marked
		/// found there, with no toast or refresh per tag.
		/// </summary>
		public void PerformInventoryCheckForCode(string ScannedCode, bool MarkOnlyUniqueAssetsAsFound = false, bool ShowToastMessage = true, bool UpdateListUI = true)
		{
			try
			{
                // An empty result sends the code to MarkAssetCodeAsUnidentified as a new
                // placeholder.
                var AssetData = Mvx.Resolve<IDBManagerService>().GetAssetByCode(ScannedCode);
                if (AssetData != null && 0 < AssetData.Count)
                {

                    var ScannedAssetData = AssetData.FirstOrDefault();
                    // When several assets share the code, the one at this location wins; otherwise
                    // the first match is used.
                    if (1 < AssetData.Count)
                    {
                        foreach (var Asset in AssetData)
                        {
                            if (Asset.LocationId == InventoryLocation.LocationID)
                            {
                                ScannedAssetData = Asset;
                                break;
                            }
                        }
                    }

                    // Assets at this location change status only when "Not Found"; found and
                    // unidentified ones just show a toast.
                    if (ScannedAssetData.LocationId == InventoryLocation.LocationID)
                    {
                        switch (ScannedAssetData.InventoryCheckStatus)
                        {
                            case "Not Found":
                                MarkAssetAsFound(ScannedAssetData, MarkOnlyUniqueAssetsAsFound, ShowToastMessage, UpdateListUI);
                                break;
                            case "Found":
                                if (ShowToastMessage)
                                {
                                    InvokeOnMainThread(() =>
                                    {
                                        ToastMessage = AppResources.check_inventory_asset_already_found;
                                    });
                                }
                                break;
                            // RFID reads skip this toast, as in MarkAssetAsUnidentified, since the
                            // same tag can be read many times.
                            case "Unidentified":
                                if (ShowToastMessage && ScannerManager.Type != ScannerType.RFID)
                                {
                                    InvokeOnMainThread(() =>
                                    {
                                        this.ToastMessage = string.Format(AppResources.check_inventory_asset_not_found, ScannedCode, this.InventoryLocation?.LocName);
                                    });
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // An asset from another location that is already unidentified here is not
                        // stored again; any other is recorded as unidentified at this location.
                        if (ScannedAssetData.InventoryCheckStatus == "Unidentified" && ScannedAssetData.InventoryCheckLocationId == this.InventoryLocation.LocationID)
                        {
                            if (ShowToastMessage && ScannerManager.Type != ScannerType.RFID)
                            {
                                InvokeOnMainThread(() =>
                                {
                                    this.ToastMessage = string.Format(AppResources.check_inventory_asset_not_found, ScannedCode, this.InventoryLocation?.LocName);
                                });
                            }
                        }
                        else
                        {
                            MarkAssetAsUnidentified(ScannedAssetData, ShowToastMessage, UpdateListUI);
                        }
                    }
                }
                else
                {
                    // The code matches no local asset, so a placeholder is created and queued for
                    // the server lookup.
                    MarkAssetCodeAsUnidentified(ScannedCode, ShowToastMessage, UpdateListUI);
                }
            }
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets the status to "Found", saves it, and for assets whose AssetCategoryId is not "1"
		/// opens the quantity dialog.
		/// </summary>
		private void MarkAssetAsFound(DBAssets asset, bool MarkOnlyUniqueAssets = false, bool ShowToastMessage = true, bool UpdateListUI = true)
		{
			if(asset == null)
				return;
			
			// An asset that is already found is only reported with a toast and is not written
			// again.
			if (asset.InventoryCheckStatus == "Found")
			{
                if (ShowToastMessage)
                {
                    InvokeOnMainThread(() =>
                    {
						ToastMessage = AppResources.check_inventory_asset_already_found;
                    });
                }
			}
			else
			{
                asset.InventoryCheckStatus = "Found";
				// For these assets the counted quantity comes from the dialog, so it is reset to
				// "0" first.
				if(asset.AssetCategoryId != "1")
				{
					// With MarkOnlyUniqueAssets set, the method returns before the database update
					// and no dialog opens; the status change stays only on this object.
					if(MarkOnlyUniqueAssets)
						return;
					else
						asset.InventoryQty = "0";
				}

                Mvx.Resolve<IDBManagerService>().Update(asset);

                if (asset.AssetCategoryId != "1")
				{
					// Stores the asset and subscribes before opening the dialog, so the reply
					// finds both in place.
					this.CurrentAssetData = asset;
					this.SubscribeQuantityChangedMessage();
                    ShowViewModel<TransferItemQtyViewModel>(new { ShowDialoug = "ShowDialoug",
                                                                  quantityCriteria = QuantityCriteria.INVENTORY_QUANTITY,
                                                                  ScanCode = asset.ScanCode,
                                                                  AlternateCode = asset.AlternateCode,
                                                                  AssetCategory = asset.AssetCategoryId,
                                                                  manufactureModel = asset.ManufacturerAndModelString,
                                                                  description = asset.Descriptions,
                                                                  unit = asset.MeasuredUnit
                                                                });
				}

                // Batch callers pass false and refresh once at the end instead.
                if (UpdateListUI)
                {
                    this.RefreshAllTabs();
                }

                if (ShowToastMessage)
                {
                    InvokeOnMainThread(() =>
                    {
						ToastMessage = AppResources.check_inventory_asset_found;
                    });
                }
			}
		}

		/// <summary>
		/// Does nothing when the asset is already "Not Found"; otherwise it resets the quantity
		/// where needed and saves.
		/// </summary>
		private void MarkAssetAsNotFound(DBAssets asset, bool ShowToastMessage = true, bool UpdateListUI = true)
		{
			if(asset == null)
				return;
			
			// Assets whose AssetCategoryId is not "1" also drop their counted quantity back to
			// "0".
			if (asset.InventoryCheckStatus != "Not Found")
			{
                asset.InventoryCheckStatus = "Not Found";
				if (asset.AssetCategoryId != "1")
				{
					asset.InventoryQty = "0";
				}

                Mvx.Resolve<IDBManagerService>().Update(asset);

                if (UpdateListUI)
                {
                    this.RefreshAllTabs();
                }

                // No toast on the unidentified tab, where a tap means removing the row and not a
                // reverted find.
                if (ShowToastMessage && this.SelectedTabIndex != 1)
                {
                    InvokeOnMainThread(() =>
                    {
						ToastMessage = AppResources.check_inventory_asset_marked_not_found;
                    });
                }
			}
		}

		/// <summary>
		/// Builds a placeholder asset for an unknown code, stores it as unidentified, and queues
		/// the code for the server lookup.
		/// </summary>
		private void MarkAssetCodeAsUnidentified(string AssetCode, bool ShowToastMessage = true, bool UpdateListUI = true)
		{
			DBAssets asset = new DBAssets();
			asset.ScanCode = AssetCode;
			// A new GUID gives each placeholder its own AssetItemId.
			asset.AssetItemId = Guid.NewGuid().ToString();
			this.MarkAssetAsUnidentified(asset, ShowToastMessage, UpdateListUI);

			this.UnidentifiedTagRequests.Add(asset.Code);
            // Starts the lookup loop only when none is running, so codes added during a run join
            // that loop's next batch.
            if (this.UnidentifiedTagProcessor != null)
            {
                if (this.UnidentifiedTagProcessor.IsCompleted || this.UnidentifiedTagProcessor.IsCanceled || this.UnidentifiedTagProcessor.IsFaulted)
                {
                    this.UnidentifiedTagProcessor = this.ProcessUnidentifiedTags();
                }
            }
            else
            {
                this.UnidentifiedTagProcessor = this.ProcessUnidentifiedTags();
            }
		}

		/// <summary>
		/// Inserts the asset as a row tagged with this location, where the unidentified tab's where
		/// clause finds it.
		/// </summary>
		private void MarkAssetAsUnidentified(DBAssets asset, bool ShowToastMessage = true, bool UpdateListUI = true)
		{
			asset.InventoryCheckStatus = "Unidentified";
			// Tab 1 filters on this field, so the row shows here even when its LocationId points
			// elsewhere.
			asset.InventoryCheckLocationId = this.InventoryLocation.LocationID;
            Mvx.Resolve<IDBManagerService>().Insert(asset);

            if (UpdateListUI)
            {
                this.RefreshAllTabs();
            }

            if (ShowToastMessage && ScannerManager.Type != ScannerType.RFID)
            {
                InvokeOnMainThread(() =>
                {
                    this.ToastMessage = string.Format(AppResources.check_inventory_asset_not_found, asset.Code, this.InventoryLocation?.LocName);
                });
            }
		}

		/// <summary>
		/// Polls once per second and sends a batch only after a second with no new codes. For
		/// example, with 3 codes queued, a 4th arriving during the wait makes the count 4, not 3,
		/// so the loop waits another second. While offline it keeps polling as long as codes
		/// remain.
		/// </summary>
		private async Task ProcessUnidentifiedTags()
		{
			while (this.UnidentifiedTagRequests.Count > 0)
			{
				// Taking the count before the wait lets the check below tell whether new codes
				// arrived during it.
				int RequestCountBeforeWait = this.UnidentifiedTagRequests.Count;
				await Task.Delay(TimeSpan.FromSeconds(1));

				if (this.UnidentifiedTagRequests.Count == RequestCountBeforeWait && OTUtilities.IsConnected)
				{
					// The list is swapped for a new one before sending, so codes arriving during
					// the request go to the next batch.
					var requests = this.UnidentifiedTagRequests;
					this.UnidentifiedTagRequests = new List<string>();
					if (requests != null)
					{
						// Codes are sent in lower case.
						requests = requests.Select(d => d.ToLower()).ToList();
					}

					var usageRequest = new AssetsLookupRequest(requests, false, false);
					usageRequest.SuccessRequest += (sender, e) =>
					{
						var jResponse = JsonConvert.DeserializeObject<dynamic>(e.Response);

						// Only a "SUCCESS" status updates rows; a failed request changes nothing,
						// since the failure handler is empty.
						if (jResponse["response"]["stat"].ToString() == "SUCCESS")
						{
							var resultAssets = JsonConvert.DeserializeObject<List<DBAssets>>(((Newtonsoft.Json.Linq.JArray)jResponse["response"]["result"]).ToString());

							if (resultAssets.Count > 0)
							{
								// Server results are grouped by ScanCode and AlternateCode,
								// keeping the first of each pair, so each code pair updates local
								// rows once.
								foreach (var asset in resultAssets.GroupBy(x => new {x.ScanCode, x.AlternateCode}).Select(x => x.First()).ToList())
								{
									var dataFromDb = Mvx.Resolve<IDBManagerService>().GetAssetByScanCode(asset.ScanCode, asset.AlternateCode);

									// for each returned asset, update the local db.
									foreach (var localData in dataFromDb)
									{
										// Only placeholders that are unidentified at this location
										// take the server's asset details, including its AssetId.
										if (localData.InventoryCheckLocationId == this.InventoryLocation.LocationID && localData.InventoryCheckStatus == "Unidentified")
										{
											localData.Model = asset.Model;
											localData.AssetManufactureID = asset.AssetManufactureID;
											localData.ScanCode = asset.ScanCode;
											localData.AlternateCode = asset.AlternateCode;
											localData.Descriptions = asset.Descriptions;
											localData.FriendlyName = asset.FriendlyName;
											localData.AssetTypeName = asset.AssetTypeName;
											localData.AssetCategoryId = asset.AssetCategoryId;
											localData.AssetCategoryName = asset.AssetCategoryName;
											localData.AssetId = asset.AssetId;
											Mvx.Resolve<IDBManagerService>().Update(localData);
										}
									}
								}
							}

                            this.UpdateFloatingButtonVisibility();
                            this.RefreshAllTabs();
						}
					};

					usageRequest.FailedRequest += (sender, e) =>
					{
					};
					// The batch is sent only if still connected at this point.
					if(OTUtilities.IsConnected)
						await Mvx.Resolve<IAPIManagerService>().ProcessRequest(usageRequest);
				}
			}
		}

		/// <summary>
		/// Any earlier subscription is dropped first, so only one quantity reply handler is ever
		/// active.
		/// </summary>
		private void SubscribeQuantityChangedMessage()
		{
			if (this._tokenQuantityChanged != null) { this.UnsubscribeQuantityChangedMessage(); }
			this._tokenQuantityChanged = this.mvxMessanger.Subscribe<TransferQuantityMessage>(this.OnQuantityChanged);
		}

		private void UnsubscribeQuantityChangedMessage()
		{
			if (this._tokenQuantityChanged != null) { this.mvxMessanger.Unsubscribe<TransferQuantityMessage>(this._tokenQuantityChanged); }
		}

		/// <summary>
		/// Handles the quantity dialog's reply for CurrentAssetData: it closes the dialog, drops
		/// the subscription, and then stores the quantity or reverts the asset.
		/// </summary>
		private void OnQuantityChanged(TransferQuantityMessage obj)
		{
			// Asks the dialog view model to close before the reply is applied.
			ShowViewModel<TransferItemQtyViewModel>(new { DissmissDialoug = "DissmissDialoug" });
			this.UnsubscribeQuantityChangedMessage();
			if (this.CurrentAssetData == null)
			{
				return;
			}

			// A cancelled dialog or one closed without an edit reverts the asset to "Not Found".
			if (obj.IsCancelled)
			{
				this.MarkAssetAsNotFound(this.CurrentAssetData);
			}
			else if (obj.quantityEdited)
			{
				// Stored with up to three decimals in invariant culture: 2.5 gives "2.5", 4 gives
				// "4", 1.23456 gives "1.235".
				this.CurrentAssetData.InventoryQty = obj.edited_quanity.ToString("0.###", CultureInfo.InvariantCulture);
                Mvx.Resolve<IDBManagerService>().Update(this.CurrentAssetData);
                this.RefreshAllTabs();
			}
			else
			{
				this.MarkAssetAsNotFound(this.CurrentAssetData);
			}
		}

		#endregion

		#region Navigation Logic
		/// <summary>
		/// The check row is passed as JSON, since navigation parameters are plain values.
		/// </summary>
		private void ViewCheckInventorySummary()
		{
			if (_inventoryCheck != null)
			{
				ShowViewModel<CheckInventorySummaryViewModel>(new { InventoryCheck = JsonConvert.SerializeObject(_inventoryCheck), PartialProgressConfirmation = false });
			}            
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// When enabled, the button opens the summary for the current check.
		/// </summary>
		public override void OnFloatingButtonClick()
		{
			if (this.IsFloatingButtonEnable)
			{
				this.ViewCheckInventorySummary();
				// BLE scanning stops once the summary opens.
				this.DoStopBLEScane();
			}
		}

		/// <summary>
		/// Recreates the queue if the public backing field has been set to null.
		/// </summary>
		public Queue<string> TagQueue
		{
			get { return _tagQueue ?? (_tagQueue = new Queue<string>()); }
		}
		public Queue<string> _tagQueue = new Queue<string>();

		/// <summary>
		/// Codes waiting for the server lookup; ProcessUnidentifiedTags swaps it for a new list
		/// when it sends a batch.
		/// </summary>
		private List<string> UnidentifiedTagRequests = new List<string>();

		/// <summary>
		/// Drains queued tags one at a time with a 50 ms pause between them, then refreshes the
		/// tabs once.
		/// </summary>
		private async Task ProcessTagQueue()
		{
			if (_processingTags)
			{
				return;
			}
			_processingTags = true;

			while (this.TagQueue.Count > 0)
			{
				// The pause runs before each dequeue, so tags queued while draining are picked up
				// by the same loop.
				await Task.Delay(50);

				var tag = this.TagQueue.Dequeue();
				// Passes true, false, false: only assets whose AssetCategoryId is "1" are marked
				// found, with no toast and no refresh per tag.
				this.PerformInventoryCheckForCode(tag, true, false, false);
			}

			// A single refresh after the batch replaces the per-tag refreshes suppressed above.
			this.RefreshAllTabs();

			_processingTags = false;
		}
		#endregion

		public override string GetDefaultAnalyticsWorkflow()
		{
			return "CHECK_INVENTORY";
		}

		/// <summary>
		/// A BLE item's serial number goes through the same queue and de-duplication as RFID tags.
		/// </summary>
		public override void OnBLETagScanned(BLEItemMessage obj)
		{
			base.OnBLETagScanned(obj);

			if (obj.bleItem != null && !string.IsNullOrEmpty(obj.bleItem.SerialNumber))
			{
				string tag = obj.bleItem.SerialNumber;
				if (!this.TagQueue.Contains(tag))
				{
					this.TagQueue.Enqueue(tag);
					OTUtilities.RunAsync(this.ProcessTagQueue()); // do not wait.
				}
			}
		}
	}
}
