/*
 * Runs a form for registering one new asset or commodity, held as an AssetHolder that Init
 * deserializes from JSON and that every later handler reads and writes. Init builds four section
 * headers, fills each with row items and adds them to FormItemSource, which the view binds to;
 * rows call back through their commands and through CheckMandatoryDelegate and TextChangeDelegate,
 * both set to this view model. Picker rows share one pattern: the tapped row is saved in
 * currentSelectedItem, a messenger subscription is made, a selection view model is shown, and the
 * reply handler unsubscribes and copies the choice into both the row text and the asset. Photos
 * come from the camera, the library or a CameraViewModel message, are checked against a 10 MB
 * limit and written as a PNG under Images. The floating button validates the text fields, checks a
 * commodity's quantity and resolves the category, then queues the serialized asset as unsynced
 * data, runs the sync job when online and navigates home.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.PictureChooser;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// Implements ICheckMandatory and ITextFieldChanged so each row, given this as its delegates,
    /// can ask for the mandatory check and report text edits.
    /// </summary>
    public class AssetDetailViewModel : BaseFormViewModel, ICheckMandatory, ITextFieldChanged
    {
        #region Fields

        /// <summary>
        /// Writes captured images under the Images folder and deletes the file that a new or
        /// removed image replaces.
        /// </summary>
        readonly IMvxFileStore _fileStore;
        /// <summary>
        /// Picker subscription tokens; each reply handler unsubscribes with its token and sets it
        /// to null, so one selection is handled once.
        /// </summary>
        MvxSubscriptionToken _tokenAssetGroupSelected;
        MvxSubscriptionToken _tokenResponsiblePersonSelected;
        MvxSubscriptionToken _tokenManufacturerSelected;
        MvxSubscriptionToken _tokenManagedAsSelected;
        /// <summary>
        /// A non-null token means a CameraViewModel capture is awaited; OnPictureCaptured ignores
        /// the message while this is null.
        /// </summary>
        MvxSubscriptionToken _tokenPictureCaptured;

        /// <summary>
        /// Looks up asset categories, category types and locations, and stores the finished asset
        /// as an unsynced record.
        /// </summary>
        readonly IDBManagerService mDBManagerService;
        /// <summary>
        /// Single-line display name of the app location, set by FetchUserSettgins and used as the
        /// starting text of both the default and the current location rows.
        /// </summary>
        string DefaultLocation;
        //To register [Check Mandatory fields] whenever the user is selecting the items.
        TableViewItem currentSelectedItem;
        /// <summary>
        /// The asset being built; Init deserializes it, the edit and picker handlers change its
        /// fields, and OnFloatingButtonClick serializes it into the unsynced queue.
        /// </summary>
        AssetHolder _asset;
        /// <summary>
        /// Cached commands, created on first use by their properties, so every binding gets the
        /// same instance; the clear and text-field commands are instead created anew on each get.
        /// </summary>
        MvxCommand m_AddPhotoCommand;
        MvxCommand<TableViewItem> m_ManufacturerCommand;
        MvxCommand<TableViewItem> m_AssetGroupCommand;
        MvxCommand<TableViewItem> m_ResponsiblePersonCommand;
        MvxCommand<TableViewItem> m_ManagedAsCommand;
        MvxCommand<TableViewItem> m_LocationSearchCommand;
        MvxCommand<TableViewItem> m_StorageLocationSearchCommand;
        /// <summary>
        /// Location tokens, managed only through the Subscribe and CheckAndUnsubscribe helpers,
        /// which remove any earlier subscription before making a new one.
        /// </summary>
        MvxSubscriptionToken _tokenLocationSelected;
        MvxSubscriptionToken _tokenStorageLocationSelected;


        #endregion

        #region Constructor

        /// <summary>
        /// Stores the injected services; the floating button is shown here, and Init then disables
        /// it until CheckMandatory finds every mandatory row filled.
        /// </summary>
        public AssetDetailViewModel(IMvxMessenger iMvxMessenger, IMvxFileStore fileStore, IDBManagerService dbManagerService, IOTJobManagerService jobMangerService
                                    , IUserDialogs _userDialogs, INetworkService _networkService)
        : base(iMvxMessenger, _userDialogs, _networkService)
        {
            _fileStore = fileStore;
            mDBManagerService = dbManagerService;
            ServiceJobManger = jobMangerService;
            IsFloatingButtonVisible = true;
        }

        #endregion

        #region Section Items

        /// <summary>
        /// Section headers, added to FormItemSource in the order image, details, storage,
        /// ownership; the photo code reads FormItemSource[0][0], so the image header must stay
        /// first and the image row must be its first item.
        /// </summary>
        public TableHeaderItem ImageHeaderItem { get; set; }
        public TableHeaderItem AssetDetailsHeaderItem { get; set; }
        public TableHeaderItem StorageHeaderItem { get; set; }
        public TableHeaderItem OwnershipDetailsHeaderItem { get; set; }

        /// <summary>
        /// Row lists per section; each is copied into its header by AddItemsListToHeader.
        /// </summary>
        public List<TableViewItem> ImageItemsList { get; set; }
        public List<TableViewItem> AssetDetailsItemsList { get; set; }
        public List<TableViewItem> StorageItemsList { get; set; }
        public List<TableViewItem> OwnershipDetailsItemsList { get; set; }

        #endregion

        #region Row Items

        /// <summary>
        /// Row items kept as properties so handlers can reach a particular row, as
        /// OnLocationSelectedMessage does with the storage, current location and responsible person
        /// rows.
        /// </summary>
        public TableViewItem ImageField { get; set; }
        public TableViewItem FriendlyNameField { get; set; }
        public TableViewItem ManufacturerField { get; set; }
        public TableViewItem ModelField { get; set; }
        public TableViewItem DescriptionField { get; set; }
        public TableViewItem AssetGroupField { get; set; }
        public TableViewItem NotesField { get; set; }
        public TableViewItem DefaultLocationField { get; set; }
        public TableViewItem CurrentLocationField { get; set; }
        public TableViewItem StorageLocationField { get; set; }
        public TableViewItem QuantityField { get; set; }
        public TableViewItem ResponsiblePersonField { get; set; }
        public TableViewItem ManagedAsField { get; set; }

        /// <summary>
        /// Cleared on each add-photo tap and set true only when a picture larger than 10 MB is
        /// rejected in OnPicture(Stream).
        /// </summary>
        public bool IsImageSizeGreaterThan10MB
        {
            get; set;
        }

        /// <summary>
        /// True when the asset's category ID equals the commodity resource value; it adds the
        /// Quantity row, disables the responsible person row and switches the titles.
        /// </summary>
        public bool IsCommodityAsset { get; set; }

        /// <summary>
        /// Runs OTUnsyncedDataJob after the asset is queued, when the device is connected.
        /// </summary>
        IOTJobManagerService ServiceJobManger { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Leaves DefaultLocation unchanged when no app location is set, so both location rows then
        /// start empty.
        /// </summary>
        void FetchUserSettgins()
        {
            if (OTUtilities.AppLocation != null)
            {
                DefaultLocation = OTUtilities.AppLocation.FormattedDisplayNameSingleLine;
            }
        }

        /// <summary>
        /// Sets up the form from the asset JSON; a non-empty templatename switches to template
        /// mode, which hides the manufacturer, model and description rows and titles the details
        /// section with the manufacturer and model.
        /// </summary>
        public void Init(string assetDetails, string templatename = null)
        {
            // Every later handler dereferences _asset, so the JSON must describe an AssetHolder.
            _asset = JsonConvert.DeserializeObject<AssetHolder>(assetDetails);
            IsFloatingButtonEnable = false;
            // True only for a null or empty templatename: Init(json) shows all rows, while
            // Init(json, "T") hides the three template rows.
            bool showTemplateDetails = string.IsNullOrEmpty(templatename) ? true : false;

            // The category ID is compared with the localized commodity resource string, so this
            // choice depends on the ID in the JSON matching that string exactly.
            if (_asset.AssetCategoryID == AppResources.commodity)
            {
                IsCommodityAsset = true;
                NavigationTitle = AppResources.add_commodity_details;
            }
            else
            {
                IsCommodityAsset = false;
                // Assets other than commodities get no Quantity row, so their quantity is fixed to
                // one here before anything else can change it.
                _asset.MeasuredQuantity = "1";
                NavigationTitle = AppResources.add_asset_details;
            }

            // Headers are built first because SetupFormItemSourceHeaderLists adds its rows into
            // these header objects.
            SetupFormItemSourceHeaders(showTemplateDetails);
            SetupFormItemSourceHeaderLists(showTemplateDetails);
        }

        void SetupFormItemSourceHeaders(bool showTemplateDetails)
        {
            // The image header button and the image row share AddPhotoCommand, so either opens the
            // same action sheet.
            ImageHeaderItem = new TableHeaderItem()
            {
                Title = AppResources.images,
                HeaderItemType = HeaderItemTypes.IMAGE_HEADER_ITEM,
                ButtonIconName = "add_items",
                ButtonActionCommand = AddPhotoCommand
            };
            // Commodities always use the commodity title; template mode affects only the other
            // asset types.
            if (IsCommodityAsset)
            {
                AssetDetailsHeaderItem = new TableHeaderItem()
                {
                    Title = AppResources.commodity_details_title
                };
            }
            else
            {
                // Outside template mode the title depends on IsBrimetoTheme; in template mode it
                // joins manufacturer name and model with one space, so manufacturer "M" and model
                // "X1" give "M X1".
                AssetDetailsHeaderItem = new TableHeaderItem()
                {
                    Title = showTemplateDetails ? OTUtilities.IsBrimetoTheme() ? AppResources.asset_details : AppResources.details
                                : _asset.AssetManufacturerName + " " + _asset.Model
                };
            }

            StorageHeaderItem = new TableHeaderItem()
            {
                Title = AppResources.storage
            };

            OwnershipDetailsHeaderItem = new TableHeaderItem()
            {
                Title = AppResources.ownership_detail
            };


            // The array order decides the section order in FormItemSource, which the photo code
            // depends on.
            var headerItemsList = new TableHeaderItem[] {
                ImageHeaderItem,
                AssetDetailsHeaderItem,
                StorageHeaderItem,
                OwnershipDetailsHeaderItem
            };

            foreach (var headerItem in headerItemsList)
            {
                FormItemSource.Add(headerItem);
            }
        }

        /// <summary>
        /// Creates every row, adds each section's rows in display order and ties the text rows to
        /// the edit commands and the picker rows to their picker commands.
        /// </summary>
        void SetupFormItemSourceHeaderLists(bool showTemplateDetails)
        {
            // Starts with no image; OnPicture(byte[]) and OnRemoveImage later set or clear
            // ImagePath and HidedefaultLabel on this row.
            ImageField = new TableViewItem()
            {
                TableCellType = "ImageHeaderTableViewCell",
                Title = AppResources.images,
                RespectiveCommand = AddPhotoCommand,
                PlaceHolderText = AppResources.no_images_uploaded,
                ImagePath = null,
                IsEnabled = true,
                HidedefaultLabel = false,
                AddImageName = "add_items",
                ImageName = "image"
            };

            ImageItemsList = new List<TableViewItem> {
                ImageField
            };
            AddItemsListToHeader(ImageHeaderItem, ImageItemsList);

            // Text rows get the clear, begin-edit and end-edit commands plus TextChangeDelegate;
            // edits reach _asset by matching this row's Title against resource strings.
            FriendlyNameField = new TableViewItem()
            {
                Title = AppResources.friendly_name,
                TableCellType = "LabelTFTableViewCell",
                PlaceHolderText = AppResources.enter_friendly_name,
                Text = _asset.FriendlyName,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this
            };
            // Picker row with no mandatory flag; the manufacturer handler fills both the name and
            // the ID in _asset.
            ManufacturerField = new TableViewItem()
            {
                Title = AppResources.manufacturer,
                TableCellType = "SearchTFTableViewCell",
                PlaceHolderText = AppResources.enter_manufacture,
                RespectiveCommand = ManufacturerCommand,
                Text = _asset.AssetManufacturerName,
                CheckMandatoryDelegate = this
            };
            // Same text-field wiring as the friendly name row; its Title selects the Model field
            // in the edit handlers.
            ModelField = new TableViewItem()
            {
                Title = AppResources.model,
                TableCellType = "LabelTFTableViewCell",
                PlaceHolderText = AppResources.enter_model_name,
                Text = _asset.Model,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this
            };
            // Multi-line text cell; the edit handlers map it by Title to AssetDescription.
            DescriptionField = new TableViewItem()
            {
                Title = AppResources.description,
                TableCellType = "LabelTVTableViewCell",
                PlaceHolderText = AppResources.enter_description,
                Text = _asset.AssetDescription,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = true,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this,
                HideEditButton = false
            };
            // Mandatory with no starting text, so CheckMandatory keeps the floating button
            // disabled until a group is picked.
            AssetGroupField = new TableViewItem()
            {
                Title = AppResources.asset_group,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = AssetGroupCommand,
                IsMandatory = true,
                PlaceHolderText = AppResources.select_asset_group,
                CheckMandatoryDelegate = this
            };
            // Multi-line text cell mapped by Title to AssetNotes.
            NotesField = new TableViewItem()
            {
                Title = AppResources.notes,
                TableCellType = "LabelTVTableViewCell",
                PlaceHolderText = AppResources.enter_asset_notes,
                Text = _asset.AssetNotes,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = true,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this,
                HideEditButton = false
            };

            // In template mode only friendly name, asset group and notes remain, since the
            // template already fixes the other three.
            AssetDetailsItemsList = new List<TableViewItem>();
            if (showTemplateDetails)
            {
                AssetDetailsItemsList.Add(ManufacturerField);
                AssetDetailsItemsList.Add(ModelField);
                AssetDetailsItemsList.Add(DescriptionField);
            }
            AssetDetailsItemsList.Add(FriendlyNameField);
            AssetDetailsItemsList.Add(AssetGroupField);
            AssetDetailsItemsList.Add(NotesField);

            AddItemsListToHeader(AssetDetailsHeaderItem, AssetDetailsItemsList);

            // Both location rows share LocationSearchCommand; LocationSelectionType tells the
            // picker, and the reply handler, which asset field is being set.
            DefaultLocationField = new TableViewItem()
            {
                Title = AppResources.set_default_location,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = LocationSearchCommand,
                IsMandatory = true,
                PlaceHolderText = AppResources.select_default_location,
                Text = DefaultLocation,
                LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation,
                CheckMandatoryDelegate = this
            };

            // Starts with the same app location text as the default location row; picking a
            // default location later overwrites it too.
            CurrentLocationField = new TableViewItem()
            {
                Title = AppResources.current_location,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = LocationSearchCommand,
                IsMandatory = true,
                PlaceHolderText = AppResources.select_current_location,
                Text = DefaultLocation,
                LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_AssetCurrentLocation,
                CheckMandatoryDelegate = this
            };

            // Optional and left empty; OnLocationSelectedMessage enables it only when the chosen
            // default location is a warehouse.
            StorageLocationField = new TableViewItem()
            {
                Title = AppResources.storage_location,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = StorageLocationSearchCommand,
                IsMandatory = false,
                PlaceHolderText = AppResources.select_storage_location,
                Text = null, // This will be set only if user selects a Warehouse
                LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_AssetStorageLocation,
                CheckMandatoryDelegate = this
            };

            // Mandatory and flagged as the quantity field, with no starting text; it is added only
            // for commodities, and CheckMandatory only sees rows in FormItemSource.
            QuantityField = new TableViewItem()
            {
                Title = AppResources.quantity,
                TableCellType = "LabelTFTableViewCell",
                IsMandatory = true,
                PlaceHolderText = AppResources.please_enter_quantity,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                CheckMandatoryDelegate = this,
                IsQuantityField = true,
                TextChangeDelegate = this
            };

            StorageItemsList = new List<TableViewItem> {
                DefaultLocationField,
                CurrentLocationField,
                StorageLocationField
            };
            // For commodities the Quantity row comes last in the storage section.
            if (IsCommodityAsset)
                StorageItemsList.Add(QuantityField);
            AddItemsListToHeader(StorageHeaderItem, StorageItemsList);

            // Disabled for commodities; a location pick can fill it from the location manager and
            // change whether it is enabled.
            ResponsiblePersonField = new TableViewItem()
            {
                Title = AppResources.responsible_employee,
                TableCellType = "SearchTFTableViewCell",
                IsMandatory = true,
                RespectiveCommand = ResponsiblePersonCommand,
                PlaceHolderText = AppResources.select_responsible_person,
                CheckMandatoryDelegate = this,
                IsEnabled = IsCommodityAsset ? false : true
            };

            OwnershipDetailsItemsList = new List<TableViewItem> {
                ResponsiblePersonField
            };
            // With the registration flag "Y" and an ownership category ID already given, the row
            // shows that category and is disabled; otherwise a fixed default category is used and
            // the row stays editable.
            if (_asset.isEltezaRegistration == "Y" && !string.IsNullOrEmpty(_asset.OwnershipCategoryID))
            {
                // When no category type matches the ID, no managed-as row is added at all.
                var assetCategoryType = mDBManagerService.GetAssetCategoryTypeByID(_asset.OwnershipCategoryID);
                if (assetCategoryType != null)
                {
                    // The category Code serves as a resource key; ResourceManager.GetString
                    // returns null for a missing key, which leaves a mandatory row empty.
                    var Code = AppResources.ResourceManager.GetString(assetCategoryType.Code, AppResources.Culture);
                    ManagedAsField = new TableViewItem()
                    {
                        Title = AppResources.managedBy,
                        Text = Code,
                        TableCellType = "SearchTFTableViewCell",
                        IsMandatory = true,
                        PlaceHolderText = AppResources.enter_managed_as,
                        RespectiveCommand = ManagedAsCommand,
                        CheckMandatoryDelegate = this,
                        IsEnabled = false
                    };
                    OwnershipDetailsItemsList.Add(ManagedAsField);
                }
            }
            else
            {
                //For default Values of ownership ID
                var assetCategoryType = mDBManagerService.GetAssetCategoryTypeByID("wTYEuNER-nkOY-5iB5-T98X-948COkNqdVmJ");
                // Without a match for the default category, neither the managed-as row nor an
                // ownership ID is set.
                if (assetCategoryType != null)
                {
                    // The default ownership category is written into the asset now, so it is sent
                    // even when the user never opens the managed-as picker.
                    _asset.OwnershipCategoryID = assetCategoryType.OwnerShipCategoryID;
                    var Code = AppResources.ResourceManager.GetString(assetCategoryType.Code, AppResources.Culture);
                    ManagedAsField = new TableViewItem()
                    {
                        Title = AppResources.managedBy,
                        Text = Code,
                        TableCellType = "SearchTFTableViewCell",
                        IsMandatory = true,
                        PlaceHolderText = AppResources.enter_managed_as,
                        RespectiveCommand = ManagedAsCommand,
                        CheckMandatoryDelegate = this
                    };
                    OwnershipDetailsItemsList.Add(ManagedAsField);
                }
            }

            AddItemsListToHeader(OwnershipDetailsHeaderItem, OwnershipDetailsItemsList);
        }

        /// <summary>
        /// TableHeaderItem acts as a collection of rows: rows are added here and CheckMandatory
        /// enumerates them.
        /// </summary>
        void AddItemsListToHeader(TableHeaderItem headerItem, List<TableViewItem> itemsList)
        {
            foreach (var item in itemsList)
            {
                headerItem.Add(item);
            }
        }

        #endregion

        #region Clear Button Logic

        /// <summary>
        /// A new command on each get that empties the row and restores its buttons; it changes only
        /// the row itself.
        /// </summary>
        public IMvxCommand ClearButtonCommand => new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);

        void ExecuteClearButtonCommand(TableViewItem item)
        {
            item.Text = null;
            item.HideClearButton = true;
            item.HideEditButton = false;
        }

        #endregion

        #region Add Photo

        /// <summary>
        /// Built once and cached, so the header button and the image row hold the same command.
        /// </summary>
        public IMvxCommand AddPhotoCommand => m_AddPhotoCommand ?? (m_AddPhotoCommand = new MvxCommand(ExecuteAddPhotoCommand));

        /// <summary>
        /// Offers four action sheets: Remove appears only when an image exists, and Library appears
        /// only when IsATReader returns false.
        /// </summary>
        void ExecuteAddPhotoCommand()
        {
            // Resets the size flag so an earlier rejection does not carry over to the new attempt.
            IsImageSizeGreaterThan10MB = false;
            // FormItemSource[0][0] is the image row, given the header order set up in Init.
            if (!string.IsNullOrEmpty(FormItemSource[0][0].ImagePath))
            {
                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(
                            new ActionSheetConfig()
                            .Add(AppResources.camera, () =>
                            {
                                OnCameraClick(true);
                            })
                            .Add(AppResources.remove, () =>
                            {
                                OnRemoveImage();
                            })
                            .Add(AppResources.cancel, () =>
                            {
                                // Cancel leaves the image and the asset unchanged.
                                return;
                            })
                        );
                }
                else
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(
                        new ActionSheetConfig()
                        .Add(AppResources.camera, () =>
                        {
                            OnCameraClick(true);
                        })
                        .Add(AppResources.library, () =>
                        {
                            OnCameraClick(false);
                        })
                        .Add(AppResources.remove, () =>
                        {
                            OnRemoveImage();
                        })
                        .Add(AppResources.cancel, () =>
                        {
                            return;
                        })
                    );
                }
            }
            else
            {
                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(
                        new ActionSheetConfig()
                        .Add(AppResources.camera, () =>
                        {
                            OnCameraClick(true);
                        })
                        .Add(AppResources.cancel, () =>
                        {
                            return;
                        })
                    );
                }
                else
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(
                        new ActionSheetConfig()
                        .Add(AppResources.camera, () =>
                        {
                            OnCameraClick(true);
                        })
                        .Add(AppResources.library, () =>
                        {
                            OnCameraClick(false);
                        })
                        .Add(AppResources.cancel, () =>
                        {
                            return;
                        })
                    );
                }
            }
        }

        /// <summary>
        /// Deletes the image file and clears both the asset's file fields and the row; with no
        /// image set it does nothing.
        /// </summary>
        void OnRemoveImage()
        {
            TableViewItem item = FormItemSource[0][0];
            if (!string.IsNullOrEmpty(item.ImagePath))
            {
                _fileStore.DeleteFile(item.ImagePath);
                item.ImagePath = null;
                item.HidedefaultLabel = false;
                _asset.FileName = null;
                _asset.FilePath = null;
                // Switches the header button back to the add icon, since there is no longer an
                // image to edit.
                FormItemSource[0].ButtonIconName = "add_items";
                // Raises the change for the whole FormItemSource because both a row and its header
                // have changed.
                RaisePropertyChanged(() => FormItemSource);
            }
        }

        /// <summary>
        /// On the camera path it checks, in order, camera permission, storage permission, SD card
        /// and, on Android, at least 50 MB of free RAM; the first failed check sets a toast and
        /// stops. The library path checks storage and then library permission.
        /// </summary>
        void OnCameraClick(bool isCameraClicked)
        {
            var photoChooser = Mvx.Resolve<IMvxPictureChooserTask>();

            if (isCameraClicked)
            {
                if (Mvx.Resolve<IMediaPermissions>().CanAccessCamera())
                {
                    if (Mvx.Resolve<IMediaPermissions>().CanAccessStorage())
                    {
                        if (Mvx.Resolve<IMediaPermissions>().IsSDCardAvailable())
                        {
                            if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID &&
                                Mvx.Resolve<IDeviceManager>().GetAvailableRAMInMB() < 50)
                            {
                                ToastMessage = AppResources.camera_low_memory;
                                return;
                            }
                            // An earlier capture subscription is removed first so one capture
                            // cannot reach OnPictureCaptured twice.
                            if (_tokenPictureCaptured != null)
                            {
                                Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
                            }
                            _tokenPictureCaptured = Mvx.Resolve<IMvxMessenger>().Subscribe<PictureCaptuedMessage>(OnPictureCaptured);

                            // Devices whose OS version is in OntrackCameraOSVersion use the app's
                            // CameraViewModel, which answers with PictureCaptuedMessage; others
                            // use the picture chooser, which calls OnPicture(Stream) directly.
                            if (OTConstants.OntrackCameraOSVersion.Contains(Mvx.Resolve<IDeviceManager>().GetOSVersion()))
                            {
                                ShowViewModel<CameraViewModel>();
                            }
                            else
                            {
                                int capturedpixels = Mvx.Resolve<IDeviceManager>().GetDevicePixel();

                                // Takes the picture at the device pixel size with quality 100; the
                                // cancel callback is empty, so cancelling changes nothing.
                                photoChooser.TakePicture(capturedpixels, 100, OnPicture, () =>
                                {

                                });
                            }
                        }
                        else
                        {
                            ToastMessage = AppResources.insert_sdcard;
                        }
                    }
                    else
                    {
                        ToastMessage = AppResources.storage_permission;
                    }
                }
                else
                {
                    ToastMessage = AppResources.camera_permission;
                }
            }
            else
            {
                if (Mvx.Resolve<IMediaPermissions>().CanAccessStorage())
                {
                    if (Mvx.Resolve<IMediaPermissions>().CanAccessLibrary())
                    {
                        int pixels = Mvx.Resolve<IDeviceManager>().GetDevicePixel();

                        // Same size and quality as the camera path, and the picked stream goes
                        // through the same OnPicture size check.
                        photoChooser.ChoosePictureFromLibrary(pixels, 100, OnPicture, () =>
                        {

                        });
                    }
                    else
                    {
                        ToastMessage = AppResources.library_permission;
                    }
                }
                else
                {
                    ToastMessage = AppResources.storage_permission;
                }
            }
        }

        /// <summary>
        /// Removes the capture subscription before handling the bytes; a message that arrives while
        /// no token is held is dropped.
        /// </summary>
        void OnPictureCaptured(PictureCaptuedMessage msg)
        {
            if (_tokenPictureCaptured != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
            }
            else
            {
                return;
            }
            // We have got the bytes
            OnPicture(msg.Data);
        }

        /// <summary>
        /// Copies the whole stream into memory and converts its length to megabytes, then either
        /// shows the size alert or passes the bytes on to be saved.
        /// </summary>
        void OnPicture(Stream stream)
        {
            MemoryStream memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            var imageBytes = memoryStream.ToArray();
            if (imageBytes != null)
            {
                // 12,582,912 bytes give 12.0, which is rejected; 5,242,880 give 5.0, which is
                // accepted; exactly 10,485,760 gives 10.0, which is not greater than 10 and so is
                // accepted.
                float results_img_size = imageBytes.Length / 1024f / 1024f;
                int imageSizeToCompare = 10;
                if (results_img_size > imageSizeToCompare)
                {
                    // The alert and the size flag are set through InvokeOnMainThread; a rejected
                    // picture is neither saved nor attached.
                    InvokeOnMainThread(() =>
                    {
                        IsImageSizeGreaterThan10MB = true;
                        string title = AppResources.title_check_image_size;
                        ShowAlertDialog(AppResources.message_image_size_less_than_10mb, title,
                                    AppResources.ok, new MvxCommand(OnOkClick), "", null, null, null, null);
                    });
                }
                else
                {
                    IsImageSizeGreaterThan10MB = false;
                    OnPicture(imageBytes);
                }
            }
        }

        /// <summary>
        /// Command behind the OK button of the size alert; it takes no further action.
        /// </summary>
        void OnOkClick()
        {

        }

        /// <summary>
        /// Saves the bytes as Images/Image followed by 32 hex digits (the Guid in format "N") and
        /// ".png", attaches the file to the image row and the asset, and changes the header icon to
        /// the pencil.
        /// </summary>
        void OnPicture(byte[] PictureBytes)
        {
            if (PictureBytes != null)
            {
                string fileName = "Image" + Guid.NewGuid().ToString("N") + ".png";

                // Creates the Images folder if needed, since the write below depends on it.
                _fileStore.EnsureFolderExists("Images");

                string filePath = _fileStore.PathCombine("Images", fileName);

                _fileStore.WriteFile(filePath, PictureBytes);

                TableViewItem item = FormItemSource[0][0];
                // The old file is deleted only after the new one is written, so replacing a photo
                // leaves one file on disk.
                if (!string.IsNullOrEmpty(item.ImagePath))
                {
                    _fileStore.DeleteFile(item.ImagePath);
                }
                item.ImagePath = filePath;
                item.HidedefaultLabel = true;
                _asset.FileName = fileName;
                _asset.FilePath = filePath;
                FormItemSource[0].ButtonIconName = "pencil";

                // Raises the change for the whole FormItemSource, because the row and its header
                // both changed.
                RaisePropertyChanged(() => FormItemSource);
            }
        }

        #endregion

        #region Editors

        /// <summary>
        /// On edit start, a row with non-null text shows the clear button and hides the edit
        /// button; an empty string counts as text here, unlike in OnTextChanged.
        /// </summary>
        public IMvxCommand CurrentTextFieldCommand => new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand);
        public void ExecuteCurrentTextFieldCommand(TableViewItem item)
        {
            // Both text cell types are handled the same way; rows of other types change only the
            // edit button.
            if (item.Text != null)
            {
                if (item.TableCellType == "LabelTFTableViewCell")
                {
                    item.HideClearButton = false;
                }
                else if (item.TableCellType == "LabelTVTableViewCell")
                {
                    item.HideClearButton = false;
                }

                item.HideEditButton = true;
            }
            else
            {
                if (item.TableCellType == "LabelTFTableViewCell")
                {
                    item.HideClearButton = true;
                }
                else if (item.TableCellType == "LabelTVTableViewCell")
                {
                    item.HideClearButton = true;
                }

                item.HideEditButton = false;
            }
        }

        /// <summary>
        /// On edit end both buttons go back to their idle state and the text is copied into the
        /// asset field chosen by the row's Title; changing a row title or a resource string breaks
        /// this mapping.
        /// </summary>
        public IMvxCommand CurrentTextFieldEndCommand => new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            item.HideEditButton = false;
            if (item.TableCellType == "LabelTFTableViewCell")
            {
                item.HideClearButton = true;
                if (item.Title == AppResources.quantity)
                {
                    _asset.MeasuredQuantity = item.Text;
                }
                else if (item.Title == AppResources.model)
                {
                    _asset.Model = item.Text;
                }
                else if (item.Title == AppResources.friendly_name)
                {
                    _asset.FriendlyName = item.Text;
                }
            }
            else if (item.TableCellType == "LabelTVTableViewCell")
            {
                item.HideClearButton = true;
                if (item.Title == AppResources.description)
                {
                    _asset.AssetDescription = item.Text;
                }
                else if (item.Title == AppResources.notes)
                {
                    _asset.AssetNotes = item.Text;
                }
            }
        }

        /// <summary>
        /// Called by rows through TextChangeDelegate on each change; it sets the buttons from
        /// IsNullOrEmpty and writes the text into the asset using the same Title mapping as the
        /// end-edit handler.
        /// </summary>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            TableViewItem item = tableViewItem;
            if (string.IsNullOrEmpty(item.Text))
            {
                item.HideEditButton = false;
                item.HideClearButton = true;
            }
            else
            {
                item.HideEditButton = true;
                item.HideClearButton = false;
            }

            if (item.TableCellType == "LabelTFTableViewCell")
            {
                if (item.Title == AppResources.quantity)
                {
                    // An empty quantity disables the floating button; a filled one does not enable
                    // it again, which is left to CheckMandatory.
                    if (string.IsNullOrEmpty(item.Text))
                    {
                        IsFloatingButtonEnable = false;
                    }
                    _asset.MeasuredQuantity = item.Text;
                }
                else if (item.Title == AppResources.model)
                {
                    _asset.Model = item.Text;
                }
                else if (item.Title == AppResources.friendly_name)
                {
                    _asset.FriendlyName = item.Text;
                }
            }
            else if (item.TableCellType == "LabelTVTableViewCell")
            {
                if (item.Title == AppResources.description)
                {
                    _asset.AssetDescription = item.Text;
                }
                else if (item.Title == AppResources.notes)
                {
                    _asset.AssetNotes = item.Text;
                }
            }
        }

        #endregion

        #region Manufacturer

        /// <summary>
        /// Cached picker command used by the manufacturer row.
        /// </summary>
        public IMvxCommand ManufacturerCommand => m_ManufacturerCommand ?? (m_ManufacturerCommand = new MvxCommand<TableViewItem>(ExecuteManufacturerCommand));

        /// <summary>
        /// Saves the tapped row for the reply handler, subscribes to the reply and then opens the
        /// picker.
        /// </summary>
        void ExecuteManufacturerCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            _tokenManufacturerSelected = Mvx.Resolve<IMvxMessenger>().
            Subscribe<ManufacturerSelectedMessage>(OnManufacturerSelectedMessage);

            ShowViewModel<ManufacturerSelectionViewModel>();
        }
        /// <summary>
        /// Unsubscribes before anything else so only the first reply is handled, then stores name
        /// and ID in the asset and the name in the saved row.
        /// </summary>
        void OnManufacturerSelectedMessage(ManufacturerSelectedMessage msg)
        {
            if (_tokenManufacturerSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ManufacturerSelectedMessage>(_tokenManufacturerSelected);
                _tokenManufacturerSelected = null;
            }

            var manufacturer = msg.selectedManufacturer;
            _asset.AssetManufacturerName = manufacturer.AssetManufactureName;
            _asset.AssetManufacturerID = manufacturer.AssetManufactureID;
            currentSelectedItem.Text = manufacturer.AssetManufactureName;

        }

        #endregion

        #region AssetGroup

        /// <summary>
        /// Cached picker command used by the asset group row.
        /// </summary>
        public IMvxCommand AssetGroupCommand => m_AssetGroupCommand ?? (m_AssetGroupCommand = new MvxCommand<TableViewItem>(ExecuteAssetGroupCommand));

        void ExecuteAssetGroupCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            _tokenAssetGroupSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<AssetGroupSelectedMessage>(OnAssetGroupSelectedMessage);

            ShowViewModel<AssetGroupSelectionViewModel>();
        }

        /// <summary>
        /// Replies for a parent group selection are ignored, and the subscription stays active
        /// until a normal group selection comes in.
        /// </summary>
        void OnAssetGroupSelectedMessage(AssetGroupSelectedMessage msg)
        {
            if (msg.IsParentAssetGroupSelection) return;

            if (_tokenAssetGroupSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<AssetGroupSelectedMessage>(_tokenAssetGroupSelected);
                _tokenAssetGroupSelected = null;
            }

            var assetGroup = msg.selectedAssetGroup;
            // Only the type ID is stored in the asset; the group name is kept only in the row
            // text.
            _asset.AssetTypeID = assetGroup.AssetTypeID;
            currentSelectedItem.Text = assetGroup.AssetTypeName;
        }

        #endregion

        #region Responsible Person

        /// <summary>
        /// Cached picker command used by the responsible person row.
        /// </summary>
        public IMvxCommand ResponsiblePersonCommand => m_ResponsiblePersonCommand ?? (m_ResponsiblePersonCommand = new MvxCommand<TableViewItem>(ExecuteResponsiblePersonCommand));

        void ExecuteResponsiblePersonCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            _tokenResponsiblePersonSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<ResponsiblePersonSelectedMessage>(OnResponsiblePersonSelectedMessage);

            ShowViewModel<ResponsiblePersonSelectionViewModel>();
        }
        /// <summary>
        /// Unsubscribes first, then sets the asset's OwnerID to the chosen employee and shows the
        /// full name; a later location pick can overwrite both.
        /// </summary>
        void OnResponsiblePersonSelectedMessage(ResponsiblePersonSelectedMessage msg)
        {
            if (_tokenResponsiblePersonSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenResponsiblePersonSelected);
                _tokenResponsiblePersonSelected = null;
            }

            var responsibleEmp = msg.selectedEmp;
            _asset.OwnerID = responsibleEmp.ResponsibleEmployeeId;
            currentSelectedItem.Text = responsibleEmp.FullName;
        }
        #endregion

        #region ManagedAs

        /// <summary>
        /// Cached picker command used by the managed-as row.
        /// </summary>
        public IMvxCommand ManagedAsCommand => m_ManagedAsCommand ?? (m_ManagedAsCommand = new MvxCommand<TableViewItem>(ExecuteManagedAsCommand));

        void ExecuteManagedAsCommand(TableViewItem item)
        {
            // A disabled row, as in the registration-flag case, never opens the picker.
            if (item.IsEnabled)
            {
                currentSelectedItem = item;
                _tokenManagedAsSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<ManagedAsSelectedMessage>(OnManagedAsSelectedMessage);

                ShowViewModel<ManagedAsSelectionViewModel>();
            }
        }
        /// <summary>
        /// Unsubscribes first, then stores the category's ownership ID and shows its localized
        /// name, looked up by Code as in SetupFormItemSourceHeaderLists.
        /// </summary>
        void OnManagedAsSelectedMessage(ManagedAsSelectedMessage msg)
        {
            if (_tokenManagedAsSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ManagedAsSelectedMessage>(_tokenManagedAsSelected);
                _tokenManagedAsSelected = null;
            }

            var managedType = msg.selectedAssetCategoryType;
            _asset.OwnershipCategoryID = managedType.OwnerShipCategoryID;
            currentSelectedItem.Text = AppResources.ResourceManager.GetString(managedType.Code, AppResources.Culture);
        }
        #endregion

        #region Location selection

        /// <summary>
        /// Passes the row's LocationSelectionType to the picker; the reply carries a type that
        /// decides which asset field gets the location.
        /// </summary>
        public IMvxCommand LocationSearchCommand => m_LocationSearchCommand ?? (m_LocationSearchCommand = new MvxCommand<TableViewItem>(ExecuteLocationSearchCommand));

        void ExecuteLocationSearchCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            SubscribeToLocationSelectionMessage();

            ShowViewModel<LocationSelectionViewModel>(new { LocationSelectionType = item.LocationSelectionType });
        }

        /// <summary>
        /// Cached command for the storage location row, which uses its own picker and reply
        /// message.
        /// </summary>
        public IMvxCommand StorageLocationSearchCommand => m_StorageLocationSearchCommand ?? (m_StorageLocationSearchCommand = new MvxCommand<TableViewItem>(ExecuteStorageLocationSearchCommand));

        /// <summary>
        /// Saves the tapped row, subscribes to the storage reply and opens the storage location
        /// picker.
        /// </summary>
        void ExecuteStorageLocationSearchCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            SubscribeToStorageLocationSelectionMessage();

            ShowViewModel<StorageLocationSelectionViewModel>();
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps at most one live location subscription, even
        /// after repeated taps.
        /// </summary>
        public void SubscribeToLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();
            _tokenLocationSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage);
        }

        /// <summary>
        /// Safe to call with no active subscription; it only acts when a token is held and nulls it
        /// afterwards.
        /// </summary>
        public void CheckAndUnsubscribeFromLocationSelectionMessage()
        {
            if (_tokenLocationSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
                _tokenLocationSelected = null;
            }
        }

        /// <summary>
        /// Same one-subscription rule as SubscribeToLocationSelectionMessage, for storage location
        /// replies.
        /// </summary>
        public void SubscribeToStorageLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromStorageLocationSelectionMessage();
            _tokenStorageLocationSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<StorageLocationSelectedMessage>(OnStorageLocationSelectedMessage);
        }

        public void CheckAndUnsubscribeFromStorageLocationSelectionMessage()
        {
            if (_tokenStorageLocationSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<StorageLocationSelectedMessage>(_tokenStorageLocationSelected);
                _tokenStorageLocationSelected = null;
            }
        }

        /// <summary>
        /// Stores the location in the asset field named by the reply type, shows it in the saved
        /// row, and then applies the side effects of the default or current location row.
        /// </summary>
        void OnLocationSelectedMessage(LocationSelectedMessage msg)
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();

            var location = msg.selectedLocation;
            // Default and current locations are stored by LocationID, but a storage location is
            // stored by its name.
            switch (msg.locationSelectionType)
            {
                case OTConstants.OTLocationSelectionType.OTLST_AssetDefaultLocation:
                    _asset.DefaultLocationID = location.LocationID;
                    break;
                case OTConstants.OTLocationSelectionType.OTLST_AssetCurrentLocation:
                    _asset.CurrentLocationID = location.LocationID;
                    break;
                case OTConstants.OTLocationSelectionType.OTLST_AssetStorageLocation:
                    _asset.StorageLocation = location.LocName;
                    break;
            }
            currentSelectedItem.Text = location.FormattedDisplayNameSingleLine;

            // Picking a default location also sets the current location and owner; a non-warehouse
            // one, for example, disables and clears the storage row, sets CurrentLocationID to its
            // ID and OwnerID to its manager.
            if (currentSelectedItem.Equals(DefaultLocationField))
            {
                var storageLocItem = StorageLocationField;
                if (location.IsWarehouse)
                {
                    storageLocItem.IsEnabled = true;
                }
                else
                {
                    storageLocItem.IsEnabled = false;
                    storageLocItem.Text = string.Empty;
                    _asset.StorageLocation = string.Empty;
                }

                //THE DEFAULT LOCATION SHOULD BE THE CURRENT LOCATION AS WELL.
                CurrentLocationField.Text = location.FormattedDisplayNameSingleLine;
                // The current location ID follows the default location, matching the current
                // location row text set just above.
                _asset.CurrentLocationID = location.LocationID;


                var respPersonItem = ResponsiblePersonField;

                var managerId = location.LocManagerID;
                // OwnerID is set to the manager ID even when the employee lookup below finds no
                // one, and the row text then stays as it was.
                _asset.OwnerID = managerId;

                var resPerson = Mvx.Resolve<IDBManagerService>().GeResponsibleEmpByID(managerId);
                if (resPerson != null)
                {
                    respPersonItem.Text = resPerson.FirstName + " " + resPerson.LastName;
                    // The responsible person row is locked for employee locations and for
                    // commodities; otherwise the user may change the person.
                    if (location.IsEmployeeLocation || IsCommodityAsset)
                    {
                        respPersonItem.IsEnabled = false;
                    }
                    else
                    {
                        respPersonItem.IsEnabled = true;
                    }
                }
            }
            else if (currentSelectedItem.Title.Equals(AppResources.current_location))
            {
                // The current location row is found by its Title; it changes the owner in the same
                // way but leaves the default and storage locations alone.
                var respPersonItem = ResponsiblePersonField;

                var managerId = location.LocManagerID;
                _asset.OwnerID = managerId;

                var resPerson = Mvx.Resolve<IDBManagerService>().GeResponsibleEmpByID(managerId);
                if (resPerson != null)
                {
                    respPersonItem.Text = resPerson.FirstName + " " + resPerson.LastName;
                    if (location.IsEmployeeLocation || IsCommodityAsset)
                    {
                        respPersonItem.IsEnabled = false;
                    }
                    else
                    {
                        respPersonItem.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes, then stores the location name in both the asset and the saved row; no ID
        /// is kept for a storage location.
        /// </summary>
        void OnStorageLocationSelectedMessage(StorageLocationSelectedMessage msg)
        {
            CheckAndUnsubscribeFromStorageLocationSelectionMessage();

            var location = msg.selectedLocation;
            _asset.StorageLocation = location.LocName;
            currentSelectedItem.Text = location.LocName;
        }

        #endregion

        #region Check Mandatory Items

        /// <summary>
        /// Scans every row of every section; the floating button is enabled only when no mandatory
        /// row has null or empty text, and this method never disables it.
        /// </summary>
        public void CheckMandatory()
        {
            bool status = false;
            foreach (var headerItem in FormItemSource)
            {
                foreach (var item in headerItem)
                {
                    if (item.IsMandatory && String.IsNullOrEmpty(item.Text))
                    {
                        status = true;
                    }
                }
            }

            if (!status)
            {
                IsFloatingButtonEnable = true;
            }
        }

        #endregion

        #region ExecuteBadgeCommand

        /// <summary>
        /// Validates and then queues the asset; every early return leaves the form as it is so the
        /// user can correct it.
        /// </summary>
        public async override void OnFloatingButtonClick()
        {
            // Each non-null text field is trimmed and checked against its code type; the first
            // failure shows a toast and returns before IsBusy is set.
            if (_asset.AssetDescription != null && !OTUtilities.IsValidCode(OTCodeType.DESCRIPTION, _asset.AssetDescription.Trim()))
            {
                ToastMessage = AppResources.enter_valid_description;
                return;
            }
            if (_asset.Model != null && !OTUtilities.IsValidCode(OTCodeType.MODEL, _asset.Model.Trim()))
            {
                ToastMessage = AppResources.enter_valid_model;
                return;
            }
            else if (_asset.FriendlyName != null && !OTUtilities.IsValidCode(OTCodeType.FRIENDLY_NAME, _asset.FriendlyName.Trim()))
            {
                ToastMessage = AppResources.enter_valid_friendly_name;
                return;
            }
            else if (_asset.AssetNotes != null && !OTUtilities.IsValidCode(OTCodeType.NOTE, _asset.AssetNotes.Trim()))
            {
                ToastMessage = AppResources.enter_valid_note;
                return;
            }
            // From here each early return first clears IsBusy so the busy state does not remain on
            // screen.
            IsBusy = true;
            string categoryCode;

            // The category ID decides the code: the generic or unique asset values give "AST",
            // commodity gives "COMDT" after the quantity check, and any other value gives "CONS".
            if (_asset.AssetCategoryID == AppResources.generic_asset || _asset.AssetCategoryID == AppResources.elteza_unique_asset)
                categoryCode = "AST";
            else if (_asset.AssetCategoryID == AppResources.commodity)
            {
                categoryCode = "COMDT";
                var measQuantityStr = _asset.MeasuredQuantity;
                long measQuantityInt = 0;
                // Commodity quantity must parse as a long between 1 and 1,000,000; a value below 1
                // is rejected, as is any text that does not parse, such as "1.5" or "".
                if (long.TryParse(measQuantityStr, out measQuantityInt))
                {
                    if (measQuantityInt < 1)
                    {
                        IsBusy = false;
                        ToastMessage = AppResources.cannot_create_commodity_lessthan_0_or_1;
                        return;
                    }
                    else if (measQuantityInt > 1000000)
                    {
                        IsBusy = false;
                        ToastMessage = AppResources.cannot_create_commodity_morethan_1000000;
                        return;
                    }
                }
                else
                {
                    IsBusy = false;
                    ToastMessage = AppResources.only_numbers_allowed;
                    return;
                }
            }
            else
                categoryCode = "CONS";

            // The resource-based category ID is replaced by the database ID for the code, or null
            // when no category matches.
            var assetCategory = mDBManagerService.GetAssetCategoryByID(categoryCode);
            _asset.AssetCategoryID = assetCategory?.AssetCategoryID;

            DBLocations dbLocation = null;
            // The literal text "null" is treated like a missing default location.
            if (_asset.DefaultLocationID != null && _asset.DefaultLocationID != "null")
            {
                dbLocation = mDBManagerService.GetLocationByID(_asset.DefaultLocationID);
            }
            // A storage location is kept only when the default location exists and its category
            // code is "WAR"; otherwise it is removed from the payload.
            if (dbLocation == null || !dbLocation.LocCategoryCode.Equals("WAR"))
                _asset.StorageLocation = null;

            _asset.imeiNumber = OTUtilities.IMEINumber();
            // Tags the payload with the action it performs when the sync job sends it.
            _asset.action = "CREATEXAM";
            // Add DisplayReportDate since we do not have it
            _asset.DisplayReportDate = DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // UTC ticks count 100-nanosecond intervals, so each registration gets a numeric string
            // ID from the moment it was queued.
            _asset.TransactionId = DateTime.UtcNow.Ticks.ToString();

            // The asset is stored locally as a type 0 record for "/assets/" before any network
            // call, so registration completes even offline and the record waits for a later sync.
            DBUnsyncedData dbUnsyncedData = new DBUnsyncedData();
            dbUnsyncedData.Type = 0;
            dbUnsyncedData.TimeStamp = DateTime.Now.Ticks;
            dbUnsyncedData.APIName = "/assets/";
            dbUnsyncedData.JSONData = JsonConvert.SerializeObject(_asset);
            mDBManagerService.Insert(dbUnsyncedData);

            ToastMessage = AppResources.asset_registration_completed;
            // The sync job runs at once only when connected; otherwise the queued record stays
            // until a later run of the job.
            if (OTUtilities.IsConnected)
            {
                ServiceJobManger.ExecuteJob(typeof(OTUnsyncedDataJob), null);
            }
            IsBusy = false;
            // Clears the busy state and returns to the home screen once the asset is queued.
            ShowViewModel<HomeViewModel>();
        }

        #endregion
    }
}
