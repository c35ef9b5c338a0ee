/*
 * Lets the user pick a location from the local database, with the selection mode set by Init
 * deciding the titles, the filters and what happens after a pick. The mode feeds the Skip* and
 * confirm-delivery properties, which shape both the list where clauses and the checks in
 * IsValidLocation. Tapping a location with matching children drills into them through
 * SelectedLocation and subLocationView, and HandleBackNavigation walks back up one level at a time
 * before it lets the view close. Typed, selected and scanned codes are looked up in
 * PerformDBCheckForLocationCode and go through the same SelectLocation path as a tap.
 */
using System;
using MvvmCross.Platform;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Model.BackgroundJobsLayer;
using Acr.UserDialogs;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using System.Threading.Tasks;
using Newtonsoft.Json;


namespace OnTrack.ViewModel
{
	public class LocationSelectionViewModel :BaseListViewModel<DBLocations>
	{
		// view properties
		public OTConstants.OTLocationSelectionType _locationSelectionType;
		/// <summary>
		/// Parent whose children are listed while drilling down, or null at the top level;
		/// ShowSubLocations compares it by reference.
		/// </summary>
		private DBLocations SelectedLocation;
		/// <summary>
		/// Base title from Init, restored by HandleBackNavigation when the view returns to the top
		/// level.
		/// </summary>
		private string Title;
		/// <summary>
		/// True while children of SelectedLocation are listed; GetFormattedWhereClause then filters
		/// by that parent instead of by hierarchy.
		/// </summary>
		bool subLocationView;
		string ToasMessageOnStart = string.Empty;
		IDBManagerService mDBManagerService;
		IMvxMessenger mIMvxMessenger;
		IDeviceManager mDeviceManager;
		IUserPreferences mUserPreferences;
		Acr.MvvmCross.Plugins.Network.INetworkService mNetworkService;

		/// <summary>
		/// Evaluated through OTUtilities.GetAppLocation on every access, since nothing here caches
		/// it.
		/// </summary>
		private DBLocations UserDefaultLocation
		{
			get
			{
				return OTUtilities.GetAppLocation(mDBManagerService,mUserPreferences);
			}
		}

		/// <summary>
		/// Only default-location mode rejects job sites, both in the list filter and in
		/// IsValidLocation.
		/// </summary>
		private bool SkipEmptyJobSites
		{
			get
			{
				return OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation == _locationSelectionType ? true : false;
			}
		}

		private bool SkipEmptyInActiveLocations
		{
			get
			{
				switch (_locationSelectionType) 
				{
					case OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation:
					case OTConstants.OTLocationSelectionType.OTLST_AssetTransferFromLocation:
					case OTConstants.OTLocationSelectionType.OTLST_AssetTransferDestinationLocation:
					case OTConstants.OTLocationSelectionType.OTLST_FieldRequestRequestForLocation:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Always true, so archived locations are rejected in IsValidLocation and excluded from
		/// both where clauses in every mode.
		/// </summary>
		private bool SkipArchivedLocations
		{
			get
			{
				return true;
			}
		}

		private bool SkipTerminals
		{
			get
			{
				switch (_locationSelectionType) 
				{
					case OTConstants.OTLocationSelectionType.OTLST_AssetCurrentLocation:
					case OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation:
					case OTConstants.OTLocationSelectionType.OTLST_FieldRequestRequestForLocation:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Null outside confirm-delivery mode; passed as the last argument to both where-clause
		/// builders.
		/// </summary>
		private List<string> ConfirmDeleveryLocationIDs
		{
			get
			{
				if (IsConfirmDelivery)
				{
					return mDBManagerService.GetDistinctLocationIDsForConfirmDelivery();
				}
				return null;
			}
		}

		private bool IsConfirmDelivery
		{
			get
			{
				return OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation == _locationSelectionType;
			}
		}

		/// <summary>
		/// Configures the view for one mode. A non-empty start toast is shown at once and cleared.
		/// The scan menu uses SelectScanModeCommand on an AT reader and StartScanningCommand
		/// otherwise. A mode missing from the switch leaves the titles and placeholder unset.
		/// </summary>
		public void Init(OTConstants.OTLocationSelectionType LocationSelectionType,string UserInfoToastMessage)
		{
			this._locationSelectionType = LocationSelectionType;
			ToasMessageOnStart = UserInfoToastMessage;
			if (!string.IsNullOrWhiteSpace(ToasMessageOnStart))
			{
				ShowInitialToastMessage(true);
			}
			this.RefreshListOnItemSelection = true;
			this.MaintainRecents = true;
			this.EnableSearch = true;
            this.IsScanningSupported = true;

            this.DisplayTagsList = true;
            this.CurrentRfidFlow = OTConstants.RfidFlow.LOCATION_SELECTION;
            
			this.Menus.Add(new MenuItem{ImageName="barcode",Command= mDeviceManager.IsATReader()? SelectScanModeCommand: StartScanningCommand, IsOnlineOnly = false});
            
			switch (LocationSelectionType) 
			{
				case OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation:
					this.NavigationTitle = AppResources.current_location;
					this.Title = AppResources.current_location;
					this.PlaceHolderText = AppResources.search_current_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_AssetCurrentLocation:
					this.NavigationTitle = AppResources.current_location;
					this.Title = AppResources.current_location;
					this.PlaceHolderText = AppResources.search_current_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation:
					this.NavigationTitle = AppResources.set_default_location;
					this.Title = AppResources.set_default_location;
					this.PlaceHolderText = AppResources.search_default_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_AssetTransferFromLocation:
					this.NavigationTitle = AppResources.from_location;
					this.Title = AppResources.from_location;
					this.PlaceHolderText = AppResources.search_from_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation:
					this.NavigationTitle = AppResources.select_location;
					this.Title = AppResources.select_location;
					this.PlaceHolderText = AppResources.search_from_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation:
					this.NavigationTitle = AppResources.select_location;
					this.Title = AppResources.select_location;
					this.PlaceHolderText = AppResources.search_from_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_AssetTransferDestinationLocation:
					this.NavigationTitle = AppResources.destination;
					this.Title = AppResources.destination;
					this.PlaceHolderText = AppResources.search_destination_location_placeholder;
					break;
				case OTConstants.OTLocationSelectionType.OTLST_FieldRequestRequestForLocation:
					this.NavigationTitle = AppResources.select_location;
					this.Title = AppResources.select_location;
					this.PlaceHolderText = AppResources.search_from_location_placeholder;
					break;
			}
		}

		public LocationSelectionViewModel(IDBManagerService _dbManagerService,IMvxMessenger iMvxMessenger,IUserDialogs _userDialogs,Acr.MvvmCross.Plugins.Network.INetworkService _networkService, IDeviceManager _deviceManager, IUserPreferences _userPreferences):base(iMvxMessenger,_userDialogs,_networkService)
		{
			mDBManagerService = _dbManagerService;
			mIMvxMessenger = iMvxMessenger;
			mDeviceManager = _deviceManager;
			mUserPreferences = _userPreferences;
			mNetworkService = _networkService;
		}


		/// <summary>
		/// With OneTimeMessage true the stored text is cleared, so later calls show nothing; with
		/// false it stays and can be shown again.
		/// </summary>
		public void ShowInitialToastMessage(bool OneTimeMessage)
		{
			if (!string.IsNullOrWhiteSpace(ToasMessageOnStart))
			{
				ToastMessage = ToasMessageOnStart;
				if(OneTimeMessage)
				ToasMessageOnStart = string.Empty;
			}
		}



		/// <summary>
		/// False when the logged-in user has no settings; HandleCheckInventory uses a true result
		/// to allow the check while offline.
		/// </summary>
		private bool IsDefaultLocation(DBLocations location)
		{
			DBSettings SettingsObject = OTUtilities.GetLoggedInUserSettings (mDBManagerService,mUserPreferences);
			if(SettingsObject !=null && SettingsObject.LocationID == location.LocationID)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps the user's own default location out of recents, since AdditionalPrecedingList
		/// already pins it first. In user-default mode nothing is added to recents at all.
		/// </summary>
		public override bool CanMarkItemAsRecent(DBLocations item)
		{
			if (_locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation||
			   (UserDefaultLocation != null && item.LocationID.Equals(UserDefaultLocation.LocationID)))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Drills into the location when ShowSubLocations finds children to show; otherwise selects
		/// it.
		/// </summary>
		public override void OnItemClick(DBLocations item)
		{
			if (ShowSubLocations(item))
			{
				ShowChildLocations(item);
			}
			else
			{
				SelectLocation(item);
			}
		}

		public override List<string> ShowProgressForAPI()
		{
			List<string> APIInProgress = new List<string>(){"locations"};
			return APIInProgress;
		}

        public bool ShowSubLocations(DBLocations location)
		{
			// The count uses the same skip filters as the list, so a location whose children are
			// all filtered out is selected directly. The reference check lets the parent row
			// pinned by AdditionalPrecedingList be selected instead of reopened. Confirm-delivery
			// mode never drills down.
			if (mDBManagerService.GetSubLocationsCount(location.LocationID, true, SkipEmptyJobSites, SkipEmptyInActiveLocations, true, SkipTerminals) > 0 && SelectedLocation != location && !IsConfirmDelivery)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// On a valid location, updates LastUsedTime and saves it, then routes by mode.
        /// User-default mode sets the time to 0. Other modes stamp the current ticks unless it is
        /// the default location; when no default location exists, the time is left unchanged. An
        /// invalid location leaves its toast from IsValidLocation and calls
        /// OnSearchResultDidFound(true).
        /// </summary>
        public void SelectLocation(DBLocations location)
		{
			if (IsValidLocation(location))
			{
				if (_locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation)
				{
					location.LastUsedTime = 0;
				}
				else
				{
					if (UserDefaultLocation !=null && !location.LocationID.Equals(UserDefaultLocation.LocationID))
					{
						location.LastUsedTime = DateTime.Now.Ticks;
					}
				}
				mDBManagerService.Update(location);

				if (_locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_AssetTransferFromLocation)
				{
					// The location is sent as a JSON string inside the navigation parameters.
					ShowViewModel<TransferDetailsViewModel>(new { transferDetails = JsonConvert.SerializeObject(location)});
				}
				else if (OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation == _locationSelectionType)
				{
					HandleCheckInventory(location);
				}
				else if (OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation == _locationSelectionType)
				{
					// Starts the confirm-delivery job before opening the delivery screen for this
					// location.
					Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.ConfirmDelivery);
					ShowViewModel<ConfirmDeliveryViewModel>(new { _locationId = location.LocationID });
				}
				else
				{
					// Other view models get the choice through this message; this view is then
					// closed with a "pop" animation, adding showCustomPage in user-default mode.
					mIMvxMessenger.Publish<LocationSelectedMessage>(new LocationSelectedMessage(this, location, _locationSelectionType));
					if (_locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation)
					{
						ShowViewModel<LocationSelectionViewModel>(new { animation = "pop", showCustomPage = true });

					}
					else
					{
						ShowViewModel<LocationSelectionViewModel>(new { animation = "pop" });
					}
				}
			}
			else
			{
				OnSearchResultDidFound(true);
			}
		}

        /// <summary>
        /// Switches into the child view of the tapped location. Clearing SearchString makes the
        /// where clause and the pinned row use this parent.
        /// </summary>
        public void ShowChildLocations(DBLocations location)
		{
			this.NavigationTitle = location.FormattedDisplayNameSingleLine;
			this.SelectedLocation = location;
			subLocationView = true;
			this.MaintainRecents = false;
			this.SearchString = "";
		}

		/// <summary>
		/// The first matching rule sets the toast and stops. For example, an archived terminal in
		/// default-location mode shows the archived message, not the terminal one.
		/// </summary>
		private bool IsValidLocation(DBLocations location)
		{
			if (location.IsLocationGroup)
			{
				ToastMessage = AppResources.location_group_no_child_message;
				return false;
			}
			else if (location.IsArchivedLocation && SkipArchivedLocations)
			{
				ToastMessage = AppResources.cannot_select_archived_location;
				return false;
			}
			else if(SkipEmptyJobSites && location.IsJobsite)
			{
				ToastMessage = AppResources.default_location_jobsite_message;
				return false;
			}
			else if (location.IsTerminal && SkipTerminals)
			{
				ToastMessage = AppResources.default_location_terminal_message;
				return false;
			}
			else if (SkipEmptyInActiveLocations && location.IsInActiveLocation)
			{
				ToastMessage = AppResources.cannot_select_inactive_location;
				return false;
			}
			else 
			{
				return true;
			}
		}

		private void HandleCheckInventory(DBLocations location)
		{
			// Works offline only for the user's default location. An existing active check for the
			// location opens its summary with PartialProgressConfirmation; otherwise a new check
			// starts.
			if (mNetworkService.IsConnected || IsDefaultLocation(location))
			{
				DBInventoryCheck activeInventoryCheck = mDBManagerService.GetActiveInventoryCheckForLocation(location.LocationID);
				if (activeInventoryCheck == null)
				{
					ShowViewModel<CheckInventoryViewModel>(new { checkInventoryLocationId = location.LocationID });
				}
				else
				{
					ShowViewModel<CheckInventorySummaryViewModel>(new { InventoryCheck = JsonConvert.SerializeObject(activeInventoryCheck), PartialProgressConfirmation = true });
				}
			}
			else
			{
				ToastMessage = AppResources.no_network_connection;
			}
		}

		/// <summary>
		/// Returns false to keep the view open while moving up a level. A location whose
		/// ParentLocID equals its own LocationID counts as a root. For the chain root A, child B,
		/// grandchild C: back from C shows B, then A, then the top list with SelectedLocation null,
		/// and the next back returns true.
		/// </summary>
		public override bool HandleBackNavigation()
		{
			bool DismissViewController = true;
			NavigationTitle = Title;
			if (SelectedLocation != null && SelectedLocation.FormattedDisplayNameSingleLine != Title)
			{
				if (SelectedLocation.ParentLocID != SelectedLocation.LocationID)
				{
					subLocationView = true;
					this.MaintainRecents = false;
					SelectedLocation = mDBManagerService.GetLocationByParentID(SelectedLocation.ParentLocID);
					NavigationTitle = SelectedLocation.FormattedDisplayNameSingleLine;
				}
				else
				{
					subLocationView = false;
					this.MaintainRecents = true;
					NavigationTitle = Title;
					SelectedLocation = null;
				}
				DismissViewController = false;

				RefreshAllTabs();
			}
			return DismissViewController;
		}




		/// <summary>
		/// With an empty search, the sub-view filters by the selected parent, and the top level
		/// uses the hierarchy except in confirm-delivery mode. A non-empty search uses neither, so
		/// it matches across all levels under the same skip filters.
		/// </summary>
		public override string GetFormattedWhereClause(int ForTabIndex)
		{
			bool WithHierarchy = false;
			bool WithValidLocationType = true;
			string parentLocationID = null;
			if (SearchString.ToLower().Trim().Length < 1)
			{
				if (subLocationView && SelectedLocation != null)
				{
					parentLocationID = SelectedLocation.LocationID;
				}
				else if (!IsConfirmDelivery)
				{
					WithHierarchy = true;
				}
			}

			return OnTrack.DataLayer.DBLocations.LocationsWhereClauseString(WithHierarchy,
				WithValidLocationType,
				SkipEmptyJobSites,
				parentLocationID,
				SkipEmptyInActiveLocations,
				SkipArchivedLocations,
				SkipTerminals,
				false,
				false,
				IsConfirmDelivery,
				ConfirmDeleveryLocationIDs);
		}

		/// <summary>
		/// Recents ignore hierarchy and parent, so a recent location appears regardless of the
		/// drill-down level.
		/// </summary>
		public override string GetFormattedWhereClauseForRecents(int ForTabIndex = 0)
		{
			return OnTrack.DataLayer.DBLocations.LocationsWhereClauseString(false,
				true,
				SkipEmptyJobSites,
				null,
				SkipEmptyInActiveLocations,
				SkipArchivedLocations,
				SkipTerminals,
				false,
				false,
				IsConfirmDelivery,
				ConfirmDeleveryLocationIDs);
		}

		public override List<string> GetOrderByColumns()
		{
			// Sorts by location name.
			return new List<string>() { "LocName" };
		}

		public override List<string> GetSearchColumnList()
		{
			// Search text is matched against name, display name and scan code.
			return new List<string>() { "LocName", "DisplayName","LocScanCode"};
		}

		public override void AssociatedViewDidAppear()
		{
			base.AssociatedViewDidAppear();
			// Reloads the tabs whenever the view appears, so saves such as LastUsedTime show up in
			// the lists.
			RefreshAllTabs();
		}

        /// <summary>
        /// Row pinned above the list when there is no search text. In the child view it is the
        /// parent, unless it is a group, which cannot be selected. At the top level it is the
        /// user's default location, except in confirm-delivery mode. Returns null otherwise.
        /// </summary>
        public override System.Collections.ObjectModel.ObservableCollection<DBLocations> AdditionalPrecedingList()
        {
            if (SearchString.ToLower().Trim().Length < 1)
            {
                if (subLocationView && SelectedLocation != null)
                {
                    if(!SelectedLocation.IsLocationGroup)
                    {
                        ObservableCollection<DBLocations> p = new ObservableCollection<DBLocations>();
                        p.Add (SelectedLocation);
                        return p;
                    }
                }
                else if (UserDefaultLocation != null && !IsConfirmDelivery)
                {
                    ObservableCollection<DBLocations> p = new ObservableCollection<DBLocations>();
                    p.Add(UserDefaultLocation);
                    return p;
                }
                             
			}
			return null;
		}

		public override async void OnSearchBarEnter(string searchString)
		{
			// RFID scanners are skipped here. After a 500 ms delay, the code is looked up with
			// RemoveSearchString true, so a miss also calls OnSearchResultDidFound(true).
			if (ScannerManager.Type != ScannerType.RFID && !string.IsNullOrWhiteSpace(searchString))
			{
				await Task.Delay(500);
				await PerformDBCheckForLocationCode(searchString, true);
			}
		}

		public override async void OnTagSelected(TagSelectedMessage obj)
		{
			// The 500 ms delay applies only to a non-empty tag; the lookup runs either way.
			if (!string.IsNullOrWhiteSpace(obj.Tag))
			{
				await Task.Delay(500);
			}
			await PerformDBCheckForLocationCode(obj.Tag,false);
		}
		/// <summary>
		/// called when user scans tag
		/// </summary>
		/// <param name="obj"></param>
		public override async void OnTagScanned(TagScannedMessage obj)
		{
			// RFID scans and blank tags are ignored. Other scans are looked up after a 500 ms
			// delay, without clearing the search on a miss.
			if (ScannerManager.Type != ScannerType.RFID && !String.IsNullOrWhiteSpace(obj.Tag))
			{
				await Task.Delay(500);
				await PerformDBCheckForLocationCode(obj.Tag,false);
			}
		}

        public async Task PerformDBCheckForLocationCode(string ScannedCode,bool RemoveSearchString=false)
		{
			// A found location still passes through SelectLocation, so mode checks and routing
			// match a tap; a miss shows the no-results toast.
			DBLocations location = this.mDBManagerService.GetLocationByCode(ScannedCode);
			if (location != null)
			{
				SelectLocation(location);
			}
			else
			{
				ToastMessage = AppResources.no_results_found;;
				if (RemoveSearchString)
				{
					OnSearchResultDidFound(true);
				}
			}
		}
	}
}
