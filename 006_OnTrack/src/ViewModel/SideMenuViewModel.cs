/*
 * Builds and maintains the side menu as a list of sections, each a list of menu items, plus the
 * subset shown on the home screen, and turns menu and local-notification selections into
 * navigation. The menu is rebuilt from scratch by SetResourcesStrings on the main thread whenever
 * a subscribed message arrives: language, feature toggles, permissions, location, maintenance
 * announcements and migration status. User, tenant and location titles are cached in fields so
 * that each rebuild reuses the latest values. A planned-maintenance announcement is mirrored into
 * user preferences so that a new instance can restore it until its end time. Each subscription
 * made on creation is released in OnDisposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.ViewModel.DataModels;
using Plugin.LocalNotifications;
using OnTrack.DataAccessLayer;
using Acr.UserDialogs;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;
using OnTrack.Utility;
using OnTrack.DataLayer;
using Plugin.DeviceInfo;
using Newtonsoft.Json;
using MvvmCross.Plugins.File;
using Plugin.LatestVersion;
using OnTrack.Code.ViewModels.AddAsset;
using OnTrack.Code.ViewModels.General;
using OnTrack.ViewModels;
using OnTrack.Code.Utility.Messages;
using OnTrack.ViewModel.Common;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// Dialog and network services go to the base class. Everything else the menu needs comes
    /// through the constructor or from the static OTUtilities and OTConstants state.
    /// </summary>
    public class SideMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Subscription tokens are kept in fields because disposing a token ends its subscription,
        /// and OnDisposed needs each one to unsubscribe.
        /// </summary>
        MvxSubscriptionToken _tokenLocationSelected, _tokenLocationChange, _tokenLatestNotifications, _tokenAnnouncement;
        /// <summary>
        /// Static so that only one instance at a time reacts to MaintenanceDetailsShowMessage. Each
        /// new instance disposes the previous token and takes over.
        /// </summary>
        static MvxSubscriptionToken _tokenShowMaintenanceDetails;
        /// <summary>
        /// Records which instance owns the static token, so that disposing an older instance does
        /// not tear down the subscription a newer one made.
        /// </summary>
        static SideMenuViewModel _maintenanceDetailsOwner;
        IOTJobManagerService _jobManager;
        MvxSubscriptionToken _tokenNotificationClick, _tokenConfirmDelivery, _tokenFeaturesDownloadCompleted, _tokenPermissionChanged, _tokenOnMigrationStatusRFE, _tokenOnMigrationBannerNotiFication;

        IMvxMessenger iMvxMessenger;
        IUserPreferences iUserPreferences;
        IDeviceManager iDeviceManager;
        IDBManagerService dbService;


        public LoginViewModel LoginModel;
        /// <summary>
        /// The three titles of the user-account section, kept here because each rebuild creates new
        /// MenuViewItem objects and reads their titles from these fields.
        /// </summary>
        string mDisplayName;
        string mLocationName;
        string mUserFullName;

        /// <summary>
        /// Holds the last value reported by FeatureDownloadCompletedMessage.
        /// </summary>
        bool IsFeatureToggleDownLoadComplated;

        /// <summary>
        /// Section order is fixed by SetResourcesStrings. Index 0 is always the user-account
        /// section, which OnLocationChange indexes into directly.
        /// </summary>
        List<List<MenuViewItem>> sectionItems;
        /// <summary>
        /// The setter raises a change only when a new list is assigned. SetResourcesStrings clears
        /// and refills the existing list in place, so each caller raises SectionItems itself
        /// afterwards.
        /// </summary>
        public List<List<MenuViewItem>> SectionItems {
            get { return sectionItems; }
            set
            {
                sectionItems = value;
                RaisePropertyChanged(() => SectionItems);
            }
        }

        /// <summary>
        /// Replaced with a new list on every rebuild. Its items are the same objects as those in
        /// the side-menu sections.
        /// </summary>
        List<MenuViewItem> homeScreenMenuItems;
        public List<MenuViewItem> HomeScreenMenuItems => homeScreenMenuItems;

        /// <summary>
        /// Set to true only by OnLocationChange after a location lookup succeeds. Initialize resets
        /// it to false.
        /// </summary>
        bool _locationChanged = false;
        public bool LocationChanged
        {
            get
            {
                return _locationChanged;
            }
            set
            {
                _locationChanged = value;
                RaisePropertyChanged(() => LocationChanged);
            }
        }

        /// <summary>
        /// The announcement currently in effect. Null means no maintenance; SetResourcesStrings and
        /// IsMaintenanceEnable treat only a display status of "Y" as active.
        /// </summary>
        public Announcement announcement;

        /// <summary>
        /// The services must be stored before Initialize runs, because Initialize subscribes
        /// through the messenger and builds the menu through the database, device and preference
        /// services.
        /// </summary>
        public SideMenuViewModel(IOTJobManagerService _otJobManager, IDBManagerService _dbManagerService, IUserDialogs _userDialogs
                                 , INetworkService _networkService, IMvxMessenger _mvxMessenger, IUserPreferences _userPreferences, IDeviceManager _deviceManager)
                                : base(_userDialogs, _networkService)
        {
            dbService = _dbManagerService;

            _jobManager = _otJobManager;

            iMvxMessenger = _mvxMessenger;
            iUserPreferences = _userPreferences;
            iDeviceManager = _deviceManager;
            Initialize();
        }
        

        /// <summary>
        /// Subscribes to all messages and fills the cached titles from the logged-in user and app
        /// location. It then restores any saved maintenance announcement before the first menu
        /// build, so that build already includes the maintenance section.
        /// </summary>
        private void Initialize()
        {

            // Drops the subscription held by any earlier instance before this one replaces the
            // static token and claims ownership.
            CheckAndUnsubscribeFromMaintenanceShowMessage();
            _tokenShowMaintenanceDetails = iMvxMessenger.Subscribe<MaintenanceDetailsShowMessage>(OnShowMaintenanceDetails, MvxReference.Weak);
            _maintenanceDetailsOwner = this;

            _tokenLocationChange = iMvxMessenger.Subscribe<LocationChangedMessage>(OnLocationChange, MvxReference.Weak);
            _tokenLatestNotifications = iMvxMessenger.Subscribe<LatestNotificationsMessage>(OnLatestNotifications, MvxReference.Weak);
            _tokenNotificationClick = iMvxMessenger.Subscribe<NotificationClickedMessage>(OnNotificationClick);
            _tokenAnnouncement = iMvxMessenger.Subscribe<PlannedMaintenanceMessage>(onMaintenanceAnnoucement,MvxReference.Weak);
            _tokenConfirmDelivery = iMvxMessenger.Subscribe<ConfirmDeliveryMessage>(OnConfirmDeliveryNotifications, MvxReference.Weak);
            _tokenFeaturesDownloadCompleted = iMvxMessenger.Subscribe<FeatureDownloadCompletedMessage>(OnFeaturesToggleDownloadCompleted, MvxReference.Weak);
            _tokenPermissionChanged = iMvxMessenger.Subscribe<PermissionChangedMessage>(OnPermissionChanged, MvxReference.Weak);
            _tokenOnMigrationStatusRFE = iMvxMessenger.Subscribe<MigrationScheduleMessage>(OnMigrationStatusRFE);
            _tokenOnMigrationBannerNotiFication = iMvxMessenger.Subscribe<MigrationBannerMessage>(OnMigrationBannerNotification);

            // Cached titles are filled only when user settings exist; otherwise they stay null
            // until a location or initial-setup message supplies them.
            if (OTUtilities.LoggedInUserSettings != null)
            {
                var user = OTUtilities.LoggedInUser;
                if (user != null)
                {
                    var displayName = user.TenantDisplayName;
                    var domain = user.TenantDomain;
                    // The tenant display name wins; the domain is the fallback, and if both are
                    // blank mDisplayName keeps its previous value.
                    if (!string.IsNullOrWhiteSpace(displayName))
                    {
                        mDisplayName = displayName;
                    }
                    else if (!string.IsNullOrWhiteSpace(domain))
                    {
                        mDisplayName = domain;
                    }

                    var firstname = user.FirstName;
                    var lastname = user.LastName;
                    // String concatenation treats null as empty, so first name "Ann" and last name
                    // "Lee" give "Ann Lee", while a null first name gives " Lee".
                    mUserFullName = firstname + " " + lastname;
                }
                var location = OTUtilities.AppLocation;
                if (location != null)
                {
                    var displayLocationName = location.FormattedDisplayNameSingleLine;
                    // A blank formatted name leaves mLocationName unchanged rather than
                    // overwriting it with an empty title.
                    if (!string.IsNullOrWhiteSpace(displayLocationName))
                    {
                        mLocationName = displayLocationName;
                    }

                }
            }

            LocationChanged = false;

            // Unsubscribes any earlier language subscription so that repeated initialisation does
            // not leave two handlers rebuilding the menu.
            CheckAndUnsubscribeFromLanguageChangedMessage();
            _tokenLanguageChanged = iMvxMessenger.Subscribe<LanguageChangedMessage>(OnLanguageChangedMessage, MvxReference.Weak);

            // Must run before the build below, since the build decides from the announcement field
            // whether to add the maintenance section.
            SetAnnouncementDetails();

            // The build runs on the main thread because it replaces lists bound to the UI.
            InvokeOnMainThread(() =>
            {
                SetResourcesStrings();
                RaisePropertyChanged(() => SectionItems);
            });
        }


        /// <summary>
        /// Leaves the static token non-null after disposing it. The caller reassigns it straight
        /// away.
        /// </summary>
        private void CheckAndUnsubscribeFromMaintenanceShowMessage()
        {
            if (_tokenShowMaintenanceDetails != null)
            {
                iMvxMessenger.Unsubscribe<MaintenanceDetailsShowMessage>(_tokenShowMaintenanceDetails);
                _tokenShowMaintenanceDetails.Dispose();
            }
        }

        /// <summary>
        /// Releases every subscription made in Initialize, and the location-selection one through
        /// CheckAndUnsubscribeFromLanguageChangedMessage's sibling calls.
        /// </summary>
        public override void OnDisposed()
        {
            base.OnDisposed();
            if (iMvxMessenger != null)
            {
                // Tears down the shared maintenance subscription only if this instance still owns
                // it. If a newer instance has taken over, its subscription is left alone.
                if (_tokenShowMaintenanceDetails != null && _maintenanceDetailsOwner == this)
                {
                    iMvxMessenger.Unsubscribe<MaintenanceDetailsShowMessage>(_tokenShowMaintenanceDetails);
                    _tokenShowMaintenanceDetails.Dispose();
                    _tokenShowMaintenanceDetails = null;
                    _maintenanceDetailsOwner = null;
                }
                if (_tokenNotificationClick != null)
                {
                    iMvxMessenger.Unsubscribe<NotificationClickedMessage>(_tokenNotificationClick);
                    _tokenNotificationClick.Dispose();
                }
                CheckAndUnsubscribeFromLanguageChangedMessage();
                if (_tokenLocationChange != null)
                {
                    iMvxMessenger.Unsubscribe<LocationChangedMessage>(_tokenLocationChange);
                    _tokenLocationChange.Dispose();
                }
                if (_tokenLatestNotifications != null)
                {
                    iMvxMessenger.Unsubscribe<LatestNotificationsMessage>(_tokenLatestNotifications);
                    _tokenLatestNotifications.Dispose();
                }
                if (_tokenAnnouncement != null)
                {
                    iMvxMessenger.Unsubscribe<PlannedMaintenanceMessage>(_tokenAnnouncement);
                    _tokenAnnouncement.Dispose();
                }
                if (_tokenConfirmDelivery != null)
                {
                    iMvxMessenger.Unsubscribe<ConfirmDeliveryMessage>(_tokenConfirmDelivery);
                    _tokenConfirmDelivery.Dispose();
                }
                if (_tokenFeaturesDownloadCompleted != null)
                {
                    iMvxMessenger.Unsubscribe<FeatureDownloadCompletedMessage>(_tokenFeaturesDownloadCompleted);
                    _tokenFeaturesDownloadCompleted.Dispose();
                }
                if (_tokenPermissionChanged != null)
                {
                    iMvxMessenger.Unsubscribe<PermissionChangedMessage>(_tokenPermissionChanged);
                    _tokenPermissionChanged.Dispose();
                }

                if (_tokenOnMigrationStatusRFE != null)
                {
                    iMvxMessenger.Unsubscribe<MigrationScheduleMessage>(_tokenOnMigrationStatusRFE);
                    _tokenOnMigrationStatusRFE.Dispose();
                }
                if (_tokenOnMigrationBannerNotiFication != null)
                {
                    iMvxMessenger.Unsubscribe<MigrationBannerMessage>(_tokenOnMigrationBannerNotiFication);
                    _tokenOnMigrationBannerNotiFication.Dispose();
                }
            }
        }

        /// <summary>
        /// Enables or disables the identify and field-request items according to connectivity,
        /// changing the existing items in place. The next full rebuild sets CanAccess from the
        /// permission checks again, so the state set here lasts only until then.
        /// </summary>
        public void NetworkChanged()
        {
            bool isConnected = OTUtilities.IsConnected;
            foreach (List<MenuViewItem> sectionItem in SectionItems)
            {
                foreach (MenuViewItem item in sectionItem)
                {
                    // Items are matched by localized title, so this must run against a menu built
                    // in the current language.
                    if (item.Title == AppResources.identify_item || item.Title == AppResources.field_request)
                    {
                        item.CanAccess = isConnected;
                    }
                }
            }
            // Raised with a string name, unlike the expression form used elsewhere; both notify
            // bindings of SectionItems.
            RaisePropertyChanged("SectionItems");
        }

        /// <summary>
        /// A language change rebuilds every item so that titles come from the newly selected
        /// AppResources strings.
        /// </summary>
        public void OnLanguageChangedMessage(LanguageChangedMessage msg)
        {
            InvokeOnMainThread(() =>
            {
                SetResourcesStrings();
                RaisePropertyChanged(() => SectionItems);
            });
        }

        /// <summary>
        /// Rebuilds all sections from scratch, evaluating permission checks and feature state at
        /// build time. Resulting order: account (0), optional maintenance, optional migration
        /// schedule and upgrade sections, home, manage items, optional BLE, other. For example,
        /// with maintenance on and migration ready: 0 account, 1 maintenance, 2 schedule, 3
        /// upgrade, 4 home, 5 manage, then BLE if shown, then other.
        /// </summary>
        void SetResourcesStrings()
        {
            // Read on every build, so the migration sections follow whatever status the database
            // holds at that moment.
            DBMigration migrationInfo = dbService.GetDBMigration();
            // Navigation goes by Section, not by ViewModelType. The transfer item, for example,
            // carries TransferCartViewModel but is routed through HandleTransfer.
            List<MenuViewItem> manageItemSection = new List<MenuViewItem>
            {
                new MenuViewItem{Section = ViewSection.AddAsset, Title = AppResources.add_item, ViewModelType = typeof(AddItemViewModel), DefaultImage = "Add", SelectedImage="Add_red",CanAccess = CanAddAssets()},
                new MenuViewItem{Section = ViewSection.Transfer, Title = AppResources.transfer, ViewModelType = typeof(TransferCartViewModel), DefaultImage = "Transfer", SelectedImage="Transfer_red",CanAccess = CanTrasferAssets()},
                new MenuViewItem{Section = ViewSection.FieldRequest, Title = AppResources.field_request, ViewModelType = typeof(FieldRequestViewModel), DefaultImage = "request_disable", SelectedImage="request_home",CanAccess = CanRequestAssets()},
                new MenuViewItem{Section = ViewSection.CheckInventory, Title = AppResources.check_inventory, ViewModelType = typeof(CheckInventoryViewModel), DefaultImage = "Check_intentory", SelectedImage="Check_intentory_red"},
                new MenuViewItem{Section = ViewSection.ViewAssets, Title = AppResources.view_item, ViewModelType = typeof(ViewItemViewModel), DefaultImage = "View_Assets", SelectedImage="View_Assets_red"},
                new MenuViewItem{Section = ViewSection.Identify, Title = AppResources.identify_item, ViewModelType = typeof(IdentifyViewModel), DefaultImage = "Identify", SelectedImage = "Identify_red",CanAccess = CanIdentifyAssets()},
                new MenuViewItem{Section = ViewSection.ConfirmDelivery, Title = AppResources.confirm_delivery, ViewModelType = typeof(ConfirmDeliveryViewModel), DefaultImage = "Confirm_delivery", SelectedImage="Confirm_delivery_red", CanAccess = CanConfirmDelivery()}
            };

            // The order here fixes the indices OnLocationChange writes to: 0 tenant, 1 location, 2
            // user name. Reordering these entries breaks those updates.
            List<MenuViewItem> userAccountSection = new List<MenuViewItem>
            {
                new MenuViewItem{Section = ViewSection.Profile, ViewModelType = null,Title = mDisplayName, DefaultImage ="briefcase"},
                new MenuViewItem{Section = ViewSection.Location, ViewModelType = null, Title = mLocationName, DefaultImage = "new_location", SelectedImage="new_location_selected"},
                new MenuViewItem{Section = ViewSection.Profile, ViewModelType = null, Title = mUserFullName, DefaultImage = "contact"}
            };

            List<MenuViewItem> otherSection = new List<MenuViewItem>
            {
                new MenuViewItem{Section = ViewSection.Settings, Title = AppResources.settings, ViewModelType = typeof(SettingsViewModel), DefaultImage = "Settings", SelectedImage="Settings_red"},
                new MenuViewItem{Section = ViewSection.Unsync, Title = AppResources.unsynced_data, ViewModelType = typeof(UnsyncViewModel), DefaultImage = "View_Unsync_Data", SelectedImage="View_Unsync_Data_red"},
                new MenuViewItem{Section = ViewSection.Login, Title = AppResources.logout, ViewModelType = typeof(LoginViewModel), DefaultImage = "Logout", SelectedImage="Logout_red"}
            };

            // The first build assigns a new list through the setter; later builds empty the same
            // list so that existing bindings keep their reference.
            if (SectionItems == null)
            {
                SectionItems = new List<List<MenuViewItem>>();
            }
            else
            {
                SectionItems.Clear();
            }


            //Section 0 is the Profile, Location etc menu
            sectionItems.Add(userAccountSection);

            // The same rule IsMaintenanceEnable applies: an announcement exists and its display
            // status is exactly "Y".
            bool isMaintenanceEnabled = (((announcement != null) && (announcement.AnnouncementDisplayStatus == "Y")));

            if (isMaintenanceEnabled)
            {
                List<MenuViewItem> maintainanceSection = new List<MenuViewItem>
                {
                    new MenuViewItem{Section = ViewSection.Notification, Title = AppResources.notification, ShowAsHighlated = true, ViewModelType = typeof(LicenceWebViewModel), DefaultImage = "MaintenanceRed", SelectedImage = "MaintenanceRed"}
                };
                sectionItems.Add(maintainanceSection);
            }

            // Both migration sections appear only while the stored status is exactly
            // "READY_FOR_EXECUTION"; any other value, or no record, hides them.
            if (migrationInfo != null && migrationInfo.MigrationStatus != null && migrationInfo.MigrationStatus.Equals("READY_FOR_EXECUTION"))
            {
                List<MenuViewItem> migrationScheduleSection = new List<MenuViewItem>
                {
                    new MenuViewItem{Section = ViewSection.MigrationScheduleView, Title = AppResources.migration_schedule, ShowAsHighlated = true, ViewModelType = typeof(MigrationScheduleViewModel), DefaultImage = "MigrationScheduleRed", SelectedImage = "MigrationScheduleRed"}
                };
                sectionItems.Add(migrationScheduleSection);

                List<MenuViewItem> upgradeToNewVersionSection = new List<MenuViewItem>
                {
                    new MenuViewItem{Section = ViewSection.MigrationBannerView, Title = AppResources.title_on_track_version_3_0, ShowAsHighlated = true, ViewModelType = typeof(MigrationBannerViewModel), DefaultImage = "upgrade_new_version", SelectedImage = "upgrade_new_version"}
                };
                sectionItems.Add(upgradeToNewVersionSection);
            }

            // Home comes after the optional highlighted sections, so its index shifts by 1 for
            // maintenance and by 2 for migration.
            List<MenuViewItem> homeSection = new List<MenuViewItem>
            {
                new MenuViewItem{Section = ViewSection.Home, Title = AppResources.home, ViewModelType = typeof(HomeViewModel), DefaultImage = "home", SelectedImage = "home_red"}
            };
            sectionItems.Add(homeSection);


            sectionItems.Add(manageItemSection);

            // Called here so that the static BLE state is current before the check below reads it.
            UpdateBLEToggleFeature();
            // BLE activation items need all three: BLE permission granted, a matching app ID, and
            // BLE features switched on by UpdateBLEToggleFeature. Both items use the add-assets
            // permission.
            if (iDeviceManager.IsBLEPermissionGranted() && OTConfiguration.APPID.Equals("YOUR_PT_APP_ID") && OTConstants.ShowBLEFeatures == OTConstants.BLEOptions.BLE_ON)
            {
                List<MenuViewItem> bleTagActivationSection = new List<MenuViewItem>
                {
                new MenuViewItem{Section = ViewSection.BLETagActivateWalkthroughView, Title = AppResources.activate, ViewModelType = typeof(BLETagActivateWalkthroughViewModel), DefaultImage = "bleactivation", SelectedImage="bleactivation", CanAccess = CanAddAssets()},
                new MenuViewItem{Section = ViewSection.BLETagDeactivationView, Title = AppResources.deactivate, ViewModelType = typeof(BLETagActivateWalkthroughViewModel), DefaultImage = "bleactivation", SelectedImage="bleactivation", CanAccess = CanAddAssets()}
                };
                sectionItems.Add(bleTagActivationSection);
            }

            sectionItems.Add(otherSection);

            // The home screen reuses the very same item objects as the menu sections, so changes
            // to these items also show in the side menu.
            homeScreenMenuItems = new List<MenuViewItem>();
            // The maintenance items are prepended on Android only. Because the objects are shared,
            // the image change below also applies to the maintenance item in the side menu.
            if (isMaintenanceEnabled && iDeviceManager.GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID)
            {
                // With maintenance on, index 1 is the maintenance section. The manage-items
                // section is added by reference, so other optional sections do not shift it.
                foreach (var chk in sectionItems[1])
                {
                    chk.DefaultImage = "Maintenance";
                }
                homeScreenMenuItems.AddRange(sectionItems[1]);
                homeScreenMenuItems.AddRange(manageItemSection);
            }
            else
            {
                // Without maintenance, the home screen shows the manage-items section.
                homeScreenMenuItems.AddRange(manageItemSection);
            }
        }

        /// <summary>
        /// The command is created on first access and cached, so bindings always get the same
        /// instance.
        /// </summary>
        public ICommand SelectMenuItemCommand
        {
            get
            {
                return m_SelectMenuItemCommand ?? (m_SelectMenuItemCommand = new MvxCommand<MenuViewItem>(ExecuteSelectMenuItemCommand));
            }
        }
        private MvxCommand<MenuViewItem> m_SelectMenuItemCommand;
        /// <summary>
        /// Routes a tapped item by its Section value alone.
        /// </summary>
        private void ExecuteSelectMenuItemCommand(MenuViewItem item)
        {
            OpenView(item.Section);
        }

        public ICommand OpenViewCommand
        {
            get
            {
                return m_OpenViewCommand ?? (m_OpenViewCommand = new MvxCommand<ViewSection>(OpenView));
            }
        }
        private MvxCommand<ViewSection> m_OpenViewCommand;
        /// <summary>
        /// Central router for menu and command selections. Each case may run a module-specific
        /// background job before showing its screen. Cases guarded by a permission check do nothing
        /// when access is denied; other sections, such as Profile, have no case and also do
        /// nothing.
        /// </summary>
        private void OpenView(ViewSection section)
        {
            IUserPreferences userPreferences =  iUserPreferences;


            // Published before every navigation, even one that ends up doing nothing. This
            // instance's own OnLocationChange is also subscribed to this message type.
            iMvxMessenger.Publish(new LocationChangedMessage(this, locationId: null, initialSetup: false, removeLocationSelection: true));
            switch (section)
            {

                case ViewSection.InitialSetup:
                    ShowViewModel<InitialSetupViewModel>();
                    break;
                case ViewSection.Login:
                    ShowViewModel<LogoutViewModel>(new { message = "ShowDialoug" });
                    break;
                case ViewSection.Home:
                    ShowViewModel<HomeViewModel>();
                    break;                
                case ViewSection.Location:
                    // Changing location needs a connection. The selection result comes back as a
                    // LocationSelectedMessage, so the subscription is made before the selection
                    // screen opens.
                    if (OTUtilities.IsConnected)
                    {
                        _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.Location);
                        SubscribeToLocationSelectionMessage();
                        ShowViewModel<LocationSelectionViewModel>(new { locationSelectionTitle = "SideMenu", locationSelectionType = OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation });
                    }
                    else
                    {
                        ToastMessage = AppResources.cannot_change_current_location;
                    }
                    break;
                case ViewSection.AddAsset:
                    if (CanAddAssets())
                    {
                        _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.AddAsset);
                        ShowViewModel<AddItemViewModel>();
                    }
                    break;

                // TransferCart opens the cart directly, while Transfer, which the menu item uses,
                // goes through HandleTransfer to the queue.
                case ViewSection.TransferCart:
                    if (CanTrasferAssets())
                    {
                        _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.TransferAssets);
                        ShowViewModel<TransferCartViewModel>();
                    }
                    break;

                case ViewSection.Transfer:
                    if (CanTrasferAssets())
                    {
                        _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.TransferAssets);
                        HandleTransfer();
                    }
                    break;
                case ViewSection.FieldRequest:
                    if (CanRequestAssets())
                    {
                        _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.FieldRequest);
                        ShowViewModel<FieldRequestViewModel>();
                    }
                    break;
                case ViewSection.ConfirmDelivery:
                    // HandleConfirmDelivery decides between a toast, a single location, or a
                    // location picker.
                    if (CanConfirmDelivery())
                    {
                        HandleConfirmDelivery();
                    }
                    break;
                case ViewSection.CheckInventory:

                    // Opens location selection rather than the inventory screen; a single
                    // available location is picked automatically.
                    _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.CheckInventory);
                    ShowViewModel<LocationSelectionViewModel>(new
                    {
                        autoSelectIfOnlyOneLocationExists = true,
                        LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation
                    });
                    break;

                case ViewSection.ViewAssets:

                    _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.ViewAssets);
                    ShowViewModel<ViewItemViewModel>();
                    break;
                case ViewSection.Identify:
                    _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.Identify);
                    ShowViewModel<IdentifyViewModel>();
                    break;
                case ViewSection.Settings:
                    _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.Settings);
                    ShowViewModel<SettingsViewModel>();
                    break;

                case ViewSection.Unsync:
                    ShowViewModel<UnsyncViewModel>();
                    break;
                case ViewSection.Notification:
                    // In case of maintenance needed to show the maintenance announcement banner for that
                    ShowMaintenanceScreen();
                    break;
                # region BLETagActivationView

                // The isFromSideMenu flag is written before the NFC check, so it is set even when
                // no screen opens.
                case ViewSection.BLETagActivateWalkthroughView:
                    userPreferences.SetBool("isFromSideMenu", true);
                    IDeviceManager deviceManager = iDeviceManager;
                    if (deviceManager.IsDeviceSupportNFC())
                    {
                        // The walkthrough shows until a per-user flag, keyed by
                        // "showedBleTagActivateAnimation" plus the stored LoginId, says it has
                        // been seen; after that the activation screen opens directly.
                        if (userPreferences.GetBool("showedBleTagActivateAnimation" + (userPreferences.GetString("LoginId"))))
                        {
                            ShowViewModel<BLETagActivationViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Activate, activeTagId = "" });
                        }
                        else
                        {
                            ShowViewModel<BLETagActivateWalkthroughViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Activate, activeTagId = "" });
                        }
                    }
                    else
                    {
                        // On iOS the menu selection is also sent back to Home, since no screen
                        // opens; on other platforms only the toast is shown.
                        if (deviceManager.GetDeviceType() == DeviceType.iOS)
                        {
                            ToastMessage = AppResources.nfc_not_available_msg_iphone;
                            iMvxMessenger.Publish(new SideMenuSelectionMessage(this, ViewSection.Home));
                        }
                        else
                        {
                            ToastMessage = AppResources.nfc_not_available_msg_android;
                        }
                    }
                    break;

                // Same as activation but with the deactivate flow type and its own per-user
                // walkthrough flag.
                case ViewSection.BLETagDeactivationView:
                    userPreferences.SetBool("isFromSideMenu", true);
                    IDeviceManager device = iDeviceManager;
                    if (device.IsDeviceSupportNFC())
                    {
                        // Uses a separate flag from activation, so seeing one walkthrough does not
                        // skip the other.
                        if (userPreferences.GetBool("showedBleTagDeactivateAnimation" + (userPreferences.GetString("LoginId"))))
                        {
                            ShowViewModel<BLETagActivationViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Deactivate, activeTagId = "" });
                        }
                        else
                        {
                            ShowViewModel<BLETagActivateWalkthroughViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Deactivate, activeTagId = "" });
                        }
                    }
                    else
                    {
                        if (device.GetDeviceType() == DeviceType.iOS)
                        {
                            ToastMessage = AppResources.nfc_not_available_msg_iphone;
                            iMvxMessenger.Publish(new SideMenuSelectionMessage(this, ViewSection.Home));
                        }
                        else
                        {
                            ToastMessage = AppResources.nfc_not_available_msg_android;
                        }
                    }
                    break;

                # endregion
                case ViewSection.MigrationScheduleView:
                    ShowMigrationScheduleScreen();
                    break;
                case ViewSection.MigrationBannerView:
                    ShowMigrationBannerScreen();
                    break;

                    // Both of these sections are accepted and intentionally do nothing.
                    case ViewSection.MigrationSuccessView:
                    break;

                case ViewSection.None:
                    break;

            }
        }

        /// <summary>
        /// Counts cart records through a filter string comparing TransferCartState with the Open
        /// state's string form.
        /// </summary>
        void HandleTransfer()
        {
            // Counts carts in any state other than Open; either way the queue opens as reached from
            // Home, so an empty queue opens the cart.
            if (Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'") > 0)
            {
                ShowViewModel<TransferQueueViewModel>(new { fromHomeScreen = "true", clearSeach = true });
            }
            else
            {
                ShowViewModel<TransferQueueViewModel>(new { fromHomeScreen = "true", clearSeach = true });
            }
        }
        /// <summary>
        /// Chooses the flow by the number of distinct locations with pending deliveries. With 0 it
        /// shows a toast and goes home; with 1 it opens that location directly; with 2 or more it
        /// opens a location picker. The static in-progress flag, which guards notification clicks,
        /// is cleared for 0 and for 2 or more, but not on the single-location path.
        /// </summary>
        void HandleConfirmDelivery()
        {
            List<string> allLocationIDs = dbService.GetDistinctLocationIDsForConfirmDelivery();
            int numLocations = allLocationIDs.Count;
            if (numLocations == 0)
            {
                ToastMessage = AppResources.no_pending_delivery;
                ShowViewModel<HomeViewModel>();
                ConfirmDeliveryViewModel.IsCDNotificationInprogres = false;
            }
            else if (numLocations == 1)
            {
                _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.ConfirmDelivery);
                // FirstOrDefault gives the only ID here, since the list has exactly one entry.
                ShowViewModel<ConfirmDeliveryViewModel>(new { _locationId = allLocationIDs.FirstOrDefault(), fromSideMenu = "fromSideMenu" });
            }
            else
            {
                ShowViewModel<LocationSelectionViewModel>(new
                {
                    autoSelectIfOnlyOneLocationExists = true,
                    LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation
                });
                ConfirmDeliveryViewModel.IsCDNotificationInprogres = false;
            }
        }

        /// <summary>
        /// Opens the maintenance screen only while the saved display status is "Y" and an
        /// announcement is held, passing the announcement as JSON. The notification icon is then
        /// switched off.
        /// </summary>
        void ShowMaintenanceScreen()
        {
            IUserPreferences userPreferences = iUserPreferences;
            if (userPreferences.GetString("DisplayMaintenance") == "Y" && announcement != null)
            {
                string jsonData = JsonConvert.SerializeObject(announcement);
                ShowViewModel<MaintenanceViewModel>(new { item = jsonData });
                FireNotificationIconStatusAs(false);
            }
        }
        /// <summary>
        /// Does nothing unless a migration record exists with both start and end dates. It builds
        /// the schedule screen's texts, adding a greeting line only for users whose role is "admin"
        /// in any letter case.
        /// </summary>
        void ShowMigrationScheduleScreen()
        {
            DBMigration migrationData = dbService.GetDBMigration();
            if (migrationData != null && migrationData.MigrationStartDate != null && migrationData.MigrationEndDate != null)
            {
                string backendStartTime = migrationData.MigrationStartDate;
                string formattedMigrationStartTime = GetFormatedDateTime(backendStartTime, false);
                string backendEndTime = migrationData.MigrationEndDate;
                string formattedMigrationEndTime = GetFormatedDateTime(backendEndTime, false);
                string device_type = "";
                string email = "";
                string role = null;
                // With no matching user, role stays null and the greeting label stays empty.
                DBUsers userDetails = dbService.GetCurrentUser(OTUtilities.UserName);
                if (userDetails != null)
                {
                    string employee_id = userDetails.EmployeeID;
                    device_type = OTUtilities.ConvertInitialsToCapital();
                    role = userDetails.RoleName;
                }
                if (role != null && role.ToLower().Equals("admin"))
                {
                    // For an admin the greeting is "dear", a space, the value from
                    // ConvertInitialsToCapital, a comma, a blank line, then the email instruction.
                    email = AppResources.dear + " " + device_type + ",\n\n" + AppResources.please_use_your_email;
                }
                else
                {
                    email = "";
                }
                ShowViewModel<MigrationScheduleViewModel>(new
                {
                    labelZero = email,
                    labelOne = AppResources.migration_schedule_desc_1 + " " + formattedMigrationStartTime +" - "+ formattedMigrationEndTime,
                    buttonText = AppResources.check_out_new_feature,
                    labelTwo = AppResources.your_elteza_ontrack_team,
                    _NavigationTitle = AppResources.migration_schedule,
                });
            }
        }

        /// <summary>
        /// Needs both dates like the schedule screen, but passes only the formatted start time.
        /// </summary>
        void ShowMigrationBannerScreen()
        {
            DBMigration migrationData = dbService.GetDBMigration();
            if (migrationData != null && migrationData.MigrationStartDate != null && migrationData.MigrationEndDate != null)
            {
                string backendStartTime = migrationData.MigrationStartDate;
                string formattedMigrationStartTime = GetFormatedDateTime(backendStartTime, false);
                ShowViewModel<MigrationBannerViewModel>(new
                {
                    migrationMessage1 = formattedMigrationStartTime,
                    migrationMessage2 = AppResources.check_out_new_feature
                });
            }
        }

        /// <summary>
        /// Handles only selections of the user's default location. It drops the one-shot
        /// subscription, clears cached assets and paged-data info for the old location, stores the
        /// new location ID, and refreshes assets. Finally it announces the change so that the
        /// menu's location title updates.
        /// </summary>
        void OnLocationSelectedMessage(LocationSelectedMessage obj)
        {
            if (obj == null)
            {
                return;
            }

            // Selections for other purposes, such as inventory or delivery pickers, are ignored
            // here, and the subscription stays in place.
            if (obj.locationSelectionType == OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation)
            {
                IsBusy = true;
                // Unsubscribes first, so a second selection message for the same request is not
                // processed.
                CheckAndUnsubscribeFromLocationSelectionMessage();
                DBLocations selectedLocaiton = obj.selectedLocation;

                DBSettings loggedInUserSettings = OTUtilities.LoggedInUserSettings;
                if (loggedInUserSettings != null)
                {
                    string settingslocationID = loggedInUserSettings.LocationID;

                    DBUsers currentUser = OTUtilities.LoggedInUser;
                    if (currentUser != null)
                    {
                        string employee_id = currentUser.EmployeeID;
                        //Delete assets at the settings location ID,so that if the locationID changes after
                        //again settings clicked,only new assets will be displayed in Assets At Current Location in Transfer
                        if (!string.IsNullOrWhiteSpace(settingslocationID) && !string.IsNullOrWhiteSpace(employee_id))
                        {
                            dbService.DeleteAssetsByLocation(settingslocationID, employee_id);
                        }
                    }

                    string loggedInUserName = OTUtilities.UserName;
                    //Delete PagedAPIInfo file before changing LocationID 
                    if (!string.IsNullOrWhiteSpace(loggedInUserName) && !string.IsNullOrWhiteSpace(settingslocationID) && dbService.CanDeleteAssetsAtLocation(settingslocationID))
                    {
                        dbService.DeletePagedAPIInfo(loggedInUserName, "activeAssetsAtLocation", settingslocationID);
                    }

                    // A null selection or a blank ID leaves the stored location ID unchanged,
                    // though the settings are still saved below.
                    if (selectedLocaiton != null && !string.IsNullOrWhiteSpace(selectedLocaiton.LocationID))
                    {
                        loggedInUserSettings.LocationID = selectedLocaiton.LocationID;
                    }
                }
                dbService.Update(loggedInUserSettings);

                _jobManager.ExecuteModuleBasedJob(OnTrack.Model.BackgroundJobsLayer.ModuleFlow.AssetsAtLocation);

                IsBusy = false;
                    // OnLocationChange in this class receives this and updates the location title
                    // from the new ID.
                    iMvxMessenger.Publish(new LocationChangedMessage(this, initialSetup: false, locationId: selectedLocaiton.LocationID, removeLocationSelection: false));
            }
        }
        /// <summary>
        /// Unsubscribing first keeps at most one location-selection subscription, however often the
        /// location item is tapped.
        /// </summary>
        public void SubscribeToLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();
            _tokenLocationSelected = iMvxMessenger.Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage, MvxReference.Weak);
        }
        /// <summary>
        /// Nulling the token marks that no subscription is active; other token fields are disposed
        /// but not nulled.
        /// </summary>
        public void CheckAndUnsubscribeFromLocationSelectionMessage()
        {
            if (_tokenLocationSelected != null)
            {
                iMvxMessenger.Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
                _tokenLocationSelected = null;
            }
        }

        /// <summary>
        /// Maps a view model type to its section by comparing types in order; the first match wins.
        /// The mapping is not the inverse of OpenView, for example LogoutViewModel maps to
        /// LogoutPopup and TransferItemViewModel to Transfer.
        /// </summary>
        public ViewSection GetSectionForViewModelType(Type type)
        {
            if (type == typeof(SettingsViewModel))
                return ViewSection.Settings;
            else if (type == typeof(LoginViewModel))
                return ViewSection.Login;
            else if (type == typeof(SideMenuViewModel))
                return ViewSection.SideMenu;
            else if (type == typeof(HomeViewModel))
                return ViewSection.Home;
            else if (type == typeof(CameraViewModel))
                return ViewSection.Camera;
            else if (type == typeof(LocationSelectionViewModel))
                return ViewSection.SelectLocation;
            else if (type == typeof(StorageLocationSelectionViewModel))
                return ViewSection.SelectStorageLocation;
            else if (type == typeof(LanguageSelectionViewModel))
                return ViewSection.LanguageSelection;
            else if (type == typeof(AddItemViewModel))
                return ViewSection.AddAsset;
            else if (type == typeof(AddItemSecondViewModel))
                return ViewSection.AddAssetSecond;
            else if (type == typeof(AssetDetailViewModel))
                return ViewSection.AddAssetDetail;
            else if (type == typeof(InitialSetupViewModel))
                return ViewSection.InitialSetup;
            else if (type == typeof(TemplateSelectionViewModel))
                return ViewSection.Template;
            else if (type == typeof(TransferItemViewModel))
                return ViewSection.Transfer;
            else if (type == typeof(TransferItemSearchViewModel))
                return ViewSection.TransferSearch;
            else if (type == typeof(TransferDetailsViewModel))
                return ViewSection.TransferDetails;
            else if (type == typeof(CheckInventoryViewModel))
                return ViewSection.CheckInventory;
            else if (type == typeof(CheckInventorySummaryViewModel))
                return ViewSection.CheckInventorySummary;
            else if (type == typeof(ConfirmDeliveryViewModel))
                return ViewSection.ConfirmDelivery;
            else if (type == typeof(ViewItemViewModel))
                return ViewSection.ViewAssets;
            else if (type == typeof(AssetViewDetailsViewModel))
                return ViewSection.ViewAssetDetail;
            else if (type == typeof(AlertsDetailViewModel))
                return ViewSection.AlertDetails;
            else if (type == typeof(UnsyncViewModel))
                return ViewSection.Unsync;
            else if (type == typeof(IdentifyViewModel))
                return ViewSection.Identify;
            else if (type == typeof(ManufacturerSelectionViewModel))
                return ViewSection.ManufacturerSelection;
            else if (type == typeof(AddManufacturerViewModel))
                return ViewSection.AddManufacturer;
            else if (type == typeof(AssetGroupSelectionViewModel))
                return ViewSection.AssetGroupSelection;
            else if (type == typeof(AddAssetGroupViewModel))
                return ViewSection.AddAssetGroup;
            else if (type == typeof(ResponsiblePersonSelectionViewModel))
                return ViewSection.ResponsibleEmployeeSelection;
            else if (type == typeof(ManagedAsSelectionViewModel))
                return ViewSection.ManagedAsSelection;
            else if (type == typeof(TemplateDetailsViewModel))
                return ViewSection.TemplateDetails;
            else if (type == typeof(SerialNumberViewModel))
                return ViewSection.SerialNumber;
            else if (type == typeof(PopUpBaseViewModel))
                return ViewSection.Popup;
            else if (type == typeof(TransferItemQtyViewModel))
                return ViewSection.QuantityPopup;
            else if (type == typeof(EllipsisMenuPopUpViewModel))
                return ViewSection.ElipsisPopup;
            else if (type == typeof(ScanModeSelectionViewModel))
                return ViewSection.ScanModeSelection;
            else if (type == typeof(TagsListViewModel))
                return ViewSection.TagsList;
            else if (type == typeof(LogoutViewModel))
                return ViewSection.LogoutPopup;
            else if (type == typeof(DeleteConfirmationViewModel))
                return ViewSection.DeleteConfirmation;
            else if (type == typeof(ForceSyncViewModel))
                return ViewSection.ForceSyncConfirmation;
            else if (type == typeof(LicenceWebViewModel))
                return ViewSection.LicenceView;
            else if (type == typeof(AssetImageViewModel))
                return ViewSection.AssetImageView;
            else if (type == typeof(IdentifyMultipleAssetsViewModel))
                return ViewSection.IdentifyMultipleMatches;
            else if (type == typeof(CustomeAlertViewModel))
                return ViewSection.CustomeAlertView;
            else if (type == typeof(MaintenanceViewModel))
                return ViewSection.Maintenance;
            else if (type == typeof(AddStorageLocationViewModel))
                return ViewSection.AddStorageLocation;
            else if (type == typeof(SignatureViewModel))
                return ViewSection.SignaturePad;
            else if (type == typeof(ServiceDetailsViewModel))
                return ViewSection.ServiceDetails;
            else if (type == typeof(ReplaceTagViewModel))
                return ViewSection.ReplaceTagView;
            else if (type == typeof(BLETagActivateWalkthroughViewModel))
                return ViewSection.BLETagActivateWalkthroughView;
            else if (type == typeof(BLETagActivationViewModel))
                return ViewSection.BLETagActivationView;
            else if (type == typeof(BLETransferListViewModel))
                return ViewSection.BLETransferListView;
            else if (type == typeof(BLEAddItemViewModel))
                return ViewSection.BLEAddAssetView;
            else if (type == typeof(OpenServiceDetailsViewModel))
                return ViewSection.OpenServiceDetails;
            else if (type == typeof(CurrencySelectionViewModel))
                return ViewSection.Currency;
            else if (type == typeof(APIRedirectionViewModel))
                return ViewSection.DeveloperOptions;
            else if (type == typeof(OpenServiceDetailsViewModel))
                return ViewSection.OpenServiceDetails;
            else if (type == typeof(OpenServicePopupViewModel))
                return ViewSection.OpenServicePopup;
            else if (type == typeof(ScheduleNewServiceViewModel))
                return ViewSection.ScheduleNewService;
            else if (type == typeof(ServiceListViewModel))
                return ViewSection.ServiceList;
            else if (type == typeof(ScheduledDatePopupViewModel))
                return ViewSection.ScheduledDatePopup;
            else if (type == typeof(BLETagsListViewModel))
                return ViewSection.BLETagsListView;
            else if (type == typeof(BLETagSearchToAddViewModel))
                return ViewSection.BLETagSearchToAddView;
            else if (type == typeof(WalkthroughViewModel))
                return ViewSection.WalkthroughView;
            else if(type == typeof(TransferTypeSelectionViewModel))
                return ViewSection.TransferTypeSelection;
            else if (type == typeof(LastSeenAtMapViewModel))
                return ViewSection.LastSeenAtMapView;
            else if (type == typeof(TransferQueueViewModel))
                return ViewSection.TransferQueue;
            else if (type == typeof(TransferCartViewModel))
                return ViewSection.TransferCart;
            else if (type == typeof(EditQuantityViewModel))
                return ViewSection.TransferEditQuantity;
            else if (type == typeof(ConfirmQuantityViewModel))
                return ViewSection.ConfirmQuantityView;
            else if (type == typeof(TransferErrorViewModel))
                return ViewSection.TransferErrorView;
            else if (type == typeof(ValidationErrorsViewModel))
                return ViewSection.ValidationErrorView;
            else if (type == typeof(FieldRequestViewModel))
                return ViewSection.FieldRequest;
            else if (type == typeof(FieldRequestItemSearchViewModel))
                return ViewSection.FieldRequestItemSearchView;
            else if (type == typeof(FieldRequestItemsViewModel))
                return ViewSection.FieldRequestItemsView;
            else if (type == typeof(FieldRequestItemDetailsViewModel))
                return ViewSection.FieldRequestItemDetailsView;
            else if (type == typeof(FieldRequestDetailViewModel))
                return ViewSection.FieldRequestDetailView;
            else if (type == typeof(DeleteFieldRequestPopupViewModel))
                return ViewSection.DeleteFieldRequestPopupView;
            else if (type == typeof(EditAssetViewModel))
                return ViewSection.EditAssetView;
            else if (type == typeof(AssetStatusSelectionViewModel))
                return ViewSection.AssetStatusSelectionView;
            else if (type == typeof(IDMPopupViewModel))
                return ViewSection.IDMPopupView;
            else if (type == typeof(MigrationScheduleViewModel))
                return ViewSection.MigrationScheduleView;
            else if(type == typeof(MigrationBannerViewModel))
                return ViewSection.MigrationBannerView;
            else if(type == typeof(MigrationSuccessViewModel))
                return ViewSection.MigrationSuccessView;

            // Any type not listed, including null, maps to Home.
            return ViewSection.Home;
        }

        /// <summary>
        /// Reacts to location-changed messages from this and other view models. An unsubscribe
        /// request only drops the location-selection subscription and skips the rest. Otherwise it
        /// may update the tenant and user titles after initial setup, and the location title for a
        /// given ID.
        /// </summary>
        void OnLocationChange(LocationChangedMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            // Every OpenView call sends such a message, so an unfinished location selection is
            // abandoned when the user navigates elsewhere.
            if (msg.unsubscribeFromLocationSelection)
            {
                CheckAndUnsubscribeFromLocationSelectionMessage();
                return;
            }
            if (msg.isFromInitialSetup && OTUtilities.LoggedInUser != null)
            {
                // Assumes the menu has been built, since it indexes SectionItems directly.
                MenuViewItem userAccountTenant = SectionItems[0][0];
                userAccountTenant.Title = OTUtilities.LoggedInUser?.TenantDisplayName;
                mDisplayName = userAccountTenant.Title;
                // The item title keeps the raw display name, but the cached field falls back to
                // the domain. The rebuild triggered below then uses the cached field, so the
                // domain shows when the display name is empty.
                if (string.IsNullOrEmpty(mDisplayName))
                {
                    mDisplayName = OTUtilities.LoggedInUser?.TenantDomain;
                }

                MenuViewItem userAccountContact = SectionItems[0][2];
                // Uses the user's FullName here, whereas Initialize joins first and last name.
                userAccountContact.Title = OTUtilities.LoggedInUser?.FullName;
                mUserFullName = userAccountContact.Title;

                RefreshTheUI();
            }
            // Both branches can run for one message, each calling RefreshTheUI.
            if (msg.locationID != null)
            {
                DBLocations locationDetails = dbService.GetLocationByID(msg.locationID);
                if (locationDetails != null)
                {
                    // Written directly for the current list; the following rebuild reads
                    // mLocationName, so the field is what keeps the title on later rebuilds.
                    SectionItems[0][1].Title = locationDetails?.FormattedDisplayNameSingleLine;
                    mLocationName = locationDetails?.FormattedDisplayNameSingleLine;
                    RefreshTheUI();
                    LocationChanged = true;
                }
            }
        }

        /// <summary>
        /// Shows a local notification, ID 100, for each failed notification that carries an error
        /// code, with the error text in the system culture. Tapping ID 100 opens the unsynced-data
        /// screen.
        /// </summary>
        void OnLatestNotifications(LatestNotificationsMessage latestNoti)
        {
            if (latestNoti == null)
            {
                return;
            }

            if (latestNoti.notificationList != null && latestNoti.notificationList.Count > 0)
            {
                var appName = iDeviceManager.GetAppName();

                foreach (DBNotification noti in latestNoti.notificationList)
                {
                    if (noti.Status == NotificationStatus.Fail.ToString() && !string.IsNullOrEmpty(noti.ErrorCode))
                    {
                        var message = OTUtilities.GetSystemCultureErrorCodeResourceStringByKey(noti.ErrorCode);
                        // Each message is captured in its own loop variable, so every queued call
                        // shows its own text.
                        InvokeOnMainThread(() =>
                        {
                            CrossLocalNotifications.Current.Show(appName, message, notificationID: 100);
                        });
                    }

                }
            }
        }

        void OnShowMaintenanceDetails(MaintenanceDetailsShowMessage showDetails)
        {
            if (showDetails == null)
            {
                return;
            }
            // show maintenance screen
            ShowMaintenanceScreen();
        }

        /// <summary>
        /// Builds a pending-delivery local notification, ID 102, throttled to at most one per six
        /// hours. One item names its manufacturer and model, or scan codes when those are blank;
        /// several items use a plural message.
        /// </summary>
        void OnConfirmDeliveryNotifications(ConfirmDeliveryMessage msg)
        {
            if (msg == null)
            {
                return;
            }
            if (msg.notificationList != null)
            {
                var appName = iDeviceManager.GetAppName();
                var message = string.Empty;

                if (msg.notificationList.Count == 1)
                {
                    DBConfirmDelivery item = msg.notificationList[0];
                    message = item.ManufacturerAndModelString;
                    if (string.IsNullOrWhiteSpace(message))
                    {
                        message = item.ScancodeAndAlternateCodeString;
                    }
                    message = string.Format(OTUtilities.GetSystemCultureResourceStringByKey("confirm_delivery_pending"), message);
                }
                else if (msg.notificationList.Count > 0)
                {
                    message = OTUtilities.GetSystemCultureResourceStringByKey("confirm_delivery_pending_several");
                }

                // The stored timestamp is read as a long and narrowed to int; an unset value
                // starts the throttle from zero.
                int confirmDeliveryTimeStamp = (int)iUserPreferences.GetLong("@ConfirmDeliveryTimeStamp");
                // The gap is compared in seconds against 21600. With a stored 1000 and now at
                // 22601, the gap is 21601 and the notification shows; at 22600 it is exactly 21600
                // and is skipped.
                if (DateTimeHelper.UTCTimeStampSeconds() - confirmDeliveryTimeStamp > 6 * 60 * 60) // 6 hours
                {
                    if (msg.notificationList.Count > 1) // single assets will be auto selected , we shouldn't set this setting in case auto selected
                    {
                        iUserPreferences.SetLong("@ConfirmDeliveryTimeStamp", DateTimeHelper.UTCTimeStampSeconds());
                    }

                    InvokeOnMainThread(() =>
                    {
                        CrossLocalNotifications.Current.Show(appName, message, notificationID: 102);
                    });
                }
            }
        }

        /// <summary>
        /// Updates the BLE state from the new toggles and rebuilds the menu so that BLE items
        /// appear or vanish.
        /// </summary>
        void OnFeaturesToggleDownloadCompleted(FeatureDownloadCompletedMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            IsFeatureToggleDownLoadComplated = msg.IsFeatureToggleDownLoadComplated;
            // The rebuild calls this again, but by then the state is unchanged, so the company
            // identifier scan starts at most once for the transition.
            UpdateBLEToggleFeature();

            InvokeOnMainThread(() =>
            {
                SetResourcesStrings();
                RaisePropertyChanged(() => SectionItems);
            });
        }

        /// <summary>
        /// A permission change needs a full rebuild, because CanAccess values are computed only
        /// while building.
        /// </summary>
        void OnPermissionChanged(PermissionChangedMessage msg)
        {
            RefreshTheUI();
        }
        /// <summary>
        /// Sets the static BLE option to on only when both the BLE module and the BLE_SCANNING
        /// toggle are enabled, otherwise off. It returns whether the option changed; for example
        /// off to on returns true and starts the identifier scan.
        /// </summary>
        bool UpdateBLEToggleFeature()
        {
            OTConstants.BLEOptions currentStateOfBLE = OTConstants.ShowBLEFeatures;

            bool isBLEEnabled = FeatureToggle.IsEnabled("BLE_SCANNING");

            if (OTUtilities.IsBLEModuleEnabled && isBLEEnabled)
            {
                OTConstants.ShowBLEFeatures = OTConstants.BLEOptions.BLE_ON;

                // The scan starts only on a change to on, not on every call while already on.
                if (currentStateOfBLE != OTConstants.ShowBLEFeatures)
                {
                    SetCompanyIdentifier();
                }
            }
            else
            {
                OTConstants.ShowBLEFeatures = OTConstants.BLEOptions.BLE_OFF;
            }
            OTConstants.BLEOptions futureStateOfBLE = OTConstants.ShowBLEFeatures;

            return currentStateOfBLE != futureStateOfBLE;
        }

        /// <summary>
        /// Picks a company identifier by app ID, empty for any other ID, and starts the BLE scan
        /// for it unless BLE is off.
        /// </summary>
        void SetCompanyIdentifier()
        {
            string company_identifier = "";
            if (OTConfiguration.APPID.Equals("YOUR_PT_APP_ID"))//PT App
            {
                company_identifier = "030c";
            }
            else if (OTConfiguration.APPID.Equals("YOUR_TE_APP_ID"))
            {
                company_identifier = "03fd";
            }

            if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
            {

                IOTConnected.BLEManager.Instance.ScanForCompanyIdentifier(company_identifier);


            }
        }

        /// <summary>
        /// Acts on taps of this app's local notifications by ID, and only while user settings
        /// exist. IDs: 100 unsynced data, 101 maintenance, 102 confirm delivery, 103 logout, 104
        /// auto-logout prompt, 105 migration schedule, 106 migration banner.
        /// </summary>
        void OnNotificationClick(NotificationClickedMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            if (OTUtilities.LoggedInUserSettings != null)
            {
                switch (msg.notificationID)
                {

                    case 100:
                        ShowViewModel<UnsyncViewModel>(new { ShowScreenIdx = 1 });
                        break;
                    case 101:
                        ShowMaintenanceScreen();
                        break;
                    case 102:
                        // The static flag blocks a second tap from starting another delivery flow
                        // while one is in progress.
                        if (!ConfirmDeliveryViewModel.IsCDNotificationInprogres)
                        {
                            ConfirmDeliveryViewModel.IsCDNotificationInprogres = true;
                            HandleConfirmDelivery();
                        }
                        break;
                    case 103:
                        // The flag is stored before logging out. IsNewUser is set after, on every
                        // platform.
                        Mvx.Resolve<IUserPreferences>().SetBool("Logout_Noti_Btn_Click", true);
                        OTUtilities.LogoutApp(this);
                        // Only iOS opens the logout and login screens from here.
                        if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.IOS)
                        {
                            ShowViewModel<LogoutViewModel>(new { message = "DissmissDialoug", commingFrom = "FinishMainActivity" });
                            ShowViewModel<LoginViewModel>();
                        }
                        Mvx.Resolve<IUserPreferences>().SetBool("IsNewUser", true);
                        break;
                    case 104:
                        // Removes the logout notification before asking for the auto-logout popup.
                        CrossLocalNotifications.Current.Cancel(103);
                        iMvxMessenger.Publish(new ShowAutoLogoutPopupMessage(this));
                        break;
                    case 105:
                        // Each migration screen opens from its notification at most once, guarded
                        // by a stored flag that is never reset here.
                        if (Mvx.Resolve<IUserPreferences>().GetBool("MigNotiCalledOnce") == false)
                        {
                            Mvx.Resolve<IUserPreferences>().SetBool("MigNotiCalledOnce", true);
                            ShowMigrationScheduleScreen();
                        }
                        break;
                    case 106:
                        if (Mvx.Resolve<IUserPreferences>().GetBool("MigBannerNotiCalledOnce") == false)
                        {
                            Mvx.Resolve<IUserPreferences>().SetBool("MigBannerNotiCalledOnce", true);
                            ShowMigrationBannerScreen();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Reconciles a planned-maintenance message with the stored announcement. A first
        /// announcement, or one with a different downtime start or end, is adopted and announced. A
        /// message with no announcement or status clears an existing one. A change in display
        /// status alone, with the same start and end, leaves the stored announcement as it is.
        /// </summary>
        void onMaintenanceAnnoucement(PlannedMaintenanceMessage msg)
        {
            if (msg == null)
            {
                return;
            }
            Announcement messageAnnouncment = msg.AnnouncementData;
            if (messageAnnouncment != null && messageAnnouncment.AnnouncementDisplayStatus != null)
            {
                if (announcement == null)
                {
                    announcement = msg.AnnouncementData;
                    FireNotificationAndUI();
                }
                else
                {
                    // Only the downtime window is compared, so repeated messages for the same
                    // window do not notify again.
                    if ((announcement.SystemDownStart != messageAnnouncment.SystemDownStart) || (announcement.SystemDownEnd != messageAnnouncment.SystemDownEnd))
                    {
                        announcement = msg.AnnouncementData;
                        FireNotificationAndUI();
                    }
                }
            }
            else if (announcement != null)
            {
                // Clearing removes the saved preferences, the icon and the tray notification
                // before the menu rebuild drops the maintenance section.
                announcement = null;
                ClearMaintenanceDetails();
                RefreshTheUI();
            }
        }

        /// <summary>
        /// Shows or cancels the migration-schedule notification, ID 105; cancelling also removes
        /// the banner notification, ID 106. The rebuild afterwards shows or hides the migration
        /// sections according to the database status.
        /// </summary>
        void OnMigrationStatusRFE(MigrationScheduleMessage migrationScheduleMessage)
        {
            if (migrationScheduleMessage.createMigrationScheduleNotification)
            {
                InvokeOnMainThread(() =>
                {
                    CrossLocalNotifications.Current.Show(AppResources.title_elteza_on_track, AppResources.migration_schedule, notificationID: 105);
                });
            }
            else
            {
                InvokeOnMainThread(() =>
                {
                    CrossLocalNotifications.Current.Cancel(105);
                    CrossLocalNotifications.Current.Cancel(106);
                });
            }
            RefreshTheUI();
        }
        /// <summary>
        /// Shows or cancels the banner notification, ID 106, then rebuilds.
        /// </summary>
        void OnMigrationBannerNotification(MigrationBannerMessage migrationBannerMessage)
        {
            if (migrationBannerMessage.createMigrationBannerNotification)
            {
                InvokeOnMainThread(() =>
                {
                    CrossLocalNotifications.Current.Show(AppResources.title_elteza_on_track, AppResources.title_on_track_version_3_0, notificationID: 106);
                });
            }
            else
            {
                InvokeOnMainThread(() =>
                {
                    CrossLocalNotifications.Current.Cancel(106);
                });
            }
            RefreshTheUI();
        }

        /// <summary>
        /// Order matters: the announcement is saved before the rebuild, so a later instance
        /// restoring from preferences sees it. The icon and tray notification, ID 101, follow.
        /// </summary>
        void FireNotificationAndUI()
        {
            // Resets the shown flag so that the new announcement counts as unseen.
            iUserPreferences.SetBool("MaintenanceShown", false);
            SaveMaintenanceDetails();
            RefreshTheUI();
            FireNotificationIconStatusAs(true);

            ShowNotification();            
        }

        /// <summary>
        /// Published on the main thread so that icon handlers can update views directly.
        /// </summary>
        void FireNotificationIconStatusAs(bool status)
        {
            InvokeOnMainThread(() =>
            {
                iMvxMessenger.Publish(new PlannedNotificationIconStatusMessage(this, status));
            });
        }

        /// <summary>
        /// The standard way to rebuild the menu from any thread: the build and change notification
        /// always run on the main thread.
        /// </summary>
        void RefreshTheUI()
        {
            InvokeOnMainThread(() =>
            {
                SetResourcesStrings();
                RaisePropertyChanged(() => SectionItems);
            });
        }
        /// <summary>
        /// Tray notification 101 uses the maintenance text in the system culture; tapping it opens
        /// the maintenance screen.
        /// </summary>
        void ShowNotification()
        {
            var appName = iDeviceManager.GetAppName();
            var message = OTUtilities.GetSystemCultureResourceStringByKey("notification");
            InvokeOnMainThread(() =>
            {
                CrossLocalNotifications.Current.Show(appName, message, notificationID: 101);
            });

        }
        /// <summary>
        /// Uses notification ID 102, the ID the confirm-delivery tap handler reacts to.
        /// </summary>
        void ShowConfirmDeliveryNotification()
        {
            var appName = iDeviceManager.GetAppName();
            var message = AppResources.notification;
            InvokeOnMainThread(() =>
            {
                CrossLocalNotifications.Current.Show(appName, message, notificationID: 102);
            });
        }
        /// <summary>
        /// Cancels only the maintenance notification, ID 101.
        /// </summary>
        void RemoveNotificationFromTray()
        {
            InvokeOnMainThread(() =>
            {
                CrossLocalNotifications.Current.Cancel(101);
            });
        }

        /// <summary>
        /// Restores an announcement from preferences if its saved status is "Y" and its
        /// announcement end is still in the future. Otherwise it clears the saved details. The
        /// restored announcement carries only status, start and end.
        /// </summary>
        void SetAnnouncementDetails()
        {
            IUserPreferences preferences =  iUserPreferences;
            string maintenanceDisplayStatus = preferences.GetString("DisplayMaintenance");

            if (maintenanceDisplayStatus == "Y")
            {
                // Saved values are strings and are parsed here; ClearMaintenanceDetails empties
                // them but also empties the status, so this branch is not reached after a clear.
                long savedAnnounceEnd = Convert.ToInt64(preferences.GetString("MaintenanceAnouncementEnd"));
                DateTime convertToTime = GetEndTime(savedAnnounceEnd).ToLocalTime();
                {
                    DateTime currentTime = DateTime.Now;
                    // A positive Compare means the end is later than now; an end exactly now
                    // counts as expired and is cleared.
                    if (DateTime.Compare(convertToTime, currentTime) > 0)
                    {
                        announcement = new Announcement();
                        announcement.AnnouncementDisplayStatus = maintenanceDisplayStatus;
                        announcement.SystemDownStart = Convert.ToInt64(preferences.GetString("MaintenanceStart"));
                        announcement.SystemDownEnd = Convert.ToInt64(preferences.GetString("MaintenanceEnd"));
                        FireNotificationIconStatusAs(true);
                    }
                    else
                    {
                        ClearMaintenanceDetails();
                    }
                }
            }
        }

        /// <summary>
        /// Treats the value as milliseconds since 1970-01-01. The result has unspecified kind,
        /// which ToLocalTime converts as UTC. For example, 86,400,000 gives 1970-01-02 00:00.
        /// </summary>
        DateTime GetEndTime(long value)
        {
            DateTime convertToTime = new DateTime(1970, 1, 1);
            TimeSpan timespan = TimeSpan.FromMilliseconds(value);
            convertToTime = convertToTime.Add(timespan);
            return convertToTime;
        }

        /// <summary>
        /// Requires announcement to be set. Values are stored as strings under the keys
        /// SetAnnouncementDetails reads back.
        /// </summary>
        void SaveMaintenanceDetails()
        {
            IUserPreferences preferences = iUserPreferences;
            preferences.SetString("MaintenanceStart", announcement.SystemDownStart.ToString());
            preferences.SetString("MaintenanceEnd", announcement.SystemDownEnd.ToString());
            preferences.SetString("MaintenanceAnouncementEnd", announcement.AnnouncementEnd.ToString());
            preferences.SetString("DisplayMaintenance", announcement.AnnouncementDisplayStatus);
        }
        /// <summary>
        /// Empties every saved maintenance key, resets the shown flag, and removes the icon and
        /// notification 101.
        /// </summary>
        void ClearMaintenanceDetails()
        {
            IUserPreferences preferences = iUserPreferences;
            preferences.SetString("MaintenanceStart", "");
            preferences.SetString("MaintenanceEnd", "");
            preferences.SetString("DisplayMaintenance", "");
            preferences.SetString("MaintenanceAnouncementEnd", "");
            preferences.SetBool("MaintenanceShown", false);
            FireNotificationIconStatusAs(false);
            RemoveNotificationFromTray();
        }
        /// <summary>
        /// True only for a held announcement whose status is exactly "Y"; null status or none at
        /// all gives false.
        /// </summary>
        public bool IsMaintenanceEnable()
        {
            bool result = false;

            if (announcement != null)
            {
                if (announcement.AnnouncementDisplayStatus != null)
                {
                    if (announcement.AnnouncementDisplayStatus == "Y")
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
    }
}
