/*
 * Backs the home screen. It builds eight module tiles whose CanAccess flags come from permission
 * and connectivity checks. It keeps the header's employee name, location, maintenance icon and
 * migration countdown current through messenger subscriptions taken in Init. A tile tap flows from
 * SelectionChangeCommand through OnSelectionChanged into ExecuteSelectionCommand, which starts a
 * module job, publishes a side menu selection and navigates. Changing location uses a short-lived
 * LocationSelectedMessage subscription, and app update prompts record the user's answer on the
 * logged-in DBUsers record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ViewModel.DataModels;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.Code.Utility.Messages;
using Plugin.LatestVersion;
using OnTrack.Code.ViewModels.General;
using OnTrack.Code.Model.ServiceLayer;
using OnTrack.ViewModel.Common;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// View Model for Home View
    /// </summary>
    public class HomeViewModel : BaseViewModel
    {
        /// <summary>
        /// MvvmCross messenger subscriptions are weak by default, so each token has to stay
        /// referenced in a field for its handler to keep receiving messages.
        /// </summary>
        private MvxSubscriptionToken _tokenLocationSelected;
        private MvxSubscriptionToken _tokenLocationChange;
        private MvxSubscriptionToken _tokenUpcomingMaintenanceChange;
        /// <summary>
        /// Used by four handlers (language, permission, migration timer and its visibility); the
        /// other tokens here have their own lifetimes.
        /// </summary>
        private MvxSubscriptionToken _tokenPermissionChanged;
        /// <summary>
        /// Held only while an update dialog is open: SubscribeToForceSyncMessage sets it and
        /// OnAppUpdateDialogClick clears it after the first answer.
        /// </summary>
        private MvxSubscriptionToken _AppUpdateMessageToken;
        private IUserPreferences userPreferences;
        private IDBManagerService dbService;
        private IMvxMessenger iMvxMessenger;
        /// <summary>
        /// Store version fetched by CheckAndUpdateNewApplicationVersion; OnAppUpdateDialogClick
        /// saves it as ForVersion when the user declines the update.
        /// </summary>
        private string latestVersionNumber;
        private MvxSubscriptionToken _tokenMigrationTimerChanged;
        private MvxSubscriptionToken _tokenMigrationTimerVisibility;

        #region Properties

        /// <summary>
        /// SetResourcesStrings assigns this field directly and raises CollectionItems once after
        /// the whole list is built.
        /// </summary>
        private List<CollectionItem> collectionItems;
        public List<CollectionItem> CollectionItems
        {
            get { return collectionItems; }
            set { collectionItems = value; RaisePropertyChanged(() => CollectionItems); }
        }

        string _currentLocation;
        public string CurrentLocation
        {
            get { return _currentLocation; }
            set { _currentLocation = value; RaisePropertyChanged(() => CurrentLocation); }
        }
        
        string _timeToMigration;
        public string TimeToMigration
        {
            get
            {
                return _timeToMigration;
            }
            set
            {
                _timeToMigration = value;
                RaisePropertyChanged(() => TimeToMigration);
            }
        }
        /// <summary>
        /// Starts true so the countdown stays hidden until DisplayTimer has checked the migration
        /// record.
        /// </summary>
        bool _hideMigrationTimer = true;
        public bool HideMigrationTimer
        {
            get
            {
                return _hideMigrationTimer;
            }
            set
            {
                _hideMigrationTimer = value; RaisePropertyChanged(() => HideMigrationTimer);
            }
        }
        string _currentEmployee;
        public string CurrentEmployee
        {
            get { return _currentEmployee; }
            set { _currentEmployee = value; RaisePropertyChanged(() => CurrentEmployee); }
        }
        
        /// <summary>
        /// One-shot flag: set when ShowReleaseNoteWalkthrough shows the walkthrough, then consumed
        /// by the next CanShowWalkthrough call, which returns false once.
        /// </summary>
        bool IsBannerShown = false;
        bool _isShowMaintenance;
        public bool IsShowMaintenance
        {
            get { return _isShowMaintenance; }
            set
            {
                _isShowMaintenance = value;
                RaisePropertyChanged(() => IsShowMaintenance);
            }
        }
        public String HomeScreenHeaderColor
        {
            get
            {
                return OTColors.HOME_HEADERVIEW_TEXT_COLOR;
            }
        }

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_dbManagerService">_dbManagerService</param>
        /// <param name="_userDialogs">_userDialogs</param>
        /// <param name="_networkService">_networkService</param>
        /// <param name="_iMvxMessenger">_iMvxMessenger</param>
        public HomeViewModel(IDBManagerService _dbManagerService, IUserDialogs _userDialogs, INetworkService _networkService, IMvxMessenger _iMvxMessenger, IUserPreferences userPreferences)
            : base(_userDialogs, _networkService)
        {
            this.userPreferences = userPreferences;
            this.dbService = _dbManagerService;
            this.iMvxMessenger = _iMvxMessenger;
            // Init runs inside the constructor and reads userPreferences and iMvxMessenger, so
            // those assignments must come first.
            Init();
        }

        #region Init


        public void Init()
        {
            // IsBusy covers header setup and tile building; DisplayTimer and the migration notice
            // run after it is cleared.
            IsBusy = true;

            // LocationChangedMessage refreshes the header location, and
            // PlannedNotificationIconStatusMessage toggles the maintenance icon.
            _tokenLocationChange = Mvx.Resolve<IMvxMessenger>().Subscribe<LocationChangedMessage>(UpdateHeaderDetails);
            _tokenUpcomingMaintenanceChange = Mvx.Resolve<IMvxMessenger>().Subscribe<PlannedNotificationIconStatusMessage>(OnUpcomingMaintenanceChange);
            _tokenPermissionChanged = iMvxMessenger.Subscribe<PermissionChangedMessage>(OnPermissionChanged);
            _tokenMigrationTimerChanged = iMvxMessenger.Subscribe<MigrationTimerMessage>(OnMigrationTimerChanged);
            _tokenMigrationTimerVisibility = iMvxMessenger.Subscribe<MigrationTimerVisibilityMessage>(OnMigrationTimerVisibilityChanged);

            // The header is filled only when user settings exist. The employee name additionally
            // needs a non-blank user name and a resolved user; otherwise CurrentEmployee keeps its
            // previous value.
            if (OTUtilities.LoggedInUserSettings != null)
            {
                if (!string.IsNullOrWhiteSpace(OTUtilities.LoggedInUserSettings?.UserName))
                {
                    var user = OTUtilities.LoggedInUser;

                    if (user != null)
                        CurrentEmployee = $"{user?.FirstName} {user?.LastName}";
                }


                CurrentLocation = OTUtilities.AppLocation?.FormattedDisplayNameSingleLine;
            }
          
            // The old language subscription is cleared before a new one is taken, so the token
            // field refers to one live subscription.
            CheckAndUnsubscribeFromLanguageChangedMessage();
            _tokenLanguageChanged = Mvx.Resolve<IMvxMessenger>().Subscribe<LanguageChangedMessage>(OnLanguageChangedMessage);

            // Each tile copies SelectionChangeCommand when SetResourcesStrings builds it, so the
            // command must exist before the tiles are created; otherwise every tile would carry a
            // null command.
            SelectionChangeCommand = new MvxCommand<CollectionItem>(OnSelectionChanged);
            SetResourcesStrings();
            IsBusy = false;

            DisplayTimer();
            // One-shot notice: both preferences are reset before the message is published, so the
            // migration schedule notification is sent only once per flag being set.
            if (userPreferences.GetBool("ShowMigrationScheduleNoti"))
            {
                Mvx.Resolve<IUserPreferences>().SetBool("ShowMigrationScheduleNoti", false);
                Mvx.Resolve<IUserPreferences>().SetBool("MigrationDatesChanged", false);
                Mvx.Resolve<IMvxMessenger>().Publish<MigrationScheduleMessage>(new MigrationScheduleMessage(this, true));
            }
        }

        /// <summary>
        /// The message content is ignored; visibility is always recomputed from the stored
        /// migration record.
        /// </summary>
        private void OnMigrationTimerVisibilityChanged(MigrationTimerVisibilityMessage obj)
        {
            DisplayTimer();
        }

        /// <summary>
        /// Shows or hides the migration countdown, and only under the Elteza theme; under other
        /// themes it does nothing. The countdown is shown only while the migration status is
        /// exactly "IN_PROGRESS" and RemainingTime parses as a non-negative long. For example,
        /// "3600" shows the timer with text "3600", "-1" hides it, and a non-numeric value makes
        /// long.Parse throw, which also hides it. That leaves the generic migration message in
        /// view.
        /// </summary>
        public void DisplayTimer()
        {
            if (OTUtilities.IsEltezaTheme())
            {
                if (dbService.GetDBMigration() != null && dbService.GetDBMigration().MigrationStatus != null
                    && dbService.GetDBMigration().MigrationStatus.Equals("IN_PROGRESS"))
                {
                    try //We only display timer when MM sends a timer which is a number. Unitl number is not available , we keep displaying the generic migration message.
                    {

                        // A null RemainingTime takes the else branch without reaching long.Parse.
                        if (dbService.GetDBMigration().RemainingTime != null && long.Parse(dbService.GetDBMigration().RemainingTime) >= 0)
                        {
                            HideMigrationTimer = false;
                            RaisePropertyChanged("ShowMigrationTimer");
                            // The raw string is shown rather than the parsed number, so a value
                            // such as "0042" is displayed unchanged.
                            TimeToMigration = dbService.GetDBMigration().RemainingTime;
                        }
                        else
                            HideMigrationTimer = true;
                    }
                    catch (Exception)
                    {
                        HideMigrationTimer = true;
                        RaisePropertyChanged("HideMigrationTimer");
                    }
                }
                else
                {
                    HideMigrationTimer = true;
                    RaisePropertyChanged("HideMigrationTimer");
                    // Only a missing record or a non-IN_PROGRESS status publishes
                    // StopMigrationTimerMessage; a RemainingTime that fails to parse only hides
                    // the timer.
                    Mvx.Resolve<IMvxMessenger>().Publish<StopMigrationTimerMessage>(new StopMigrationTimerMessage(this));
                }
            }
        }

        /// <summary>
        /// Releases the two migration subscriptions taken in Init through the injected messenger;
        /// the other tokens are not touched here.
        /// </summary>
        public override void OnDisposed()
        {
            base.OnDisposed();
            if (_tokenMigrationTimerChanged != null)
            {
                iMvxMessenger.Unsubscribe<MigrationTimerMessage>(_tokenMigrationTimerChanged);
            }

            if (_tokenMigrationTimerVisibility != null)
            {
                iMvxMessenger.Unsubscribe<MigrationTimerVisibilityMessage>(_tokenMigrationTimerVisibility);
            }
        }

        /// <summary>
        /// Decision order: do nothing while the migration banner is visible, else show the
        /// migration banner if eligible. Otherwise try the walkthrough, and when it is not shown,
        /// consider the contact email prompt for new users. A shown walkthrough sets IsBannerShown
        /// so the next CanShowWalkthrough check returns false.
        /// </summary>
        public void ShowReleaseNoteWalkthrough()
        {
            //Migration Banner is already visible, return
            if (userPreferences.GetBool("MigrationBannerVisible"))
                return;

            if (CanShowMigrationBanner())
            {
                ShowMigrationBanner();
            }
            else if (!CheckAndShowWalkthrough(true))
            {
                //Get logged in user
                var user = CurrentLoggedInUser();

                //Show contact email dialog only to new users
                if (userPreferences.GetBool("IsNewUser"))
                {
                    ShowContactEmailIdPopupOrNot();
                }
            }
            else
            {
                IsBannerShown = true;
            }
        }

        /// <summary>
        /// Trimmed, case-insensitive comparison: " Admin " and "ADMIN" count as the same user. A
        /// null OTUtilities.UserName always counts as different. Username must be non-null because
        /// it is trimmed without a check.
        /// </summary>
        private bool IsDifferentUser(string Username)
        {
            if (OTUtilities.UserName != null && OTUtilities.UserName.Trim().ToLower().Equals(Username.Trim().ToLower()))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Rebuilding the tiles re-reads the AppResources titles in the new language.
        /// </summary>
        public void OnLanguageChangedMessage(LanguageChangedMessage msg)
        {
            SetResourcesStrings();
        }

        /// <summary>
        /// Rebuilding the tiles re-evaluates every Can* permission check behind the CanAccess
        /// flags.
        /// </summary>
        private void OnPermissionChanged(PermissionChangedMessage msg)
        {
            SetResourcesStrings();
        }

        /// <summary>
        /// Takes the message text as is, with no numeric check and no change to HideMigrationTimer;
        /// visibility is left to DisplayTimer.
        /// </summary>
        private void OnMigrationTimerChanged(MigrationTimerMessage msg)
        {
            TimeToMigration = msg.migrationTimer;
        }

        /// <summary>
        /// Sets localization specific string values.
        /// </summary>
        private void SetResourcesStrings()
        {
            // Runs on the main thread because it sets bound properties and replaces the bound tile
            // list.
            InvokeOnMainThread(() =>
            {
                IsShowMaintenance = false;
                bool isWarningShown = userPreferences.GetBool("MaintenanceShown");
                string displayMaintenance = userPreferences.GetString("DisplayMaintenance");
                // The icon needs both an unset MaintenanceShown flag and a DisplayMaintenance
                // value of exactly "Y"; "y" or "Yes" leaves it hidden.
                if (!isWarningShown && displayMaintenance == "Y")
                    IsShowMaintenance = true;

                // List order matters. ExecuteSelectionCommand switches on the item's position
                // found by IndexOf, not on its Index property, so a tile's position must match its
                // case number. Tiles 3, 4 and 7 are always accessible.
                collectionItems = new List<CollectionItem>
                {
                    new CollectionItem
                    {
                        ImageName = "Add_red",
                        Title = AppResources.add_item,
                        Index = 0,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = CanAddAssets()
                    },
                    new CollectionItem
                    {
                        ImageName = "Transfer_red",
                        Title = AppResources.transfer,
                        Index = 1,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = CanTrasferAssets()
                    },
                    new CollectionItem
                    {
                        ImageName = "request_home",
                        Title = AppResources.field_request,
                        Index = 2,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = CanRequestAssets()
                    },
                    new CollectionItem
                    {
                        ImageName = "Check_intentory_red",
                        Title = AppResources.check_inventory,
                        Index = 3,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = true

                    },
                    new CollectionItem
                    {
                        ImageName = "View_Assets_red",
                        Title = AppResources.view_item,
                        Index = 4,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = true
                    },
                    new CollectionItem
                    {
                        ImageName = "Identify_red",
                        Title = AppResources.identify_item,
                        Index = 5,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = CanIdentifyAssets()
                    },
                    new CollectionItem
                    {
                        ImageName = "Confirm_delivery_red",
                        Title = AppResources.confirm_delivery,
                        Index = 6,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = CanConfirmDelivery()
                    },
                    new CollectionItem
                    {
                        ImageName = "settings_home",
                        Title = AppResources.settings,
                        Index = 7,
                        SelectionCommand = SelectionChangeCommand,
                        CanAccess = true
                    }
                };

                RaisePropertyChanged(() => CollectionItems);
            });
        }

        /// <summary>
        /// Execute the action based on the collection item selection.
        /// </summary>
        /// <param name="index">index</param>
        private void ExecuteSelectionCommand(int index)
        {
            // The index comes from CollectionItems.IndexOf. A tile from a list that has since been
            // rebuilt is a different instance, yields -1, matches no case, and the tap does
            // nothing.
            switch (index)
            {
                // Cases 0, 1, 2 and 6 re-run their permission checks at tap time instead of
                // trusting the tile's CanAccess flag.
                case 0:
                    // Add Assets
                    if (CanAddAssets())
                    {
                        Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.AddAsset);
                        Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.AddAsset));
                        // Navigation to AddItemViewModel
                        ShowViewModel<AddItemViewModel>();
                    }
                    break;
                case 1:
                    // Transfer
                    if (CanTrasferAssets())
                    {
                        Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.TransferAssets);
                        Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.Transfer));
                        // Navigation goes through HandleTransfer, which opens the transfer queue
                        // flagged as coming from Home.
                        HandleTransfer();
                    }
                    break;
                case 2:
                    // Field Request
                    if (CanRequestAssets())
                    {
                        Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.FieldRequest);
                        Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.FieldRequest));
                        // Navigation to FieldRequestViewModel
                        ShowViewModel<FieldRequestViewModel>();
                    }
                    break;
                // Check Inventory has no access check and opens the location picker in
                // check-inventory mode.
                case 3:
                    // Check Inventory
                    Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.CheckInventory);
                    Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.CheckInventory));
                    // Navigation to LocationSelectionViewModel
                    ShowViewModel<LocationSelectionViewModel>(new { fromAssetTransfers = true, LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation });
                    break;
                case 4:
                    // View Asset
                    Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.ViewAssets);
                    Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.ViewAssets));
                    // Navigation to ViewItemViewModel
                    ShowViewModel<ViewItemViewModel>();
                    break;
                case 5:
                    // Identify
                    if (collectionItems[index].CanAccess)
                    {
                        Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.Identify);
                        Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.Identify));
                        // Navigation to IdentifyViewModel
                        ShowViewModel<IdentifyViewModel>();
                    }
                    break;
                case 6:
                    // Confirm Delivery
                    if (CanConfirmDelivery())
                    {
                        Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.ConfirmDelivery);
                        Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.ConfirmDelivery));
                        // HandleConfirmDelivery chooses the destination from how many locations
                        // have pending deliveries.
                        HandleConfirmDelivery();
                    }
                    break;
                // Settings only publishes the side menu selection; no module job is started.
                case 7:
                    // Settings
                    Mvx.Resolve<IMvxMessenger>().Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.Settings));
                    // Navigation to SettingsViewModel
                    ShowViewModel<SettingsViewModel>();
                    break;
            }
        }

        /// <summary>
        /// Opens the transfer queue as reached from Home, whether or not a cart is in a state other
        /// than Open: an empty queue then opens the cart.
        /// </summary>
        private void HandleTransfer()
        {
            // Counts transfer carts whose state is not Open, using a condition string built by
            // wrapping the Open state constant in quotes.
            int cartCount = Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'", null);
            if (cartCount > 0)
                ShowViewModel<TransferQueueViewModel>(new { fromHomeScreen = "true", toDismissBackgroundJob = true });
            else
                ShowViewModel<TransferQueueViewModel>(new { fromHomeScreen = "true", toDismissBackgroundJob = true });
        }

        private void HandleConfirmDelivery()
        {
            // Zero locations shows a toast and publishes Home as the side menu selection,
            // replacing the ConfirmDelivery selection published just before. One location, for
            // example ["L1"], opens ConfirmDeliveryViewModel for "L1" directly. Two or more open
            // the location picker in confirm-delivery mode.
            List<string>  locationIDs = dbService.GetDistinctLocationIDsForConfirmDelivery();
            int pendingLocationsCount = locationIDs.Count;

            if (pendingLocationsCount == 0)
            {
                ToastMessage = OnTrack.AppResources.no_pending_delivery;
                iMvxMessenger.Publish<SideMenuSelectionMessage>(new SideMenuSelectionMessage(this, ViewSection.Home));
            }
            else if (pendingLocationsCount == 1)
            {
                ShowViewModel<ConfirmDeliveryViewModel>(new { _locationId = locationIDs.FirstOrDefault() });
            }
            else
            {
                ShowViewModel<LocationSelectionViewModel>(new { fromAssetTransfers = true, LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation });
            }
        }

        /// <summary>
        /// A null item, such as from a cleared selection, is ignored.
        /// </summary>
        private void OnSelectionChanged(CollectionItem item)
        {
            if (item != null)
                ExecuteSelectionCommand(CollectionItems.IndexOf(item));
        }

        /// <summary>
        /// Gets or sets the selection change command.
        /// </summary>
        /// <value>The selection change command</value>
        public MvxCommand<CollectionItem> SelectionChangeCommand { get; set; }

        /// <summary>
        /// A message carrying unsubscribeFromLocationSelection only drops the pending picker
        /// subscription and leaves the header unchanged. Otherwise the location is reloaded by ID,
        /// and an unknown ID keeps the current header text.
        /// </summary>
        private void UpdateHeaderDetails(LocationChangedMessage msg)
        {
            if (msg == null)
                return;

            if (msg.unsubscribeFromLocationSelection)
            {
                CheckAndUnsubscribeFromLocationSelectionMessage();
                return;
            }

            var location = dbService.GetLocationByID(msg.locationID);
            if (location != null)
                CurrentLocation = location.FormattedDisplayNameSingleLine;
        }

        /// <summary>
        /// Each read of this property creates a new MvxCommand instance.
        /// </summary>
        public IMvxCommand LocationClickCommand
        {
            get
            {
                return new MvxCommand(OnLocationChange);
            }

        }

        public IMvxCommand TimerClickCommand
        {
            get
            {
                return new MvxCommand(OnTimerClick);
            }

        }

        /// <summary>
        /// Opens the auto-logout style ForceSync dialog only when a migration record exists;
        /// otherwise the tap does nothing.
        /// </summary>
        public void OnTimerClick()
        {
            if (dbService.GetDBMigration() != null)
                ShowViewModel<ForceSyncViewModel>(new { dialogKey = "ShowDialoug", DialogueType = SettingsViewModel.DialogueType.AutoLogoutPopup });
        }


        /// <summary>
        /// Offline, only a toast is shown. Online, the paged locations job starts, and the
        /// selection subscription is taken before navigating so the picker's answer is not missed.
        /// </summary>
        private void OnLocationChange()
        {
            if (OTUtilities.IsConnected)
            {
                Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedLocationsJob), null);
                SubscribeToLocationSelectionMessage();
                ShowViewModel<LocationSelectionViewModel>(new { locationSelectionType = OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation });
            }
            else
            {
                ToastMessage = OnTrack.AppResources.cannot_change_current_location;
            }
        }

        /// <summary>
        /// Only UserDefaultLocation selections are handled; any other type is ignored and the
        /// subscription stays active. The handler then unsubscribes, updates the header, and clears
        /// cached assets of the old location for this employee. It saves the new location and
        /// reloads assets for it.
        /// </summary>
        private void OnLocationSelectedMessage(LocationSelectedMessage obj)
        {
            if (obj == null)
                return;

            if (obj.locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation)
            {
                IsBusy = true;
                CheckAndUnsubscribeFromLocationSelectionMessage();

                var newLocation = obj.selectedLocation;

                // A picker closed without a choice ends here; the subscription is already gone, so
                // a later selection is not processed.
                if (newLocation == null)
                {
                    IsBusy = false;
                    return;
                }

                if (newLocation != null)
                    CurrentLocation = newLocation.FormattedDisplayNameSingleLine;

                var userSettings = OTUtilities.LoggedInUserSettings;

                if (userSettings != null)
                {
                    var currentLocationID = userSettings.LocationID;
                    if (!string.IsNullOrWhiteSpace(userSettings.UserName))
                    {
                        var user = OTUtilities.LoggedInUser;
                        if (user != null)
                        {
                            string currentEmployeeID = user.EmployeeID;
                            if (!string.IsNullOrWhiteSpace(currentLocationID) && !string.IsNullOrWhiteSpace(currentEmployeeID))
                                dbService.DeleteAssetsByLocation(currentLocationID, currentEmployeeID);
                        }
                    }
                    // The new LocationID is written only when a previous location ID exists; with
                    // a blank one, the settings are saved unchanged.
                    if (!string.IsNullOrWhiteSpace(currentLocationID))
                    {
                        // Paged API progress for the old location is cleared only when
                        // CanDeleteAssetsAtLocation allows it, keyed by user name and
                        // "activeAssetsAtLocation".
                        if (dbService.CanDeleteAssetsAtLocation(currentLocationID))
                            dbService.DeletePagedAPIInfo(OTUtilities.UserName, "activeAssetsAtLocation", currentLocationID);

                        userSettings.LocationID = newLocation.LocationID;
                    }


                    dbService.Update(userSettings);
                }

                Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.AssetsAtLocation);

                IsBusy = false;


                // Every LocationChangedMessage subscriber, including UpdateHeaderDetails here,
                // receives the new location ID after the settings are saved.
                Mvx.Resolve<IMvxMessenger>().Publish<LocationChangedMessage>(new LocationChangedMessage(this,
                                        newLocation.LocationID, false, false));
            }
        }

        /// <summary>
        /// Unsubscribing first guarantees at most one LocationSelectedMessage subscription, however
        /// many times the picker is opened.
        /// </summary>
        public void SubscribeToLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();
            _tokenLocationSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage);
        }

        /// <summary>
        /// Nulling the token makes repeated calls harmless and lets
        /// SubscribeToLocationSelectionMessage detect that nothing is pending.
        /// </summary>
        public void CheckAndUnsubscribeFromLocationSelectionMessage()
        {
            if (_tokenLocationSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
                _tokenLocationSelected = null;
            }
        }

        public IMvxCommand OverviewClickCommand
        {
            get
            {
                return new MvxCommand(OnMaintenanceButtonClick);
            }

        }

        /// <summary>
        /// The icon appears only when the message asks for it and MaintenanceShown is still false.
        /// A null message leaves the current state.
        /// </summary>
        private void OnUpcomingMaintenanceChange(PlannedNotificationIconStatusMessage msg)
        {
            if (msg == null)
                return;

            if (msg.showIcon)
            {
                if (!userPreferences.GetBool("MaintenanceShown"))
                    IsShowMaintenance = true;
                else
                    IsShowMaintenance = false;
            }
            else
                IsShowMaintenance = false;
        }

        /// <summary>
        /// The details message is published only while the icon is visible, so taps on a hidden
        /// icon do nothing.
        /// </summary>
        private void OnMaintenanceButtonClick()
        {
            if (IsShowMaintenance)
                Mvx.Resolve<IMvxMessenger>().Publish<MaintenanceDetailsShowMessage>(new MaintenanceDetailsShowMessage(this));
        }

        /// <summary>
        /// Tiles are matched by title against the current AppResources strings: Identify follows
        /// connectivity and Field Request re-runs its check. CollectionItems must already have been
        /// built by SetResourcesStrings. The change is raised for the whole list, since only item
        /// properties change.
        /// </summary>
        public override void HandleNetworkStateChange()
        {
            bool inet = OTUtilities.IsConnected;

            foreach (CollectionItem item in CollectionItems)
            {
                if (item.Title == AppResources.identify_item)
                    item.CanAccess = inet;

                if (item.Title == AppResources.field_request)
                    item.CanAccess = CanRequestAssets();
            }

            RaisePropertyChanged(() => CollectionItems);
        }

        /// <summary>
        /// Provides the true or false to show/hide the Home Migration banner
        /// </summary>
        /// <returns><c>true</c>, if can show migration banner was caned, <c>false</c> otherwise.</returns>
        public override bool CanShowMigrationBanner()
        {
            // Eligibility needs a migration record with both start and end dates plus the
            // ShowMigBannerBeforeReleaseBanner preference set.
            var dbMigration = dbService.GetDBMigration();
            if (dbMigration != null && dbMigration.MigrationStartDate != null && dbMigration.MigrationEndDate != null && userPreferences.GetBool("ShowMigBannerBeforeReleaseBanner"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Used to show the home migration banner
        /// Called when HomeView is loaded and CanShowMigrationBanner() returns true
        /// </summary>
        public override void ShowMigrationBanner()
        {
            //Create "dates_are_set" string with the start date

            var dbMigration = dbService.GetDBMigration();
            // The same conditions are checked again. The preference flips make the banner show
            // once and hand off to the banner notification flag.
            if (dbMigration != null && dbMigration.MigrationStartDate != null && dbMigration.MigrationEndDate != null && userPreferences.GetBool("ShowMigBannerBeforeReleaseBanner"))
            {
                userPreferences.SetBool("ShowMigBannerBeforeReleaseBanner", false);
                userPreferences.SetBool("ShowMigBannerNotification", true);

                string datetime = dbMigration.MigrationStartDate;
                string start = GetFormatedDateTime(datetime, false);

                ShowViewModel<MigrationBannerViewModel>(new { migrationMessage1 = start, migrationMessage2 = AppResources.check_out_new_feature });
            }
        }
        /// <summary>
        /// Provides the true or false for showing the Walkthrough/Release Notes
        /// </summary>
        /// <returns><c>true</c>, if can show walkthrough was caned, <c>false</c> otherwise.</returns>
        public override bool CanShowWalkthrough()
        {
            // Returns false exactly once after a walkthrough was shown from
            // ShowReleaseNoteWalkthrough, and true on later calls.
            if (IsBannerShown)
            {
                IsBannerShown = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the walkthrough type.
        /// Called by HomeView when the view appears and CanShowWalkthrough() returns true
        /// </summary>
        /// <returns>The walkthrough type.</returns>
        public override WalkthroughManager.WalkthroughType ShowWalkthroughType()
        {
            // Release notes are the only type this screen offers; without the upgrade flag, no
            // walkthrough is shown.
            if (UpgradeManager.IsShowReleaseNotesFlagSet())
            {
                return WalkthroughManager.WalkthroughType.ReleaseNotes;
            }

            return WalkthroughManager.WalkthroughType.None;
        }

        /// <summary>
        /// Walkthrough Completed 
        /// Called when the walkthrough completes or when user quits out of walkthrough
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="abortedBeforeCompletion">true if user quits out of walkthrough before reading all the entries</param>
        public override void WalkthroughCompleted(WalkthroughManager.WalkthroughType type, bool abortedBeforeCompletion)
        {
            // Other walkthrough types are ignored. The local flag is cleared first, then the seen
            // state is sent in the background without waiting.
            if (type == WalkthroughManager.WalkthroughType.ReleaseNotes)
            {
                UpgradeManager.ClearShowReleaseNotesFlag();
                OTUtilities.RunAsync(SetReleaseNotesSeen());
            }
        }

        /// <summary>
        /// Skipped on AT reader devices and when offline. "NA" skips the check. A null type still
        /// fetches the store version but matches neither branch. Versions are compared as exact
        /// strings. FORCED shows the dialog whenever installed and latest differ. OPTIONAL also
        /// requires that the user has not declined and that the declined version differs: with
        /// forVersion "5.0" and latest "5.0", no dialog appears.
        /// </summary>
        public async Task CheckAndUpdateNewApplicationVersion(string updateType, string forVersion, bool isNoThanksClicked)
        {
            IDeviceManager _deviceManager = Mvx.Resolve<IDeviceManager>();
            if (!_deviceManager.IsATReader() && OTUtilities.IsConnected)
            {
                if (updateType == null || updateType != "NA")
                {
                    var installedVersionNumber = CrossLatestVersion.Current.InstalledVersionNumber;
                    string packageName = _deviceManager.GetPackageName();
                    latestVersionNumber = await CrossLatestVersion.Current.GetLatestVersionNumber(packageName);
                    var isLatestAppAlreadyInstalled = installedVersionNumber == latestVersionNumber ? true : false;
                    var user = CurrentLoggedInUser();
                    if (updateType == "FORCED")
                    {
                        if (!isLatestAppAlreadyInstalled)
                        {
                            // A forced update clears any earlier decline and saves the user record
                            // before the dialog opens.
                            user.IsNoThanksClicked = false;
                            dbService.Insert(user);

                            SubscribeToForceSyncMessage();
                            ShowViewModel<ForceSyncViewModel>(new
                            {
                                dialogKey = "ShowDialoug",
                                DialogueType = SettingsViewModel.DialogueType.LocationPermissionDialogue,
                                ContactEmail = "FORCED",
                            });

                        }
                    }
                    else if (updateType == "OPTIONAL")
                    {
                        if (!isNoThanksClicked)
                        {
                            if (forVersion != latestVersionNumber)
                            {
                                if (!isLatestAppAlreadyInstalled)
                                {
                                    SubscribeToForceSyncMessage();
                                    ShowViewModel<ForceSyncViewModel>(new
                                    {
                                        dialogKey = "ShowDialoug",
                                        DialogueType = SettingsViewModel.DialogueType.LocationPermissionDialogue,
                                        ContactEmail = "OPTIONAL"
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replacing the token keeps a single ForceSyncMessage handler, so one dialog answer is
        /// handled once.
        /// </summary>
        private void SubscribeToForceSyncMessage()
        {
            UnsubscribeToForceSyncMessage();
            _AppUpdateMessageToken = iMvxMessenger.Subscribe<ForceSyncMessage>(OnAppUpdateDialogClick);
        }

        private void UnsubscribeToForceSyncMessage()
        {
            if (_AppUpdateMessageToken != null)
            {
                iMvxMessenger.Unsubscribe<ForceSyncMessage>(_AppUpdateMessageToken);
                _AppUpdateMessageToken = null;
            }
        }

        /// <summary>
        /// Accepting clears the decline and opens the store. Declining records the decline and the
        /// store version it applied to. Either way the user is saved and the subscription is
        /// dropped.
        /// </summary>
        private void OnAppUpdateDialogClick(ForceSyncMessage msg)
        {
            DBUsers dbUser = CurrentLoggedInUser();
            if (msg.IsUpdateApp)
            {
                dbUser.IsNoThanksClicked = false;
                OpenApplicationInRespectiveStore();
            }
            else
            {
                dbUser.IsNoThanksClicked = true;
                dbUser.ForVersion = latestVersionNumber;
            }
            dbService.Update(dbUser);
            UnsubscribeToForceSyncMessage();
        }

        private async Task OpenApplicationInRespectiveStore()
        {
            string packageName = Mvx.Resolve<IDeviceManager>().GetPackageName();
            Mvx.Resolve<IDeviceManager>().NavigateToRespectiveStore(packageName);
        }

        /// <summary>
        /// A SkipPopUp user never sees the dialog. Otherwise it appears only when
        /// IsTimeIntervalBetweenBounds accepts the user's PopUpFrequency against the stored snooze
        /// time, and showing it clears IsNewUser.
        /// </summary>
        private void ShowContactEmailIdDialog()
        {
            //Get logged in user
            var user = CurrentLoggedInUser();

            bool timeDisplayed = user.EmailPopUpIndicator;
            int frequency = user.PopUpFrequency;
            if (user.SkipPopUp)
            {
                OTUtilities.DebugLog("Contact Email address is unique; Do not show dialog to the user");
                return;
            }
            if (OTUtilities.IsTimeIntervalBetweenBounds(frequency, userPreferences.GetLong("ContactEmailDialogSnoozeTime"), "ContactEmailDialogSnoozeTime"))
            {
                ShowViewModel<IDMPopupViewModel>(new { dialogKey = "ShowDialoug" });
                userPreferences.SetBool("IsNewUser", false);
                RaisePropertyChanged("ShowHomeToolbarForAndroid");
                OTUtilities.DebugLog("Snooze Time satisfies the time interval; Show dialog to the user");
            }
            else
            {
                OTUtilities.DebugLog("Snooze Time does not satisfy the time interval; Do not show dialog to the user");
            }
        }

        /// <summary>
        /// Set the release notes seen for this version
        /// </summary>
        /// <returns>The release notes seen.</returns>
        private async Task SetReleaseNotesSeen()
        {
            // Wraps the request in a Task so WalkthroughCompleted can hand it to
            // OTUtilities.RunAsync.
            await ReleaseNotesSeenRequest.SetReleaseNotesSeen();
        }

        public void ShowContactEmailIdPopupOrNot()
        {
        }


        /// <summary>
        /// Called when the view appears and all delay time have passed or even if task is skipped
        /// Previously we used to call the release notes walkthrough here but since this event is not 
        /// raised until all delay task are done which means that its delayed by 5-8 seconds which 
        /// is affecting the walkthrough. Hence move it to HomeView PageAppearing function.
        /// </summary>
        public override void AssociatedViewDidAppear()
        {
            // The version check is skipped while background scanning permission still has to be
            // asked. Otherwise it runs without waiting, using the update fields stored on the
            // logged-in user.
            base.AssociatedViewDidAppear();

            //Get logged in user
            var dbUser = CurrentLoggedInUser();

            if (!OTUtilities.ShouldAskBgScanningPermission())
                OTUtilities.RunAsync(CheckAndUpdateNewApplicationVersion(dbUser.UpdateType, dbUser.ForVersion, dbUser.IsNoThanksClicked));
        }


        #endregion

        #endregion
        #endregion
    }
}
