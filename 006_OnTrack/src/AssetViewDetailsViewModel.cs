/*
 * Builds and maintains the detail screen for a single asset. Init resolves the asset online
 * through FetchAssetDetails, first by scan or alternate code and then by id, or from the local
 * database by item id when offline data is allowed. SetupSectionView then turns _asset into an
 * ordered list of TableHeaderItem sections in the inherited FormItemSource. Background requests
 * for the picture, the last-seen position, service details and attachments run through
 * mAPIManagerService and patch rows inside sections that are already built, then raise
 * FormItemSource. Screens that can change the asset are opened only after subscribing to
 * RefreshViewAssetDetailsMessage, and OnRefreshPage unsubscribes, refetches by AssetId and
 * rebuilds the alerts and services sections, or the whole form after an edit. Services appear as
 * an open tab and a completed tab, and their rows are rebuilt on every tab change or show-more
 * toggle.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.ServiceLayer;
using OnTrack;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.File;
using OnTrack.DataLayer;

namespace OnTrack
{
    /// <summary>
    /// The screen's state lives in the inherited FormItemSource (the list of sections) and
    /// FormMenus; this class fills both from _asset and keeps references to some sections so later
    /// updates can find them with IndexOf and replace them at the same position.
    /// </summary>
    public class AssetViewDetailsViewModel : BaseFormViewModel
    {
        #region Local Variables Declarations
        private OnTrack.ServiceAccessLayer.IAPIManagerService mAPIManagerService;
        private OnTrack.DataAccessLayer.IDBManagerService mDBManagerService;
        private IMetadataService mMetadataService;
        /// <summary>
        /// Handle for the subscription made when the enlarged picture screen opens;
        /// OnCloseEnlargedScreen releases it, so each subscription serves one close message.
        /// </summary>
        private MvxSubscriptionToken _tokenCloseAssetImgScreen;
        /// <summary>
        /// Handle for the refresh subscription. AddService, FetchAssetServiceDetails and
        /// EditThisAsset set it just before navigating, and OnRefreshPage unsubscribes with it
        /// before doing anything else.
        /// </summary>
        private MvxSubscriptionToken _tokenRefreshPage;
        private readonly IMvxFileStore _fileStore;
        /// <summary>
        /// Quantity rows per location for assets whose category is not "1". Null means there are no
        /// such rows, and SetupSectionView then shows one quantity line from _asset.MeasuredQty
        /// instead of a per-location section.
        /// </summary>
        private List<CommodityAssetsInfo> _commodityInfo;
        /// <summary>
        /// Alerts as last prepared by SetAlerts. This is the same list object as _asset.AlertItems,
        /// so the duplicate removal in SetAlerts also changes the asset's own list.
        /// </summary>
        private List<AssetAlert> _alerts;
        /// <summary>
        /// The asset being shown. SetupSectionView and the fetch helpers dereference it directly,
        /// so they are called only after Init or ShowEditedDetailsAsync has checked it for null.
        /// </summary>
        private DBAssets _asset;
        /// <summary>
        /// Every row returned by a lookup that matched more than one distinct AssetId. In the
        /// identify workflow it is serialized and handed to the multiple-asset picker.
        /// </summary>
        private List<DBAssets> _multipleMatches;
        /// <summary>
        /// Current services section. AddTab replaces it, and TabList and addOnlyTabIfCountZero
        /// remove it, strip every row after the tab row and insert it back at the same index.
        /// </summary>
        private TableHeaderItem ServicesHeaderItem;
        /// <summary>
        /// Alerts section object. SetAlertHeader creates it, SetAlerts fills it and
        /// UpdateAlertHeader empties it so it can be refilled in place after a refresh.
        /// </summary>
        private TableHeaderItem alertsSection;

        /// <summary>
        /// Kept so the last-seen response, which arrives after the form is built, can insert its
        /// rows into the location section.
        /// </summary>
        private TableHeaderItem LocationHeaderItem;

        /// <summary>
        /// Last-seen position from FetchAssetLastSeenAt. The map rows carry it, and
        /// ExecuteShowMaximiseMapCommand serializes it or reads its coordinates.
        /// </summary>
        public LastSeenAtInfo _lastSeenAtInfo;
        private TableViewItem LastUpdatedAt;

        /// <summary>
        /// Current location row. It is the anchor after which AddMapViewInLocation inserts the
        /// last-updated row and the map row.
        /// </summary>
        private TableViewItem CurrentLocationTableViewItem;
        /// <summary>
        /// JSON of all sorted alerts, including codes that get no row on this screen.
        /// ShowAlertDetails passes it to the alerts detail screen.
        /// </summary>
        private string AlertsString { get; set; }
        /// <summary>
        /// Switches the services list between 2 rows and 25 rows. ToggleAllServicesVisibility flips
        /// it.
        /// </summary>
        private bool _allServicesVisible;
        /// <summary>
        /// Reused as scratch for each row in TabList. It ends up holding the value computed for the
        /// last row that was built.
        /// </summary>
        public bool IsDueDateWarning { get; set; }
        private string _imageFileURL;
        /// <summary>
        /// Local file path of the downloaded asset picture, or null after
        /// RemovePreviousAssetImages. ExecuteShowEnlargedPicCommand opens the enlarged view only
        /// when it is non-empty.
        /// </summary>
        public string ImageFileURL
        {
            get { return _imageFileURL; }
            set
            {
                SetProperty (ref _imageFileURL, value);
            }
        }
        private string _attchmentFileURL;
        /// <summary>
        /// Set by FetchAssetDetails when the results contain two different AssetIds. In the
        /// identify workflow it diverts the user to the multiple-asset picker instead of showing
        /// details.
        /// </summary>
        private bool HasMultipleResultsFound { get; set; }
        /// <summary>
        /// Id passed to child screens and used by OnRefreshPage to refetch. In the identify
        /// workflow Init fills it from the found asset when navigation supplied an empty id.
        /// </summary>
        private string AssetId;
        /// <summary>
        /// True when the asset came from the local database. It keeps SetupSectionView from adding
        /// the empty services section that invites scheduling.
        /// </summary>
        private bool IsLocalAssetData { get; set; }

        /// <summary>
        /// Parsed from the navigation string in Init. When true, a missing asset closes the screen
        /// with a toast, and multiple matches open the picker.
        /// </summary>
        public bool IsIdentifyWorkflow { get; set; }
        /// <summary>
        /// Parsed in Init. When true, Init does not fall back to the local database after an online
        /// lookup finds nothing.
        /// </summary>
        public bool IsOnlineOnly { get; set; }
        /// <summary>
        /// Cached so ShowEnlargedPicCommand returns the same command instance on every get, which
        /// the image row created in SetupSectionView holds.
        /// </summary>
        private MvxCommand m_ShowEnlargedPicCommand;



        /// <summary>
        /// Local path of the last image attachment saved by SaveAssetImage(byte[], string).
        /// GetAttachmentData checks it before opening the image viewer.
        /// </summary>
        public string AssetAttachmentFileURL
        {
            get
            {
                return _attchmentFileURL;
            }
            set
            {
                SetProperty(ref _attchmentFileURL, value);
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// The messenger, dialogs and network service go to the base class. The file store, API
        /// manager, database manager and metadata service are kept for fetching, caching files and
        /// map handling.
        /// </summary>
        public AssetViewDetailsViewModel(IMvxMessenger iMvxMessenger, IMvxFileStore fileStore, OnTrack.ServiceAccessLayer.IAPIManagerService service, OnTrack.DataAccessLayer.IDBManagerService dbService, Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService, IMetadataService _metadataService) : base(iMvxMessenger, _userDialogs, _networkService)
        {
            _fileStore = fileStore;
            mAPIManagerService = service;
            mDBManagerService = dbService;
            mMetadataService = _metadataService;
        }
        #endregion

        #region Datatable Header Commands
        /// <summary>
        /// Bound to the alerts section button. A new command is created on each get.
        /// </summary>
        public IMvxCommand AlertDetailsCommand
        {
            get
            {
                return new MvxCommand(ShowAlertDetails);
            }
        }

        /// <summary>
        /// Passes the JSON built by SetAlerts, so the detail screen receives every alert, including
        /// those filtered out of this screen's rows.
        /// </summary>
        private void ShowAlertDetails()
        {
            ShowViewModel<AlertsDetailViewModel>(new { AssetAlert = (AlertsString) });
        }

        public IMvxCommand AddServiceCommand
        {
            get
            {
                return new MvxCommand(AddService);
            }
        }

        /// <summary>
        /// Subscribes for the refresh message before navigating, so that OnRefreshPage reloads
        /// services when the scheduling screen reports a change. The subscription is made even when
        /// CanAddServiceFlag is false.
        /// </summary>
        private void AddService()
        {
            _tokenRefreshPage = Mvx.Resolve<IMvxMessenger>().Subscribe<RefreshViewAssetDetailsMessage>(OnRefreshPage);
            if (CanAddServiceFlag) {
                ShowViewModel<ScheduleNewServiceViewModel>(new { assetId = (AssetId) });
            }
        }
        #endregion

        /// <summary>
        /// Recomputed by SetupSectionView on every build. It becomes false when the asset status
        /// code is "RETR", which hides the add button and the empty services section.
        /// </summary>
        private bool CanAddServiceFlag { get; set; } =  true;

        /// <summary>
        /// Entry point with navigation parameters, all strings. isIdentifyWorkflow and isOnlineOnly
        /// go through bool.Parse, so each must read "true" or "false" (case-insensitive) or the
        /// call throws. The order is: online lookup, optional local fallback, early exits for
        /// not-found or multiple matches, then building the form and the menus. IsBusy stays true
        /// until one of those exits or the end.
        /// </summary>
        public async void Init(string code = "", string assetId = "", string assetItemId = "", string isIdentifyWorkflow = "false", string isOnlineOnly = "true")
        {
            NavigationTitle = AppResources.asset_details;
            IsIdentifyWorkflow = bool.Parse(isIdentifyWorkflow);
            AssetId = assetId;

            IsBusy = true;
            IsOnlineOnly = bool.Parse(isOnlineOnly);
            // Offline, FetchAssetDetails would return without doing anything, so the online
            // lookups are skipped entirely and _asset stays null unless the local path finds it.
            if (OTUtilities.IsConnected)
            {
                // A code search covers scan and alternate codes. If it finds nothing and an id was
                // supplied, the id lookup runs as a second try. With no code, only the id lookup
                // runs.
                if (!string.IsNullOrWhiteSpace(code))
                {
                    await FetchAssetDetails(code);
                    if (_asset == null && !string.IsNullOrEmpty(assetId))
                    {
                        await FetchAssetDetails(assetId, true);
                    }
                }
                else
                {
                    await FetchAssetDetails(assetId, true);
                }
            }
            // Local fallback, used only when the caller allows offline data. It searches by
            // assetItemId and not by code or assetId, so without an item id nothing is found here.
            if (_asset == null && !IsOnlineOnly)
            {
                IsLocalAssetData = true;
                if (!string.IsNullOrWhiteSpace (assetItemId)) {

                    await Task.Delay (200);
                    // The first row becomes _asset. Every row whose location is known and whose
                    // category is not "1" becomes one quantity-per-location entry. For example,
                    // three rows at known locations give three entries, each quantity formatted
                    // with the device's decimal separator.
                    List<DBAssets> Assets = mDBManagerService.GetAssetByAssetItemId(assetItemId);

                    if (Assets != null && Assets.Count > 0)
                    {
                        _asset = Assets[0];
                        _commodityInfo = new List<CommodityAssetsInfo>();
                        foreach (DBAssets asset in Assets)
                        {
                            var linkedLocation = mDBManagerService.GetLocationByID(asset.LocationId);
                            if (linkedLocation != null && asset.AssetCategoryId!= "1")
                            {
                                var quantity = GetFormatttedQuantityBasedOnDeviceRegion(asset.MeasuredQty);
                                CommodityAssetsInfo commodity = new CommodityAssetsInfo { LocationName = linkedLocation.FormattedDisplayNameSingleLine, AssetsCount = quantity, LocState = linkedLocation.LocStateCode, AssetState=asset.assetStateCode };
                                _commodityInfo.Add(commodity);
                            }
                        }
                        // An empty list is turned back into null so that SetupSectionView shows
                        // the single quantity line instead of an empty section.
                        if (_commodityInfo.Count==0)
                        {
                            _commodityInfo = null;
                        }
                    }
                }
            }
            // Nothing was found. Outside the identify workflow the screen stays open and empty. In
            // the identify workflow the scanned code is reported as not registered and the screen
            // is closed.
            if (_asset == null)
            {

                IsBusy = false;
                if (IsIdentifyWorkflow)
                {
                    ToastMessage = code + AppResources.is_not_registered;
                    PopViewModel();
                }
                return;
            }
            // Multiple distinct assets matched the code. The screen closes itself and the picker
            // receives every matching row as JSON.
            if (HasMultipleResultsFound && IsIdentifyWorkflow)
            {
                IsBusy = false;
                var test = string.Empty;
                test = Newtonsoft.Json.JsonConvert.SerializeObject(_multipleMatches);
                PopViewModel();
                ShowViewModel<IdentifyMultipleAssetsViewModel>(new { assetText = (test)});
                return;
            }
            // After a code lookup in the identify workflow, the asset is loaded again by its id,
            // so the displayed record is the one an id lookup returns.
            if (IsIdentifyWorkflow && _asset != null && _asset.AssetId != null)
            {
                await FetchAssetDetails(_asset.AssetId, true);
            }
            // AssetId is taken from the asset only when navigation left it empty, so later
            // refreshes and child screens have an id to work with.
            if (IsIdentifyWorkflow && _asset != null && _asset.AssetId != null && AssetId.Equals(""))
            {
                AssetId = _asset.AssetId;
            }
            // Started without awaiting. The picture arrives later and SaveAssetImage patches the
            // first row of the image section, which must already exist by then.
            OTUtilities.RunAsync (FetchAssetImageURL ());
            // The last-seen position is requested only for assets whose IotTypeList contains "BLE"
            // and only while online. Offline, SetupSectionView shows a placeholder row instead.
            if (_asset != null && _asset.IotTypeList!=null && _asset.IotTypeList.Contains("BLE") && OTUtilities.IsConnected)
            {
                OTUtilities.RunAsync(FetchAssetLastSeenAt());
            }
            // Builds every section before the menus. The transfer and edit menu items are cached
            // instances, so clearing and re-adding them reuses the same objects.
            SetupSectionView();
            FormMenus.Clear();
            if (CanTrasferAssets())
            {
                FormMenus.Add(AddToTransferCartMenuItem);
            }
            if (CheckEditPermisions())
            {
                FormMenus.Add(EditAssetMenuItem);
            }
            // Tells the view to redraw its right-hand menu from the refreshed FormMenus.
            RaisePropertyChanged("ResetRightNavigationMenu");
            // Reached for both online and local results. Offline, a toast warns that the data may
            // be stale.
            if (!OTUtilities.IsConnected)
            {
                ToastMessage = AppResources.in_offline_data_may_not_be_latest;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Appends sections to FormItemSource in a fixed order: image, alerts, services, details,
        /// location, last transfer, ownership with type-specific details, quantity per location,
        /// notes and attachments. Each section is added only when it has something to show. The
        /// whole body is inside one try, so an exception stops the build and leaves the sections
        /// already added on screen.
        /// </summary>
        private void SetupSectionView()
        {

            try
            {
                // The image section must be the first section added. SaveAssetImage writes the
                // downloaded path into FormItemSource[0][0].
                var imageSection = new TableHeaderItem
                {
                    Title = AppResources.images,
                    HeaderItemType = HeaderItemTypes.IMAGE_HEADER_ITEM
                };
                var imgTableViewItem = new TableViewItem
                {
                    TableCellType = "ImageHeaderTableViewCell",
                    Title = AppResources.images,
                    ImagePath = ImageFileURL,
                    PlaceHolderText = AppResources.no_images_uploaded,
                    HidedefaultLabel = false,
                    IsEnabled = false,
                    RespectiveCommand = ShowEnlargedPicCommand
                };
                imageSection.Add(imgTableViewItem);
                FormItemSource.Add(imageSection);
                // SetAlertHeader must run first, because SetAlerts adds rows into the
                // alertsSection object it creates.
                SetAlertHeader();
                SetAlerts();

                var howManyOpenServices = 0;
                if (_asset != null)
                {
                    howManyOpenServices = _asset.ScheduledServiceCount;
                }
                var howManyCompletedServices = 0;
                if (_asset != null)
                {
                    howManyCompletedServices = _asset.ServiceHistoryCount;
                }

                // Status code "RETR" turns off adding services. Any other code, or no code, turns
                // it on.
                if (_asset.assetStatusCode == "RETR")
                {
                    CanAddServiceFlag = false;
                }
                else
                {
                    CanAddServiceFlag = true;
                }

                // The tab selection is 1 (completed) only when the user lacks edit rights and both
                // counts are above zero. For example, a user without edit rights with 3 open and 5
                // completed services starts on the completed tab, while a user with edit rights
                // starts on the open tab.
                if (howManyOpenServices > 0 || howManyCompletedServices > 0)
                {
                    int TabSelctedIndex = 0;
                    if (CanEditAsset() || howManyOpenServices == 0 || howManyCompletedServices == 0)
                    {
                        TabSelctedIndex = 0;
                    }
                    else {
                        TabSelctedIndex = 1;
                    }
                    AddTab(howManyOpenServices, howManyCompletedServices, TabSelctedIndex, CanAddService: CanAddServiceFlag);
                    // Fills the tab that was just created. Without this call, the services section
                    // holds only the tab row.
                    TabSelectionChanged(TabSelctedIndex);
                }
                else if (OTUtilities.IsConnected && CanEditAsset() && _asset != null && _asset.AssetCategoryId == "1" && !IsLocalAssetData)
                {
                    ServicesHeaderItem = new TableHeaderItem
                    {
                        Title = AppResources.services,
                        ButtonIconName = CanAddServiceFlag? "add_items" : null,
                        ButtonActionCommand = CanAddServiceFlag ? AddServiceCommand : null
                    };
                    var no_service_message_view = new TableViewItem
                    {
                        Text = AppResources.no_service_scheduled,
                        TextInBold = false,
                        TextInCenter = true,
                        TableCellType = "LabelTableViewCell"
                    };
                    ServicesHeaderItem.Add(no_service_message_view);

                    if (CanAddServiceFlag) {
                        FormItemSource.Add(ServicesHeaderItem);
                    }
                }
                // The details header title joins the manufacturer name and the model. For example,
                // manufacturer "N" and model "M" give "N M", and no manufacturer with model "M"
                // gives " M". When both are missing, the generic asset details title is used.
                var defaultLabelValue = "-";
                var categoryString = defaultLabelValue;
                var manufactures = mDBManagerService.GetManufacturesByID(_asset.AssetManufactureID);
                string formattedString = "";
                if (manufactures != null)
                {
                    formattedString += manufactures.AssetManufactureName;
                }
                if (_asset.Model != null)
                {
                    formattedString += " ";
                    formattedString += _asset.Model;
                }
                if (formattedString.Length == 0)
                {
                    formattedString = AppResources.asset_details;
                }
                // Categories "2" and "3" get their own screen titles. Other categories keep the
                // title set in Init.
                if (_asset.AssetCategoryId=="2")
                {
                    NavigationTitle = AppResources.commodity_details_title;
                }
                else if (_asset.AssetCategoryId == "3")
                {
                    NavigationTitle = AppResources.consumable_details_title;
                }
                var assetDetails = new TableHeaderItem
                {
                    Title = formattedString
                };
                if (!string.IsNullOrWhiteSpace(_asset.Descriptions))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Text = _asset.Descriptions,
                        TableCellType = "LabelTableViewCell"
                    });
                }
                if (!string.IsNullOrWhiteSpace(_asset.FriendlyName))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Title = AppResources.friendly_name,
                        Text = _asset.FriendlyName,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                if (!string.IsNullOrWhiteSpace(_asset.AssetTypeName))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Title = AppResources.asset_group,
                        Text = _asset.AssetTypeName,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                // For category "1", status and state are displayed through a resource lookup keyed
                // by the raw code, not through the server's name.
                if (_asset.AssetCategoryId == "1" && !string.IsNullOrWhiteSpace(_asset.AssetStatusName)) {
                    assetDetails.Add(new TableViewItem {
                        Title = AppResources.asset_status,
                        Text = AppResources.ResourceManager.GetString(_asset.assetStatusCode, AppResources.Culture),
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                if (_asset.AssetCategoryId == "1" && !string.IsNullOrWhiteSpace(_asset.assetStateCode))
                {
                    assetDetails.Add(new TableViewItem {
                        Title = AppResources.asset_state,
                        Text = AppResources.ResourceManager.GetString (_asset.assetStateCode, AppResources.Culture),
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                if (!string.IsNullOrWhiteSpace(_asset.ScanCode))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Title = AppResources.scancode,
                        Text = _asset.ScanCode,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                    // The tag type row needs a display string and then either the theme check to
                    // be true or the reader check to be false.
                    if (!string.IsNullOrWhiteSpace(_asset.ScanCodeTagTypeDisplayString))
                        if (OTUtilities.IsBrimetoTheme() || !(OTUtilities.IsATReader()))  {
                            {
                                assetDetails.Add(new TableViewItem
                                {
                                    Title = AppResources.scan_code_type,
                                    Text = _asset.ScanCodeTagTypeDisplayString,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }
                        }

                }
                if (!string.IsNullOrWhiteSpace(_asset.AlternateCode))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Title = AppResources.alternate_code,
                        Text = _asset.AlternateCode,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                    // The alternate code type row is shown only under the theme check, unlike the
                    // scan code type row above.
                    if (OTUtilities.IsBrimetoTheme() && !string.IsNullOrWhiteSpace(_asset.AlternateCodeTagTypeDisplayString))
                    {
                        assetDetails.Add(new TableViewItem
                        {
                            Title = AppResources.alternate_code_type,
                            Text = _asset.AlternateCodeTagTypeDisplayString,
                            TableCellType = "LabelLabelTableViewCell"
                        });
                    }
                }
                if (!string.IsNullOrWhiteSpace(_asset.SerialNo))
                {
                    assetDetails.Add(new TableViewItem
                    {
                        Title = AppResources.select_serial_number,
                        Text = _asset.SerialNo,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                // Single quantity line, used only when no per-location rows exist and the category
                // is set and is not "1".
                if (_commodityInfo==null && _asset.AssetCategoryId != null && _asset.AssetCategoryId!= "1" && !string.IsNullOrWhiteSpace(_asset.MeasuredQty)) {
                    var quantity = GetFormatttedQuantityBasedOnDeviceRegion(_asset.MeasuredQty);
                    assetDetails.Add(new TableViewItem {
                        Title = AppResources.quantity,
                        Text = quantity,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }
                // Maps category ids "1", "2" and "3" to resource keys "AST", "COMDT" and "CONS". A
                // null or unknown id leaves the "-" placeholder in the category row.
                categoryString = defaultLabelValue;
                if (_asset.AssetCategoryId!=null) {
                    switch (_asset.AssetCategoryId)
                    {
                        case "1":
                            categoryString = AppResources.ResourceManager.GetString ("AST", AppResources.Culture);
                            break;
                        case "2":
                            categoryString = AppResources.ResourceManager.GetString("COMDT", AppResources.Culture);
                            break;
                        case "3":
                            categoryString = AppResources.ResourceManager.GetString("CONS", AppResources.Culture);
                            break;
                    }
                }
                assetDetails.Add(new TableViewItem
                {
                    Title = AppResources.category,
                    Text = categoryString,
                    TableCellType = "LabelLabelTableViewCell"
                });
                FormItemSource.Add(assetDetails);
                // The location section appears when any of the current location, the default
                // location or the storage location is set. It can still end up with no rows if the
                // ids resolve to no database location.
                if (!string.IsNullOrWhiteSpace(_asset.LocationId) || !string.IsNullOrWhiteSpace(_asset.DefaultLocationId)||!string.IsNullOrWhiteSpace(_asset.StorageLocation))
                {
                    LocationHeaderItem = new TableHeaderItem
                    {
                        Title = AppResources.location
                    };
                    // A current location is shown only for category "1". Locations that are
                    // inactive or archived are drawn in the overdue color.
                    if (_asset.AssetCategoryId=="1")
                    {
                        var currentLocation = mDBManagerService.GetLocationByID(_asset.LocationId);
                        if (currentLocation != null && !string.IsNullOrWhiteSpace(currentLocation.FormattedDisplayNameSingleLine))
                        {
                            CurrentLocationTableViewItem = new TableViewItem
                            {
                                Title = AppResources.current_location,
                                Text = (currentLocation.FormattedDisplayNameSingleLine),
                                TableCellType = "LabelLabelTableViewCell",
                                ValueTextColor = currentLocation.IsInActiveLocation || currentLocation.IsArchivedLocation ? OTColors.OVERDUE_TEXT_COLOR : OTColors.TEXT_COLOR
                            };
                            LocationHeaderItem.Add(CurrentLocationTableViewItem);
                        }
                    }
                    // For assets whose IotTypeList contains "BLE" while offline, this row stands
                    // where the last-seen rows from FetchAssetLastSeenAt would otherwise be
                    // inserted.
                    if (_asset != null && _asset.IotTypeList != null && _asset.IotTypeList.Contains("BLE") && !OTUtilities.IsConnected)
                    {
                        var msgTableViewItem = new TableViewItem{ TableCellType = "LastSeenAtTableViewCell", PlaceHolderText = AppResources.last_seen_at_offline_msg};
                        LocationHeaderItem.Add(msgTableViewItem);

                    }

                    var defaultLocation = mDBManagerService.GetLocationByID(_asset.DefaultLocationId);
                    if (defaultLocation != null && !string.IsNullOrWhiteSpace(defaultLocation.FormattedDisplayNameSingleLine))
                    {
                        LocationHeaderItem.Add(new TableViewItem
                        {
                            Title = AppResources.set_default_location,
                            Text =(defaultLocation.FormattedDisplayNameSingleLine),
                            TableCellType = "LabelLabelTableViewCell",
                            ValueTextColor = defaultLocation.IsInActiveLocation || defaultLocation.IsArchivedLocation ? OTColors.OVERDUE_TEXT_COLOR : OTColors.TEXT_COLOR,
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(_asset.StorageLocation))
                    {
                        LocationHeaderItem.Add(new TableViewItem
                        {
                            Title = AppResources.storage_location,
                            Text = _asset.StorageLocation,
                            TableCellType = "LabelLabelTableViewCell"
                        });
                    }
                    FormItemSource.Add(LocationHeaderItem);
                }
                // The last transfer section is only for category "1", and it is added only if at
                // least one of note, confirmed-by or confirmed-date produced a row.
                if (_asset.AssetCategoryId == "1")
                {
                    var lastTransferInfo = new TableHeaderItem
                    {
                        Title = AppResources.last_transfer_info
                    };
                    if (!string.IsNullOrWhiteSpace(_asset.TransferNote))
                    {
                        lastTransferInfo.Add(new TableViewItem
                        {
                            Text = _asset.TransferNote,
                            TableCellType = "LabelTableViewCell"
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(_asset.ConfirmedBy))
                    {
                        lastTransferInfo.Add(new TableViewItem
                        {
                            Title = AppResources.confirm_by,
                            Text = _asset.ConfirmedBy,
                            TableCellType = "LabelLabelTableViewCell"
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(_asset.ConfirmedDate))
                    {
                        lastTransferInfo.Add(new TableViewItem
                        {
                            Title = AppResources.confirm_date,
                            Text = _asset.FormatedConfirmedDate,
                            TableCellType = "LabelLabelTableViewCell"
                        });
                    }
                    if (lastTransferInfo.Count > 0)
                    {
                        FormItemSource.Add(lastTransferInfo);
                    }
                    
                }
                // For category "1", the responsible employee comes from the asset itself. For
                // other categories it comes from the first entry in AssetItems, with null turned
                // into an empty string before the database lookup.
                var ResponsibleEmployeeId = string.Empty;
                if (_asset.AssetCategoryId == "1")
                {
                    ResponsibleEmployeeId = _asset.ResponsibleEmployeeId;

                }
                else if(_asset.AssetItems!=null && _asset.AssetItems.Count > 0)
                {
                    var firstAsset = _asset.AssetItems.First();
                    if (firstAsset != null)
                    {
                        ResponsibleEmployeeId = firstAsset.ResponsibleEmployeeId;
                        if (ResponsibleEmployeeId == null)
                        {
                            ResponsibleEmployeeId = string.Empty;
                        }
                    }
                }
                var responsibleEmployee = mDBManagerService.GeResponsibleEmpByID(ResponsibleEmployeeId);
                var ownershipHeaderItem = new TableHeaderItem
                {
                    Title = AppResources.ownership
                };
                if (responsibleEmployee != null && responsibleEmployee.FullName != null)
                {
                    categoryString = responsibleEmployee.FullName;
                }
                // The responsible employee row is added whenever the lookup returns an employee
                // record; the section itself is added further down, together with the managed-by
                // row.
                if (responsibleEmployee != null)
                {
                    ownershipHeaderItem.Add(new TableViewItem
                    {
                        Title = AppResources.responsible_employee,
                        Text = categoryString,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                }

                // Exactly one flag is set from the category type code, and the flag then chooses
                // which details section is built. An unknown code leaves every flag false, keeps
                // "-" as the managed-by text and builds no details section.
                bool OwnedSwitch = false;
                bool RentedSwitch = false;
                bool FleetSwitch = false;
                bool LoanedSwitch = false;
                categoryString = defaultLabelValue;

                // Everything up to the commodity section is nested in this check. Without a
                // category type, neither the ownership section nor any owned, rented, fleet or
                // loaned details appear.
                if (_asset.AssetCategoryType != null)
                {
                    switch (_asset.AssetCategoryType.Code)
                    {
                        case "OWNED":
                            OwnedSwitch = true;
                            categoryString = AppResources.OWNED;
                            break;
                        case "RENT":
                            RentedSwitch = true;
                            categoryString = AppResources.RENT;
                            break;
                        case "FLEET":
                            FleetSwitch = true;
                            categoryString = AppResources.FLEET;
                            break;
                        case "LOAN":
                            LoanedSwitch = true;
                            categoryString = AppResources.LOAN;
                            break;
                    }
                // Category "3" gets no ownership section, and so no responsible employee row and
                // no type-specific details.
                if (_asset.AssetCategoryId != "3")
                {
                    ownershipHeaderItem.Add(new TableViewItem
                    {
                        Title = AppResources.managedBy,
                        Text = categoryString,
                        TableCellType = "LabelLabelTableViewCell"
                    });


                    FormItemSource.Add(ownershipHeaderItem);

                    // Each details section below is added only when at least one of its fields
                    // produced a row.
                    if (FleetSwitch)
                    {
                        var FleetHeaderItem = new TableHeaderItem
                        {
                            Title = AppResources.fleet_details
                        };
                        if (!string.IsNullOrEmpty(_asset.PurchaseDate))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.fleet_delivery_date,
                                Text = _asset.FormatedPurchaseDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.FleetExchangeDate))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.fleetExchangeDate,
                                Text = _asset.FleetExchangeFormatedDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.FleetInventoryNumber))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.fleetInventoryNumber,
                                Text = _asset.FleetInventoryNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.FleetReferenceNumber))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.fleetReferenceNumber,
                                Text = _asset.FleetReferenceNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.FleetCostCenterName))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.fleet_cost_center,
                                Text = _asset.FleetCostCenterName,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.PurchaseOrderNumber))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.purchase_order_number,
                                Text = _asset.PurchaseOrderNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        // The status text is looked up with the resource key
                        // "elteza_asset_status_" followed by the asset's raw status value.
                        if (_asset.IsValidEltezaAssetStatus())
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.elteza_asset_status,
                                Text = OTUtilities.GetResourceStringByKey("elteza_asset_status_"+_asset.EltezaAssetStatus),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.AssetCustomerNumber))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.asset_owner,
                                Text = _asset.AssetCustomerNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.serialNoReplaced))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.replaced_serial_number,
                                Text = _asset.serialNoReplaced,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        // A claim row appears only when its flag is "Y" (ignoring case and
                        // spaces), so the text it shows is always the localized yes.
                        if (!string.IsNullOrEmpty(_asset.FleetLoanToolClaim) && IsCheckBoxStatusYes(_asset.FleetLoanToolClaim))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.loan_tool_claim,
                                Text =GetCheckBoxStatusString(_asset.FleetLoanToolClaim),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.FleetTheftClaim) && IsCheckBoxStatusYes(_asset.FleetTheftClaim))
                        {
                            FleetHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.theft_insurance,
                                Text = GetCheckBoxStatusString(_asset.FleetTheftClaim),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (FleetHeaderItem.Count > 0)
                        {
                            FormItemSource.Add(FleetHeaderItem);
                        }
                    }
                    else if (OwnedSwitch)
                    {
                        var OwnedHeaderItem = new TableHeaderItem
                        {
                            Title = AppResources.owned_details
                        };
                        if (!string.IsNullOrEmpty(_asset.PurchaseDate))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.purchase_date,
                                Text = _asset.FormatedPurchaseDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.PurchaseOrderNumber))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.purchase_order_number,
                                Text = _asset.PurchaseOrderNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.OwnedWarrantyEndDate))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.warranty_expiration_date,
                                Text = _asset.FormatedOwnedWarrantyEndDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrWhiteSpace(_asset.OwnedVendorWaranty))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.vendor_warranty,
                                Text = _asset.OwnedVendorWaranty,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (_asset.IsValidEltezaAssetStatus())
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.elteza_asset_status,
                                Text = OTUtilities.GetResourceStringByKey("elteza_asset_status_" + _asset.EltezaAssetStatus),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.AssetCustomerNumber))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.asset_owner,
                                Text = _asset.AssetCustomerNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.serialNoReplaced))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.replaced_serial_number,
                                Text = _asset.serialNoReplaced,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.OwnedVendor))
                        {
                            OwnedHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.vendor,
                                Text = _asset.OwnedVendor,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (OwnedHeaderItem.Count > 0)
                        {
                            FormItemSource.Add(OwnedHeaderItem);
                        }
                    }
                    else if (RentedSwitch)
                    {
                        var RentedDetails = new TableHeaderItem
                        {
                            Title = AppResources.rented_details
                        };
                        if (_asset.IsValidEltezaAssetStatus())
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.elteza_asset_status,
                                Text = OTUtilities.GetResourceStringByKey("elteza_asset_status_" + _asset.EltezaAssetStatus),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.AssetCustomerNumber))
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.asset_owner,
                                Text = _asset.AssetCustomerNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.serialNoReplaced))
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.replaced_serial_number,
                                Text = _asset.serialNoReplaced,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        // Unlike the fleet claims, the rental tool claim value is shown as stored,
                        // without the yes/no conversion.
                        if (!string.IsNullOrEmpty(_asset.RentalToolClaim))
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.rental_tool_claim,
                                Text = _asset.RentalToolClaim,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.RentalStartDate))
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.rental_start_date,
                                Text = _asset.FormatedRentalStartDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.RentalReturnDate))
                        {
                            RentedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.rental_return_date,
                                Text = _asset.FormatedRentalReturnDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        if (RentedDetails.Count > 0)
                        {
                            FormItemSource.Add(RentedDetails);
                        }
                    }
                    else if (LoanedSwitch)
                    {
                        var LoanedDetails = new TableHeaderItem
                        {
                            Title = AppResources.loaned_details
                        };
                        if (_asset.IsValidEltezaAssetStatus())
                        {
                            LoanedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.elteza_asset_status,
                                Text = OTUtilities.GetResourceStringByKey("elteza_asset_status_" + _asset.EltezaAssetStatus),
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.AssetCustomerNumber))
                        {
                            LoanedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.asset_owner,
                                Text = _asset.AssetCustomerNumber,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.serialNoReplaced))
                        {
                            LoanedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.replaced_serial_number,
                                Text = _asset.serialNoReplaced,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.LoanStartDate))
                        {
                            LoanedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.loan_start_date,
                                Text = _asset.FormatedLoanStartDate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        if (!string.IsNullOrEmpty(_asset.LoanEndate))
                        {
                            LoanedDetails.Add(new TableViewItem
                            {
                                Title = AppResources.loan_end_date,
                                Text = _asset.FormatedLoanEndate,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }



                        if (LoanedDetails.Count > 0)
                        {
                            FormItemSource.Add(LoanedDetails);
                        }
                    }
                }
                }
                // Quantity-per-location section, titled by category "2" or "3". Each entry becomes
                // one row with the location name as title and the quantity as value.
                if (_commodityInfo!=null)
                {
                    TableHeaderItem commodityTableHeader = null;
                    if (_asset.AssetCategoryId == "2")
                    {
                        commodityTableHeader = new TableHeaderItem
                        {
                            Title =AppResources.commodity_details_title
                        };
                    }
                    else if (_asset.AssetCategoryId == "3")
                    {
                        commodityTableHeader = new TableHeaderItem
                        {
                            Title = AppResources.consumable_details_title
                        };
                    }

                    foreach (var commodityAsset in _commodityInfo)
                    {
                        // Locations with state "INACTLOC" or "ARCHLOC" get the overdue color.
                        // Entries whose asset state is "TRAN" get a second title line with the
                        // localized label for that code.
                        bool isLocinactive = commodityAsset.LocState == "INACTLOC" || commodityAsset.LocState == "ARCHLOC" ;
                        commodityTableHeader.Add(new TableViewItem
                        {
                            Title = commodityAsset.LocationName+(commodityAsset.AssetState.Equals("TRAN")?"\n"+AppResources.TRAN: ""),
                            Text = commodityAsset.AssetsCount,
                            TableCellType = "LabelLabelTableViewCell",
                            HeaderTextColor = isLocinactive ? OTColors.OVERDUE_TEXT_COLOR : OTColors.TEXT_COLOR
                        });
                    }
                    if (commodityTableHeader != null && commodityTableHeader.Count>0)
                    {
                        FormItemSource.Add(commodityTableHeader);
                    }
                }
                // Notes are shown in a row that detects links in the text.
                if (!string.IsNullOrWhiteSpace(_asset.AssetNotes))
                {
                    var AssetNotesHeaderItem = new TableHeaderItem
                    {
                        Title = AppResources.asset_notes
                    };
                    AssetNotesHeaderItem.Add(new TableViewItem
                    {
                        Text = _asset.AssetNotes,
                        TableCellType = "LabelTableViewCell",
                        EnableHyperlinkDetection = true
                    });
                    FormItemSource.Add(AssetNotesHeaderItem);
                }


                // Only attachments with a supported file type get a row. CellIndex stores the
                // position in attachmentDetailsVOs, not the row position, so ShowAssetAttachment
                // can index back into the list even when files were skipped. For example, if
                // attachment 0 is unsupported, the first row carries CellIndex 1.
                if (_asset != null && _asset.attachmentDetailsVOs !=null && 0 < _asset.attachmentDetailsVOs.Count) {
                    var attachMentsTableHeaderItem = new TableHeaderItem {
                        Title = AppResources.attachments
                    };

                    for (int i = 0; i < _asset.attachmentDetailsVOs.Count; i++) {
						if (OTUtilities.IsSupportedFileType (_asset.attachmentDetailsVOs [i].fileName)) {
							attachMentsTableHeaderItem.Add (new TableViewItem {
								Title = _asset.attachmentDetailsVOs [i].fileName,
								ImageName = _asset.attachmentDetailsVOs [i].fileTypeName,
								AddImageName = "attachment_download",
								TableCellType = "ImageTitleImageTableViewCell",
								RespectiveCommand = ShowAssetAttachmentCommand,
								RightAccessoryImageClickCommand = ShowAssetAttachmentCommand,
								CellIndex = i
							});
						}
                    }
                    FormItemSource.Add (attachMentsTableHeaderItem);
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills alertsSection from the asset's alerts and places it in FormItemSource. With the
        /// default index of -1 it is appended, which during SetupSectionView puts it right after
        /// the image section. OnRefreshPage passes the position returned by UpdateAlertHeader so
        /// the section comes back where it was.
        /// </summary>
        public void SetAlerts(int index = -1)
        {
            _alerts = _asset.AlertItems;
            if (_alerts != null && _alerts.Count > 0)
            {
                // Warranty-expiry alerts are matched ignoring case. When there are two or more,
                // all of them are removed and only the first is added back. For example, three
                // such alerts become one.
                var listOfWarranties = _alerts.FindAll(i => "WAREXP".ToUpper().Equals(i.alertCode.ToUpper()));
                if (listOfWarranties != null && listOfWarranties.Count>1)
                {
                    //remove extra entries
                    _alerts.RemoveAll(i => "WAREXP".ToUpper().Equals(i.alertCode.ToUpper()));
                    _alerts.Add(listOfWarranties.FirstOrDefault());
                }
                // Sorting by start date happens after the duplicate removal, so the warranty alert
                // that was added back takes its date position and does not stay last.
                _alerts = _alerts.OrderBy(i => i.startDate).ToList();
                AlertsString = Newtonsoft.Json.JsonConvert.SerializeObject(_alerts);
                // Only codes in the supported set become rows, but AlertsString above already
                // holds every alert. Overdue alerts are drawn in the overdue color.
                var supportAlertDic = OTUtilities.GetSupportedAlertCodes();
                foreach (var alert in _alerts)
                {
                    if (supportAlertDic.Contains(alert.alertCode)){
                        alertsSection.Add(new TableViewItem
                        {
                            Title = alert.alertCategoryName,
                            Text = alert.eventDateFormattedString,
                            TableCellType = "LabelLabelTableViewCell",
                            ValueTextColor = alert.IsOverdue ? OTColors.OVERDUE_TEXT_COLOR : OTColors.TEXT_COLOR
                        });
                    }
                }
                // With no displayable alerts, the section is left out entirely rather than shown
                // empty.
                if (alertsSection.Count>0)
                {
                    if (index != -1)
                    {
                        FormItemSource.Insert(index, alertsSection);
                    }
                    else
                    {
                        FormItemSource.Add(alertsSection);
                    }
                }
            }
        }
        /// <summary>
        /// Creates a fresh, empty alerts section with the button that opens the alert details. It
        /// must run before SetAlerts.
        /// </summary>
        public void SetAlertHeader() {
            alertsSection = new TableHeaderItem
            {
                Title = AppResources.alerts,
                ButtonIconName = "alerts_details",
                ButtonActionCommand = AlertDetailsCommand
            };
        }
        /// <summary>
        /// Takes the alerts section out of the form, empties it and returns where it was so
        /// SetAlerts can put it back. If it was not in the form, for example because it previously
        /// had no rows, it returns 1, the slot right after the image section. It returns -1 only
        /// when no section object exists yet.
        /// </summary>
        public int UpdateAlertHeader() {
            var index = -1;
            if (alertsSection != null) {
                index = FormItemSource.IndexOf(alertsSection);
                FormItemSource.Remove(alertsSection);
                alertsSection.Clear();
                if (index == -1) {
                    index = 1;
                }
            }
            return index;
        }
        /// <summary>
        /// Builds a completed-service row with a disclosure arrow. It returns null when the
        /// service, its name or its formatted actual date is missing.
        /// </summary>
        private TableViewItem TableViewItemForService(AssetService service, int serviceIndex)
        {
            if (service != null && !string.IsNullOrWhiteSpace(service.ServiceName) && !string.IsNullOrWhiteSpace(service.FormattedActualServiceDate))
            {
                return new TableViewItem
                {
                    Title = service.ServiceName,
                    Text = service.FormattedActualServiceDate,
                    TableCellType = "TitleLabelDisclosureTableViewCell",
                    ImagePath = "arrow",
                    AssetServiceId = service.ServiceId,
                    RespectiveCommand = ShowServiceDetailsCommand,
                    RightAccessoryImageClickCommand = ShowServiceDetailsCommand,
                    CellIndex = serviceIndex
                };
            }
            return null;
        }

        /// <summary>
        /// Creates a new services section whose first row is the tab control: tab 0 shows the open
        /// count and tab 1 the completed count. The tab row must stay at index 0, because TabList
        /// and addOnlyTabIfCountZero remove every row except the first. The add icon needs both
        /// edit rights and CanAddService, while the button command needs edit rights only.
        /// </summary>
        private void AddTab(int OpenServiceCount, int CompletedServiceCount, int TabSelctedIndex = 0, int index = -1, bool CanAddService = true)
        {
            ServicesHeaderItem = new TableHeaderItem
            {
                Title = AppResources.services,
                ButtonIconName = CanEditAsset() && CanAddService ? "add_items" : null,
                ButtonActionCommand = CanEditAsset() ? AddServiceCommand : null
            };
            var TabsTableViewCell = new TableViewItem
            {
                TableCellType = "TabsTableViewCell",
                Margin = 32,
                TabSelectionCommand = TabSelectionChangeCommand,
                Tabs = new List<Tab>() {
                        new Tab {ImageName = "open_service_unselected", IsSelected = (TabSelctedIndex==0?true:false), Text = OpenServiceCount.ToString () },
                        new Tab {ImageName = "completed_service_unselected", IsSelected = (TabSelctedIndex==1?true:false), Text = CompletedServiceCount.ToString ()}
                    }
            };
            ServicesHeaderItem.Add(TabsTableViewCell);
            if (index != -1)
            {
                FormItemSource.Insert(index, ServicesHeaderItem);
            }
            else
            {
                FormItemSource.Add(ServicesHeaderItem);
            }
        }

        /// <summary>
        /// Called by the tab row with the index of the chosen tab. A new command is created on each
        /// get.
        /// </summary>
        public IMvxCommand TabSelectionChangeCommand
        {
            get
            {
                return new MvxCommand<int>(TabSelectionChanged);
            }
        }


        /// <summary>
        /// Stays -1 until a tab has been chosen. ToggleAllServicesVisibility does nothing while it
        /// is -1.
        /// </summary>
        private int _SelectedTabIndex = -1;

        /// <summary>
        /// Remembers the tab and rebuilds the services list for it. Open services need edit rights
        /// and are sorted by scheduled date, earliest first. Completed services are sorted by
        /// actual date, latest first. Otherwise only a message row is shown.
        /// </summary>
        public void TabSelectionChanged(int SelectedTabIndex)
        {
            _SelectedTabIndex = SelectedTabIndex;
            if (SelectedTabIndex == 0)
            {
                var assetService = _asset?.OpenServices;
                if (CanEditAsset() && assetService != null)
                {
                    assetService = assetService.OrderBy(serv => serv.ScheduledServiceDate).ToList();
                    var count = _asset.ScheduledServiceCount;
                    TabList(assetService, SelectedTabIndex, count);
                }
                else {
                    addOnlyTabIfCountZero(SelectedTabIndex);
                }

            }
            else if (SelectedTabIndex == 1) {
                var assetService = _asset?.CompletedServices;
                if (assetService != null)
                {
                    assetService = assetService.OrderByDescending(serv => serv.ActualServiceDate).ToList();
                    var count = _asset.ServiceHistoryCount;
                    TabList(assetService, SelectedTabIndex, count);
                }
                else {
                    addOnlyTabIfCountZero(SelectedTabIndex);
                }
            }
        }

        /// <summary>
        /// Replaces the list under the tab row with a single centered message. For the open tab it
        /// says there are no open services, or, when services exist but the user lacks edit rights,
        /// that they are for view rights only. For the completed tab it says there are no completed
        /// services. The section is inserted back at its previous index.
        /// </summary>
        private void addOnlyTabIfCountZero(int SelectedTabIndex) {

            if (ServicesHeaderItem != null)
            {
                var removeList = ServicesHeaderItem?.Where((TableViewItem, index) => index != 0).ToList();
                var _index = -1;
                if (ServicesHeaderItem != null)
                {
                    _index = FormItemSource.IndexOf(ServicesHeaderItem);
                    FormItemSource.Remove(ServicesHeaderItem);
                }
                foreach (var i in removeList)
                {
                    ServicesHeaderItem.Remove(i);
                }
                var message = string.Empty;
                if (SelectedTabIndex == 0)
                {
                    if (_asset.OpenServices == null || _asset.OpenServices.Count == 0)
                    {
                        message = AppResources.no_open_services;
                    }
                    else if (!CanEditAsset())
                    {
                        message = AppResources.open_service_message_for_view_rights_only;
                    }
                }
                else if (SelectedTabIndex == 1)
                {
                    message = AppResources.no_completed_services;
                }

                var no_service_message_view = new TableViewItem
                {
                    Text = message,
                    TextInBold = false,
                    TextInCenter = true,
                    DividerAtBottom = false,
                    TableCellType = "LabelTableViewCell"
                };
                ServicesHeaderItem.Add(no_service_message_view);
                FormItemSource.Insert(_index, ServicesHeaderItem);
                RaisePropertyChanged("FormItemSource");
            }
        }
        /// <summary>
        /// Removes every row after the tab row and adds up to 2 service rows, or 25 when expanded.
        /// The counts come from the asset's totals, not from the list length. For example, with 30
        /// services, the collapsed list shows 2 rows and "view more"; the expanded list shows 25
        /// rows, a note to use the web for the rest, and "view less". With exactly 2 services, no
        /// toggle row appears.
        /// </summary>
        private void TabList(List<AssetService> assetService, int SelectedTabIndex, int ServiceCount)
        {
            var removeList = ServicesHeaderItem?.Where((TableViewItem, index) => index != 0).ToList();
            var index = -1;
            if (ServicesHeaderItem != null)
            {
                index = FormItemSource.IndexOf(ServicesHeaderItem);
                FormItemSource.Remove(ServicesHeaderItem);
            }
            foreach (var i in removeList)
            {
                ServicesHeaderItem.Remove(i);
            }
            if (assetService != null)
            {
                var value = 2;
                var text = AppResources.view_more;
                var image_name = "view_more";
                if (_allServicesVisible)
                {
                    value = 25;
                    text = AppResources.view_less;
                    image_name = "view_less";
                }
                for (int i = 0; i < value && i < assetService.Count; i++)
                {
                    var date = string.Empty;
                    if (SelectedTabIndex == 0)
                    {
                        date = assetService[i].FormattedScheduledServiceDate;
                        // Open services show the warning icon when their alert indicator is "Y".
                        // Completed services never show it.
                        IsDueDateWarning = IsDueDate(assetService[i].AlertIndicator);
                    }
                    else if (SelectedTabIndex == 1)
                    {
                        IsDueDateWarning = false;
                        date = assetService[i].FormattedActualServiceDate;
                    }
                    // Rows with a blank name or date are skipped, but CellIndex still records the
                    // position in the sorted list.
                    if (!string.IsNullOrWhiteSpace(assetService[i].ServiceName) && !string.IsNullOrWhiteSpace(date))
                    {
                        ServicesHeaderItem.Add(new TableViewItem
                        {
                            Title = assetService[i].ServiceName,
                            Text = date,
                            TableCellType = "TitleLabelDisclosureTableViewCell",
                            ImagePath = "arrow",
                            AddImageName = "warning",
                            VisibleWarning = IsDueDateWarning,
                            AssetServiceId = assetService[i].ServiceId,
                            RespectiveCommand = ShowServiceDetailsCommand,
                            RightAccessoryImageClickCommand = ShowServiceDetailsCommand,
                            CellIndex = i
                        });
                    }
                }
                // The web note appears only when expanded and the total exceeds the 25 rows that
                // can be shown.
                if (_allServicesVisible && value < ServiceCount)
                {
                    ServicesHeaderItem.Add(new TableViewItem
                    {
                        Text = AppResources.use_web__to_view_more_services,
                        TextInBold = false,
                        TextInCenter = true,
                        DividerAtBottom = true,
                        TableCellType = "LabelTableViewCell"
                    });
                }
                if (2 < ServiceCount)
                {
                    ServicesHeaderItem.Add(new TableViewItem
                    {
                        Title = text,
                        ImagePath = image_name,
                        RespectiveCommand = ToggleAllServicesVisibilityCommand,
                        TableCellType = "LabelDisclosureTableViewCell"
                    });
                }
                FormItemSource.Insert(index, ServicesHeaderItem);
                RaisePropertyChanged("FormItemSource");
            }
        }

        /// <summary>
        /// True only for the exact string "Y". Lowercase "y" or surrounding spaces give false.
        /// </summary>
        public bool IsDueDate(string alertIndicator)
        {
            if (!string.IsNullOrWhiteSpace(alertIndicator) && alertIndicator.Equals("Y"))
            {
                return true;
            }
            return false;
        }

        public IMvxCommand ToggleAllServicesVisibilityCommand
        {
            get
            {
                return new MvxCommand(ToggleAllServicesVisibility);
            }
        }

        /// <summary>
        /// Flips between 2 and 25 rows and rebuilds the current tab.
        /// </summary>
        private void ToggleAllServicesVisibility()
        {
            if (_SelectedTabIndex != -1)
            {
                _allServicesVisible = !_allServicesVisible;
                TabSelectionChanged(_SelectedTabIndex);
            }
        }

        public IMvxCommand ShowServiceDetailsCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ShowServiceDetails);
            }
        }
        /// <summary>
        /// The tab that is currently selected decides whether the row is treated as an open or a
        /// completed service when its details are fetched.
        /// </summary>
        private void ShowServiceDetails(TableViewItem serviceItem)
        {
            if (serviceItem == null)
            {
                return;
            }
            var IsOpenService = false;
            if (_SelectedTabIndex == 0)
            {
                IsOpenService = true;
            }
            OTUtilities.RunAsync(FetchAssetServiceDetails(serviceItem.AssetServiceId, IsOpenService));
        }

        /// <summary>
        /// Fetches one service and opens its detail screen. The result is read from response.result
        /// in the JSON reply. An open service first subscribes to the refresh message and passes
        /// AssetId together with the scan code, or the alternate code when the scan code is empty.
        /// A completed service opens the read-only details screen. IsBusy is set before awaiting
        /// and cleared in each handler, and a null result shows an error toast on the main thread.
        /// </summary>
        public async Task FetchAssetServiceDetails(string serviceId, bool IsOpenService = false)
        {
            var request = new AssetServiceDetailsRequest(serviceId, IsOpenService);
            request.SuccessRequest += (sender, e) =>
            {
                dynamic serviceResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(e.Response);
                Newtonsoft.Json.Linq.JToken result = serviceResponse["response"]["result"];
                if (result != null)
                {
                    var AssetServiceString = result.ToString();
                    AssetService assetService = Newtonsoft.Json.JsonConvert.DeserializeObject<AssetService>(AssetServiceString);
                    IsBusy = false;
                    if (assetService != null)
                    {
                        if (IsOpenService)
                        {
                            _tokenRefreshPage = Mvx.Resolve<IMvxMessenger>().Subscribe<RefreshViewAssetDetailsMessage>(OnRefreshPage);
                            var scanCode = !string.IsNullOrEmpty(_asset.ScanCode) ? _asset.ScanCode :_asset.AlternateCode;
                            ShowViewModel<OpenServiceDetailsViewModel>(new { assetService = (AssetServiceString),assetId=(AssetId), AssetCode = (scanCode)});
                        }
                        else
                        {
                            ShowViewModel<ServiceDetailsViewModel>(new { _assetService = AssetServiceString });
                        }

                    }
                }
                else
                {
                    IsBusy = false;
                    InvokeOnMainThread(() => { ToastMessage = AppResources.CIR668; });
                }
            };
            request.FailedRequest += (sender, e) =>
            {
                IsBusy = false;
            };
            IsBusy = true;
            await mAPIManagerService.ProcessRequest(request);
        }

        /// <summary>
        /// Called when [refresh page].
        /// </summary>
        /// <param name="msg">Message.</param>
        private async void OnRefreshPage(RefreshViewAssetDetailsMessage msg)
        {
            // Unsubscribes first, so each subscription made before navigating handles at most one
            // message, even when the message is null or does not ask for a refresh.
            if (_tokenRefreshPage != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<RefreshViewAssetDetailsMessage>(_tokenRefreshPage);
            }
            if (msg == null)
            {
                return;
            }
            if (msg.refreshPage)
            {
                IsBusy = true;
                // Refetches by id. If the lookup returns nothing or fails, _asset keeps the
                // previous record.
                await FetchAssetDetails(AssetId, true);
                // Rebuilds the alerts section in its old slot; it goes to slot 1 if it was absent
                // before.
                var alertsIndex = UpdateAlertHeader();
                SetAlerts(alertsIndex);

                // After an edit the whole form is rebuilt. Otherwise only the services section is
                // replaced at its previous index, with the open tab selected and the expanded
                // state left as it was. If no services remain, the old section is simply removed.
                if (msg.IsEditAsset) {
                    await ShowEditedDetailsAsync();
                }
                else if (ServicesHeaderItem != null)
                {
                    var index = FormItemSource.IndexOf(ServicesHeaderItem);
                    FormItemSource.Remove(ServicesHeaderItem);
                    var howManyOpenServices = 0;
                    if (_asset != null)
                    {
                        howManyOpenServices = _asset.ScheduledServiceCount;
                    }
                    var howManyCompletedServices = 0;
                    if (_asset != null)
                    {
                        howManyCompletedServices = _asset.ServiceHistoryCount;
                    }
                    if (howManyOpenServices > 0 || howManyCompletedServices > 0)
                    {
                        AddTab(howManyOpenServices, howManyCompletedServices, 0, index, CanAddService: CanAddServiceFlag);
                        RaisePropertyChanged("RefreshTabLayout");
                        TabSelectionChanged(0);
                    }
                    else
                    {
                        RaisePropertyChanged("FormItemSource");
                    }
                }

                IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds the whole form after an edit. It clears FormItemSource, repeats Init's
        /// not-found, multiple-match and identify steps, restarts the picture and last-seen
        /// fetches, and calls SetupSectionView. Unlike Init, it leaves FormMenus unchanged and
        /// shows no not-registered toast before closing.
        /// </summary>
        private async Task ShowEditedDetailsAsync()
        {
            // Clearing first is required: SetupSectionView appends sections, and SaveAssetImage
            // expects the image section at index 0.
            FormItemSource.Clear();

            if (_asset == null && !IsOnlineOnly)
            {
                IsLocalAssetData = true;
                if (!string.IsNullOrWhiteSpace(_asset.AssetItemId))
                {
                    await Task.Delay(200);
                    List<DBAssets> Assets = mDBManagerService.GetAssetByAssetItemId(_asset.AssetItemId);

                    if (Assets != null && Assets.Count > 0)
                    {
                        _asset = Assets[0];
                        _commodityInfo = new List<CommodityAssetsInfo>();
                        foreach (DBAssets asset in Assets)
                        {
                            var linkedLocation = mDBManagerService.GetLocationByID(asset.LocationId);
                            if (linkedLocation != null && asset.AssetCategoryId != "1")
                            {
                                var quantity = GetFormatttedQuantityBasedOnDeviceRegion(asset.MeasuredQty);
                                CommodityAssetsInfo commodity = new CommodityAssetsInfo { LocationName = linkedLocation.FormattedDisplayNameSingleLine, AssetsCount = quantity,LocState=linkedLocation.LocStateCode,AssetState = asset.assetStateCode };
                                _commodityInfo.Add(commodity);
                            }
                        }
                        if (_commodityInfo.Count == 0)
                        {
                            _commodityInfo = null;
                        }
                    }
                }

            }
            if (_asset == null)
            {
                IsBusy = false;
                if (IsIdentifyWorkflow)
                {
                    PopViewModel();
                }
                return;
            }
            if (HasMultipleResultsFound && IsIdentifyWorkflow)
            {
                IsBusy = false;
                var test = string.Empty;
                test = Newtonsoft.Json.JsonConvert.SerializeObject(_multipleMatches);
                PopViewModel();
                ShowViewModel<IdentifyMultipleAssetsViewModel>(new { assetText = (test)});
                return;
            }
            if (IsIdentifyWorkflow && _asset != null && _asset.AssetId != null)
            {
                await FetchAssetDetails(_asset.AssetId, true);
            }
            if (IsIdentifyWorkflow && _asset != null && _asset.AssetId != null && AssetId.Equals(""))
            {
                AssetId = _asset.AssetId;
            }
            OTUtilities.RunAsync (FetchAssetImageURL ());

            if (_asset != null && _asset.IotTypeList != null && _asset.IotTypeList.Contains("BLE") && OTUtilities.IsConnected)
            {
                OTUtilities.RunAsync(FetchAssetLastSeenAt());
            }

            SetupSectionView();
            RaisePropertyChanged("ResetRightNavigationMenu");
        }

        /// <summary>
        /// Compares the flag to "n" or "y" after lowercasing and trimming, returning the localized
        /// no or yes, or an empty string for anything else. A null flag would throw, so callers
        /// check IsNullOrEmpty first.
        /// </summary>
        private string GetCheckBoxStatusString(string flagString) {
            string statusString = string.Empty;
            if (flagString.ToLower().Trim() == "N".ToLower().Trim())
            {
                statusString = AppResources.no;
            }
            else if (flagString.ToLower().Trim() == "Y".ToLower().Trim())
            {
                statusString = AppResources.yes;
            }
            return statusString;
        }

        /// <summary>
        /// Same comparison as GetCheckBoxStatusString, reduced to true for "y" in any case, with or
        /// without spaces.
        /// </summary>
        private bool IsCheckBoxStatusYes(string flagString)
        {
            bool isYesStatus = false;
            if (flagString.ToLower().Trim() == "Y".ToLower().Trim())
            {
                isYesStatus = true;
            }
            return isYesStatus;
        }

        /// <summary>
        /// Inserts two rows after the current location row: first the last-updated row, then the
        /// map row. The map row is either an in-app map cell or a "view on map" row, depending on
        /// WillDisplayMapInApp. For example, with the current location at row 0, last-updated
        /// becomes row 1 and the map row becomes row 2. Without a current location row, IndexOf
        /// gives -1, so both rows go to the top of the section.
        /// </summary>
        private void AddMapViewInLocation()
        {
            if (_asset !=null && _asset.IotTypeList != null && _asset.IotTypeList.Contains("BLE"))
            {
                var index = LocationHeaderItem.IndexOf(CurrentLocationTableViewItem);
                index = index + 1;
                // The last-updated text combines a relative age from GetLastUpdateDateString with
                // the localized absolute date and time, on two lines.
                var dateTime = Mvx.Resolve<OnTrack.ViewModel.Localize.ILocalize>().GetDisplayDateTime(_lastSeenAtInfo.LocUpdateDate);
                LastUpdatedAt = new TableViewItem
                {
                    Title = AppResources.last_updated,
                    Text = GetLastUpdateDateString(_lastSeenAtInfo.LocUpdateDate) + "\n" + dateTime,
                    TableCellType = "LabelLabelTableViewCell"
                };
                LocationHeaderItem.Insert(index, LastUpdatedAt);
                TableViewItem locationTableViewItem;
                if (mMetadataService.WillDisplayMapInApp()) {
                    locationTableViewItem = new TableViewItem
                    {
                        LastSeenAtInfo = _lastSeenAtInfo,
                        TableCellType = "LastSeenAtTableViewCell",
                        RespectiveCommand = ShowMaximiseMapCommand,
                    };
                } else {
                    locationTableViewItem = new TableViewItem
                    {
                        LastSeenAtInfo = _lastSeenAtInfo,
                        TableCellType = "LabelDisclosureTableViewCell",
                        Title = AppResources.view_on_map,
                        ImagePath = "arrow",
                        RespectiveCommand = ShowMaximiseMapCommand
                    };
                }

                index = index + 1;
                LocationHeaderItem.Insert(index, locationTableViewItem);
            }
        }
        /// <summary>
        /// Requests the asset's last-seen position. On success, the rows are added only when the
        /// result has a position, and the info is also copied onto the asset. The refresh is raised
        /// even for a null result, but an early return skips it when the position is missing.
        /// Failures and exceptions leave the location section unchanged.
        /// </summary>
        public async Task FetchAssetLastSeenAt()
        {
            try
            {
                var request = new AssetLastSeenAtRequest(_asset.AssetId);
                request.SuccessRequest += (sender, e) =>
                {
                    dynamic Asset_LastSeenAt = Newtonsoft.Json.JsonConvert.DeserializeObject(e.Response);
                    Newtonsoft.Json.Linq.JToken result = Asset_LastSeenAt["response"]["result"];
                    if (result != null)
                    {
                        var Asset_LastSeenAtString = result.ToString();
                        _lastSeenAtInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<LastSeenAtInfo>(Asset_LastSeenAtString);
                        if (_lastSeenAtInfo == null || _lastSeenAtInfo.Position==null)
                        {
                            return;
                        }
                        AddMapViewInLocation();
                        if (_asset != null)
                        {
                            _asset.lastSeenAtInfo = _lastSeenAtInfo;
                        }
                    }
                    RaisePropertyChanged("FormItemSource");

                };

                request.FailedRequest += (sender, e) =>
                {
                };
                await mAPIManagerService.ProcessRequest(request);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns a millisecond timestamp string into a relative age, rounding to the nearest unit.
        /// It compares against the current UTC time in milliseconds and picks the largest unit
        /// among years, months of 30 days, days, hours and minutes. A timestamp that cannot be
        /// parsed gives an empty string.
        /// </summary>
        private string GetLastUpdateDateString(string _lastUpdateDate)
        {
            string lastUpdateString = "";
            try
            {
                long CurrentTimeStamp = DateTimeHelper.UTCTimeStampMilliseconds();
                double  LastUpdateTimeStamp = double.Parse(_lastUpdateDate);
                TimeSpan span = TimeSpan.FromMilliseconds(CurrentTimeStamp - LastUpdateTimeStamp);

                if (span.Days >= 365)
                {
                    // span.Days / 365 is integer division, rounded up when the remainder is more
                    // than half a year. For example, 400 days gives 1 year ago, since 35 does not
                    // exceed 182.5, and 550 days gives 2 years ago, since 185 does.
                    double average_age = span.Days / 365;
                    if (span.Days % 365 > 182.5)
                    {
                        average_age = average_age + 1;
                    }
                    if (((double)Math.Truncate(average_age)) == 1)
                    {
                        lastUpdateString = Math.Truncate(average_age) + AppResources.year_ago;
                    }
                    else
                    {
                        lastUpdateString = Math.Truncate(average_age) + AppResources.years_ago;
                    }
                }
                else if (span.Days >= 30)
                {
                    // Months are 30 days long, and the remainder must exceed 15 to round up. For
                    // example, 45 days gives 1 month ago and 46 days gives 2 months ago.
                    double average_age = span.Days / 30;
                    if (span.Days % 30 > 15)
                    {
                        average_age = average_age + 1;
                    }
                    if (((double)Math.Truncate(average_age)) == 1)
                    {
                        lastUpdateString = Math.Truncate(average_age) + AppResources.month_ago;
                    }
                    else
                    {
                        lastUpdateString = Math.Truncate(average_age) + AppResources.months_ago;
                    }
                }
                else if (span.Days > 0)
                {
                    // Under 30 days the count is in days, rounded up past 12 hours. For example, 2
                    // days and 13 hours gives 3 days ago.
                    int average_age = span.Days;
                    if (span.Hours > 12)
                    {
                        average_age = average_age + 1;
                    }
                    if (average_age == 1)
                    {
                        lastUpdateString = average_age + AppResources.day_ago;
                    }
                    else
                    {
                        lastUpdateString = average_age + AppResources.days_ago;
                    }
                }
                else if (span.Hours > 0)
                {
                    // Under a day the count is in hours, rounded up past 30 minutes. For example,
                    // 1 hour and 45 minutes gives 2 hours ago.
                    int average_age = span.Hours;
                    if (span.Minutes > 30)
                    {
                        average_age = average_age + 1;
                    }
                    if (average_age == 1)
                    {
                        lastUpdateString = average_age + AppResources.hour_ago;
                    }
                    else
                    {
                        lastUpdateString = average_age + AppResources.hours_ago;
                    }
                }
                else
                {
                    // Under an hour the count is in minutes, rounded up past 30 seconds. For
                    // example, 40 seconds gives 1 minute ago, and 10 seconds gives 0 minutes ago.
                    int average_age = span.Minutes;
                    if (span.Seconds > 30)
                    {
                        average_age = average_age + 1;
                    }
                    if (average_age == 1)
                    {
                        lastUpdateString = average_age + AppResources.minute_ago;
                    }
                    else
                    {
                        lastUpdateString = average_age + AppResources.minutes_ago;
                    }
                }
            }
            catch (Exception)
            {
            }
            return lastUpdateString;
        }

        /// <summary>
        /// Clears cached pictures and the current path, then asks the server which picture to use.
        /// The asset's own attachment takes precedence, then the master image attachment, then a
        /// plain image URL. Attachments are downloaded through the API with headers; the plain URL
        /// is fetched as a full address with headers removed. Failures and exceptions leave the
        /// placeholder row.
        /// </summary>
        public async Task FetchAssetImageURL()
        {
            try
            {
                RemovePreviousAssetImages();  // remove the old asset image.
                var imageRequestPath = new AssetImageDownloadRequest(_asset.AssetId);
                imageRequestPath.SuccessRequest += async (sender, e) =>
                {
                    dynamic ImageDownload = Newtonsoft.Json.JsonConvert.DeserializeObject(e.Response);
                    Newtonsoft.Json.Linq.JToken ImageDownloadResult = ImageDownload["response"]["result"];
                    string ImageDownloadResultString = ImageDownloadResult.ToString();
                    AssetImageDownloadResponce assetImageDownload = Newtonsoft.Json.JsonConvert.DeserializeObject<AssetImageDownloadResponce>(ImageDownloadResultString);
                    if (assetImageDownload.AssetImageVO != null)
                    {
                        string attachmentId = assetImageDownload.AssetImageVO.attachmentId;
                        // The download path embeds the attachment id as a small JSON object in the
                        // query string.
                        var imageURLReqSuffix = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + attachmentId + "\"}";
                        await GetImageData(imageURLReqSuffix, null);
                    }
                    else if (assetImageDownload.AssetMasterImageVO !=null)
                    {
                        string attachmentId = assetImageDownload.AssetMasterImageVO.attachmentId;
                        var imageURLReqSuffix = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + attachmentId + "\"}";
                        await GetImageData(imageURLReqSuffix, null);
                    }
                    else  if (assetImageDownload.imageUrl != null)
                    {
                        await GetImageData(null, assetImageDownload.imageUrl, false);
                    }
                };
                imageRequestPath.FailedRequest += (sender, e) =>
                {
                };
                await mAPIManagerService.ProcessRequest(imageRequestPath);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Accepts either a path relative to the API or a full URL. The second constructor argument
        /// is true when no full URL was given, meaning the path is relative. With headerRequired
        /// false, all request headers are removed before sending. The downloaded bytes go to
        /// SaveAssetImage.
        /// </summary>
        public async Task GetImageData(string downloadURLSuffix = null,string downloadFullURL=null, bool headerRequired = true)
        {
            if (string.IsNullOrWhiteSpace(downloadURLSuffix) && string.IsNullOrWhiteSpace(downloadFullURL))
            {
                return;
            }
            ImageDownloadRequest imageDownLoadRequest = new ImageDownloadRequest(string.IsNullOrWhiteSpace(downloadURLSuffix) ? downloadFullURL : downloadURLSuffix, string.IsNullOrWhiteSpace(downloadFullURL));
            if(headerRequired==false)
            {
                imageDownLoadRequest.RemoveAllHeaders();
            }
            imageDownLoadRequest.SuccessRequest += (sender, e) =>
            {
                SaveAssetImage(e.ResponseBytes);
            };
            imageDownLoadRequest.FailedRequest += (sender, e) =>
            {
            };
            await mAPIManagerService.ProcessRequest(imageDownLoadRequest);
        }
        /// <summary>
        /// Deletes every file in the asset image folder so that a picture from a previously viewed
        /// asset is not reused, and resets ImageFileURL until a new download succeeds.
        /// </summary>
        private void RemovePreviousAssetImages() {
            
            if (_fileStore.FolderExists("AssetImages"))
            {
                foreach (string file in _fileStore.GetFilesIn("AssetImages"))
                {
                    _fileStore.DeleteFile(file);
                }
            }
            ImageFileURL = null;
        }
        /// <summary>
        /// Writes the picture under the asset image folder, named after the asset id with path
        /// separators replaced. For example, id "A/1" gives "A_1_AssetImage.png". Any existing file
        /// is deleted first. The path is then written into the first row of the first section,
        /// which SetupSectionView guarantees is the image row, and the default label is hidden.
        /// </summary>
        private void SaveAssetImage(byte[] PictureBytes) {
            if (PictureBytes != null) {
               
                string fileName = ToLocalFileName(_asset.AssetId + "_AssetImage.png");
                _fileStore.EnsureFolderExists("AssetImages");
                string path = _fileStore.PathCombine("AssetImages", fileName);
                if (!string.IsNullOrEmpty(path))
                {
                    _fileStore.DeleteFile(path);
                }
                _fileStore.WriteFile(path, PictureBytes);
                TableHeaderItem imageSection = FormItemSource[0];
                var imageItem = imageSection[0];
                imageItem.ImagePath = path;
                imageItem.HidedefaultLabel = true;
                ImageFileURL = path;
                RaisePropertyChanged("FormItemSource");
            }
        }
        /// <summary>
        /// Created once and cached, unlike the other commands, because the image row holds this
        /// instance.
        /// </summary>
        public IMvxCommand ShowEnlargedPicCommand
        {
			get { return m_ShowEnlargedPicCommand ?? (m_ShowEnlargedPicCommand = new MvxCommand(ExecuteShowEnlargedPicCommand)); }
        }

		/// <summary>
		/// Subscribes for the close message before opening the enlarged view, so
		/// OnCloseEnlargedScreen can dismiss it.
		/// </summary>
		void ExecuteShowEnlargedPicCommand()
        {
            if ((!string.IsNullOrEmpty(ImageFileURL)) && (ImageFileURL.Length > 0))
            {
                _tokenCloseAssetImgScreen = Mvx.Resolve<IMvxMessenger>().Subscribe<AssetImageMessage>(OnCloseEnlargedScreen);
                ShowViewModel<OnTrack.ViewModel.AssetImageViewModel>(new { AssetImgPathRef = (ImageFileURL) ,Service_Name = AppResources.image});
            }
        }

        /// <summary>
        /// Closes the viewer by navigating to it again with a close tag, then releases the one-shot
        /// subscription.
        /// </summary>
        private void OnCloseEnlargedScreen(AssetImageMessage assetMsg)
        {
            ShowViewModel<OnTrack.ViewModel.AssetImageViewModel>(new { closeTag = ("DissmissDialoug") });
            Mvx.Resolve<IMvxMessenger>().Unsubscribe<AssetImageMessage>(_tokenCloseAssetImgScreen);
        }
        public IMvxCommand ShowMaximiseMapCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteShowMaximiseMapCommand);
            }
        }
        /// <summary>
        /// Opens the in-app map with the last-seen info as JSON, or hands the coordinates to an
        /// external map app. The coordinates fall back to 0,0 when no position is known. A false
        /// return from the external launch shows a toast.
        /// </summary>
        private void ExecuteShowMaximiseMapCommand(TableViewItem item)
        {
            if (mMetadataService.WillDisplayMapInApp() == true) {
                ShowViewModel<LastSeenAtMapViewModel>(new { lastSeenAtInfo = (Newtonsoft.Json.JsonConvert.SerializeObject(_lastSeenAtInfo)) });
            } else {
                float latitude = 0;
                float longitude = 0;
                if (_lastSeenAtInfo != null && _lastSeenAtInfo.Position != null) {
                    latitude = _lastSeenAtInfo.Position.Latitude;
                    longitude = _lastSeenAtInfo.Position.Longitude;
                }
                var status = mMetadataService.OpenExternalMapApp(latitude, longitude);
                if (status == false) {
                    ToastMessage = AppResources.supported_application_not_available;
                }
            }
        }

        /// <summary>
        /// Looks up the asset on the server, by id or by scan and alternate code, and sets _asset
        /// to the first row. It returns without changes when offline or when the code is null or
        /// blank, and it leaves _asset untouched when the request fails, returns no rows or throws.
        /// Several rows count as multiple matches only if two AssetIds differ; for example, two
        /// rows sharing one id are still treated as one asset.
        /// </summary>
        public async Task FetchAssetDetails(string AssetCodeString, bool IsAssetId = false)
        {
            if (AssetCodeString != null && AssetCodeString.Trim().ToLower().Length > 0 && OTUtilities.IsConnected)
            {
                try
                {
                    var searchCodes = new List<string>();
                    if (IsAssetId)
                    {
                        searchCodes.Add ("ASSETID");
                    }
                    else
                    {
                        searchCodes.Add ("SCANCODE");
                        searchCodes.Add ("ALTERNATECODE");
                    }
                    // Asks for up to 250 rows starting at 0. Item1 reports success and Item3 holds
                    // the rows.
                    var result = await AssetDetailedListRequest.FetchAssetDetailsList(AssetCodeString, true, true, 0, 250,criteriaColumns:searchCodes);
                    if (result.Item1)
                    {
                        List<DBAssets> DBAssets = result.Item3;
                        if (DBAssets.Count > 0)
                        {
                            if (DBAssets.Count > 1)
                            {
                                var testAsset = DBAssets[0];
                                var testList = DBAssets.FirstOrDefault(i => i.AssetId != testAsset.AssetId);

                                if (testList != null)
                                {
                                    HasMultipleResultsFound = true;
                                    _multipleMatches = DBAssets;
                                }
                            }
                            _asset = DBAssets[0];
                            _commodityInfo = null;
                            // For categories other than "1", the quantity per location is built
                            // from the first row's AssetItems. Items at unknown locations or with
                            // category "1" are skipped, and an empty list stays empty rather than
                            // null.
                            if (DBAssets[0].AssetCategoryId != "1")
                            {
                                _commodityInfo = new List<CommodityAssetsInfo>();
                                foreach (var asset in DBAssets[0].AssetItems)
                                {
                                    var linkedLocation = mDBManagerService.GetLocationByID(asset.LocationId);
                                    if (linkedLocation != null)
                                    {
                                        var quantiity = GetFormatttedQuantityBasedOnDeviceRegion(asset.MeasuredQty);
                                        CommodityAssetsInfo commodity = new CommodityAssetsInfo { LocationName = linkedLocation.FormattedDisplayNameSingleLine, AssetsCount = quantiity , LocState = linkedLocation.LocStateCode, AssetState=asset.assetStateCode };
                                        if (asset.AssetCategoryId != "1") {
                                            _commodityInfo.Add(commodity);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Closing is expressed as a navigation request to this same view model type, carrying pop
        /// = "pop".
        /// </summary>
        private void PopViewModel()
        {
            ShowViewModel<AssetViewDetailsViewModel>(new { pop = ("pop") });
        }

        /// <summary>
        /// Replaces every "." with the device's decimal separator. For example, "12.5" becomes
        /// "12,5" when the separator is ",". A null or empty quantity, or a null separator, leaves
        /// the text unchanged.
        /// </summary>
        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            if (!string.IsNullOrEmpty(quantity))
            {
                var stringSeparatorpoint = ".";
                var stringSeparatorComma = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
                if (stringSeparatorComma != null && quantity.Contains(stringSeparatorpoint))
                {
                    quantity = quantity.Replace(stringSeparatorpoint, stringSeparatorComma);
                }
            }
            return quantity;
        }

        public IMvxCommand ReplaceTagCommand
        {
            get
            {
                return new MvxCommand(ReplaceTag);
            }
        }

        /// <summary>
        /// Opens the tag replacement flow with an empty asset id, so that flow does not start from
        /// this asset.
        /// </summary>
        public void ReplaceTag()
        {
            this.ShowViewModel<ReplaceTagViewModel>(new
            {
                flow_type = (OTConstants.OTScanFlowType.OTScan_Replace),
                assetId = ""
            });
        }

        #region AssetAttachment

        public IMvxCommand ShowAssetAttachmentCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ShowAssetAttachment);
            }
        }

        /// <summary>
        /// The row's CellIndex indexes back into attachmentDetailsVOs. For image files, previously
        /// cached attachment images are deleted before the download, and the file opens in the
        /// image viewer. Other files are handed to the view through the OpenAttachments
        /// notification.
        /// </summary>
        private void ShowAssetAttachment(TableViewItem assetAttachement)
        {
            if (_asset ==null || _asset.attachmentDetailsVOs == null || _asset.attachmentDetailsVOs.Count() == 0)
            {
                return;
            }
            bool isImage = false;
            if (OTUtilities.IsImageFile(_asset.attachmentDetailsVOs[assetAttachement.CellIndex].fileName?.ToLower())) {
                RemovePreviousAssetAttachments();
                isImage = true;
            } else {
                isImage = false;
            }

            string attachmentId = _asset.attachmentDetailsVOs[assetAttachement.CellIndex].attachmentId;
            var imageURLReqSuffix = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + attachmentId + "\"}";
            OTUtilities.RunAsync (GetAttachmentData(imageURLReqSuffix, assetAttachement.CellIndex, isImage));

        }

        /// <summary>
        /// Downloads one attachment through the API-relative path. On success, the bytes are saved,
        /// and image files open in the viewer titled with the original file name. On failure a
        /// network error toast is shown. IsBusy covers the download.
        /// </summary>
        public async Task GetAttachmentData(string imageURLReqSuffix, int attachmentIndex, bool isImage)
        {
            if (_asset == null || _asset.attachmentDetailsVOs == null || _asset.attachmentDetailsVOs.Count() == 0)
            {
                return;
            }
            ImageDownloadRequest imageDownLoadRequest = new ImageDownloadRequest(imageURLReqSuffix, true);
            IsBusy = true;
            imageDownLoadRequest.SuccessRequest += (sender, e) =>
            {
                SaveAssetAttachments(e.ResponseBytes, attachmentIndex, isImage);
                IsBusy = false;
                if ((!string.IsNullOrEmpty(AssetAttachmentFileURL)) && (AssetAttachmentFileURL.Length > 0) && isImage )
                {
                    ShowViewModel<OnTrack.ViewModel.AssetImageViewModel>(new { AssetImgPathRef = AssetAttachmentFileURL, Service_Name = _asset.attachmentDetailsVOs[attachmentIndex].fileName });
                }
            };
            imageDownLoadRequest.FailedRequest += (sender, e) =>
            {
                ToastMessage = AppResources.network_server_error;
                IsBusy = false;
            };
            await mAPIManagerService.ProcessRequest(imageDownLoadRequest);
        }

        public string FilePath { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
        public byte[] AttachmentBytes { get; set; }

        /// <summary>
        /// The local name is the attachment id, a fixed marker and the original file name, with
        /// path separators replaced. Images are written to disk. Other files are not written here;
        /// their bytes and name are exposed through AttachmentBytes and FileName for the view to
        /// open when OpenAttachments is raised.
        /// </summary>
        private void SaveAssetAttachments(byte[] AttachmentsBytes, int attachmentIndex, bool isImage)
        {
            if (_asset ==null || _asset.attachmentDetailsVOs == null || _asset.attachmentDetailsVOs.Count() == 0)
            {
                return;
            }
            if (AttachmentsBytes != null)
            {
                string FileNameString = "";
                var originalFileName  = _asset.attachmentDetailsVOs[attachmentIndex].fileName;
                FileNameString = ToLocalFileName(_asset.attachmentDetailsVOs[attachmentIndex].attachmentId + "_Asset_Attachment_Image_" + originalFileName);
                if (isImage)
                {
					
                    SaveAssetImage(AttachmentsBytes, FileNameString);
					
                }
                else
                {
                    AttachmentBytes = AttachmentsBytes;
                    FileName = FileNameString;

                    RaisePropertyChanged("OpenAttachments");
                }
            }
        }

        /// <summary>
        /// Writes an attachment image to its own folder, separate from the asset picture, replacing
        /// any file with the same name, and publishes the path through AssetAttachmentFileURL.
        /// </summary>
        private void SaveAssetImage(byte[] PictureBytes, string fileName)
        {
            
            if (PictureBytes != null)
            {
                _fileStore.EnsureFolderExists("AssetAttachmentImages");
                string path = _fileStore.PathCombine("AssetAttachmentImages", fileName);
                if (!string.IsNullOrEmpty(path))
                {
                    _fileStore.DeleteFile(path);
                }
                _fileStore.WriteFile(path, PictureBytes);
                AssetAttachmentFileURL = path;
            }
        }

        /// <summary>
        /// Replaces forward and back slashes with underscores so a name cannot point into another
        /// folder. For example, "a/b\c.png" becomes "a_b_c.png". Null or empty names are returned
        /// as they are.
        /// </summary>
        private static string ToLocalFileName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            return name.Replace('/', '_').Replace('\\', '_');
        }

        /// <summary>
        /// Empties the attachment image folder. It is called before each image attachment download,
        /// so only the latest one is kept.
        /// </summary>
        private void RemovePreviousAssetAttachments()
        {

            if (_fileStore.FolderExists("AssetAttachmentImages"))
            {
                foreach (string file in _fileStore.GetFilesIn("AssetAttachmentImages"))
                {
                    _fileStore.DeleteFile(file);
                }
            }
        }

        #endregion AssetAttachment

        /// <summary>
        /// Workflow name reported to analytics for this screen.
        /// </summary>
        public override string GetDefaultAnalyticsWorkflow()
        {
            return "ASSET_DETAILS";
        }

        #region Right Menu Handling Items
        private MenuItem _addToTransferCartMenuItem;
        /// <summary>
        /// Created once on first access. Init clears FormMenus and adds back this same instance
        /// when transfers are allowed.
        /// </summary>
        public MenuItem AddToTransferCartMenuItem
        {
            get
            {
                if (_addToTransferCartMenuItem == null)
                {
                    _addToTransferCartMenuItem = new MenuItem
                    {
                        ImageName = "transfer_white",
                        Command = new MvxCommand(AddThisAssetToTransferCart)
                    };
                }
                return _addToTransferCartMenuItem;
            }
        }

        /// <summary>
        /// Records the analytics event, then adds the current asset to the transfer cart.
        /// </summary>
        private void AddThisAssetToTransferCart()
        {
            TriggerAnalyticsAddToTransferCartFromWorkFlow();
            AddToTransferCart(_asset);
        }

        private MenuItem _editAssetMenuItem;
        public MenuItem EditAssetMenuItem
        {
            get
            {
                if (_editAssetMenuItem == null)
                {
                    _editAssetMenuItem = new MenuItem
                    {
                        ImageName = "pencil_white",
                        Command = new MvxCommand(EditThisAsset)
                    };
                }
                return _editAssetMenuItem;
            }
        }

        /// <summary>
        /// Subscribes before opening the editor, so the refresh message from it reaches
        /// OnRefreshPage, which rebuilds the full form when IsEditAsset is set.
        /// </summary>
        private void EditThisAsset()
        {
            TriggerAnalyticsEditAssetFromWorkFlow();
            _tokenRefreshPage = Mvx.Resolve<IMvxMessenger>().Subscribe<RefreshViewAssetDetailsMessage>(OnRefreshPage);
            ShowEditAssetViewModel(_asset, true);
        }

        /// <summary>
        /// Returns false only when the user lacks edit rights and the asset's category is not "1".
        /// For example, a user without edit rights still gets the edit menu for a category "1"
        /// asset. With no asset loaded, the edit rights alone decide.
        /// </summary>
        private bool CheckEditPermisions()
        {
            if (_asset == null)
            {
                return CanEditAsset();
            }
            if (!CanEditAsset() && _asset.AssetCategoryId != "1")
            {
                return false;
            }
            return true;
        }
        #endregion

        public override void AssociatedViewDidAppear()
        {
            base.AssociatedViewDidAppear();
            // Each time the view appears, it is told to hide the keyboard.
            RaisePropertyChanged("HideKeyboard");
        }

    }
}
