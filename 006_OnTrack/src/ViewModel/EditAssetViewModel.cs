/*
 * Drives the edit-asset form. Init loads the asset passed in as JSON, refetches it by asset id
 * when online, derives the commodity, retired and mandatory-field state, starts the image download
 * and builds one section of lazily created table items. Edits, scans, tag picks and status picks
 * come back through OnTextChanged, HandleBarcodeAndRFIDTagFromDRADERIO, OnIdSelected and
 * OnAssetStatusTypeSelectedMessage, which write into both the focused table item and the shared
 * _asset holder. CurrentTextfieldIndex holds the focused cell and is used directly as an index
 * into FormItemSource[0], so cell indices must match list positions. On save,
 * OnFloatingButtonClick validates the input and stamps the holder, then either queues it as
 * unsynced data when offline or uploads any picked image and then the edit request. The
 * picture-capture, status, tag-selection and enlarged-image subscriptions are one-shot: each
 * handler unsubscribes its own token.
 */
using System;
using MvvmCross.Core.ViewModels;
using OnTrack.DataLayer;
using MvvmCross.Plugins.File;
using System.IO;
using Splat;
using Acr.UserDialogs;
using System.Collections.Generic;
using Newtonsoft.Json;
using MvvmCross.Plugins.Messenger;
using System.Windows.Input;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Plugins.PictureChooser;
using OnTrack.Utility.Messages;
using OnTrack.Utility;
using System.Threading.Tasks;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using System.Globalization;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Platform;
using OnTrack.Model.BackgroundJobsLayer;
using Plugin.LocalNotifications;
using System.Linq;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// The table items receive this instance as CheckMandatoryDelegate and TextChangeDelegate, so
    /// the two interface methods implemented here are how the cells report back into the view
    /// model.
    /// </summary>
    public class EditAssetViewModel : BaseFormViewModel, DataModels.ICheckMandatory, DataModels.ITextFieldChanged
    {
        /// <summary>
        /// Set true by OnPicture when a chosen picture is over the 10 MB limit, and reset to false
        /// when a new photo action starts or an accepted picture arrives.
        /// </summary>
        public bool IsImageSizeGreaterThan10MB { get; set; }
        private readonly IMvxFileStore _fileStore;
        /// <summary>
        /// Subscription tokens are kept so each handler can unsubscribe itself after its first
        /// message; for the picture-capture and status tokens a null value means no subscription is
        /// pending.
        /// </summary>
        private MvxSubscriptionToken _tokenAssetGroupSelected;
        private MvxSubscriptionToken _tokenPictureCaptured;
        private MvxSubscriptionToken _tokenAssetStatusSelected;
        private MvxSubscriptionToken _tokenCloseAssetImgScreen;

        private readonly IAPIManagerService mAPIManagerService;
        private readonly IDBManagerService mDBManagerService;
        private IMvxMessenger mIMvxMessenger;
        private IOTJobManagerService ServiceJobManger { get; set; }

        /// <summary>
        /// Counter behind CellIndexEditAsset; starting at -1 makes the first cell created get index
        /// 0.
        /// </summary>
        private int cellIndexEditAsset = -1;
        /// <summary>
        /// Each read pre-increments and returns the counter, so every lazily created cell takes the
        /// next index: with the editable, non-commodity layout the image header gets 0, the image
        /// cell 1, status 2, scan code 3, alternate code 4, serial number 5 and notes 6. Lookups
        /// through FormItemSource[0][cellIndex] rely on these indices matching list positions,
        /// which holds while each getter first runs at the moment SetUpEditAssetFormView adds its
        /// cell.
        /// </summary>
        int CellIndexEditAsset
        {
            get
            {
                return ++cellIndexEditAsset;
            }
        }
        public bool IsComOrCon { get; set; }
        public bool IsRetiredAsset { get; set; }

        public bool IsFromAssetDetail { get; set; }

        string DefaultLocation;
        TableViewItem currentSelectedItem;
        private string _imageFileURL;

        /// <summary>
        /// Starting enabled, mandatory and selected states copied into the scan, alternate and
        /// serial cells when those cells are created. Init adjusts the mandatory flags before
        /// SetUpEditAssetFormView creates the cells; changes made to these fields after that do not
        /// reach cells that already exist.
        /// </summary>
        private bool isScanFieldEnabled = true;
        private bool isAlternateFieldEnabled = true;
        private bool isSerialNoFieldEnabled = true;
        /// <summary>
        /// The scan code cell starts selected only when IsBrimetoTheme() or IsATReader() is true,
        /// the same condition that allows keyboard input in that cell.
        /// </summary>
        private bool isScanFieldSelected = OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader();

        private bool isScancodeFieldMandatory = true;
        private bool isAlternateFieldMandatory = true;
        /// <summary>
        /// The asset being edited. Every cell takes its starting values from it, and OnTextChanged,
        /// the scan handlers and the pickers write back into it. It is what gets sent to the server
        /// on save or queued when offline.
        /// </summary>
        private AssetHolder _asset;
        private readonly IDeviceManager mDeviceManagerService;
        bool isAlternateFieldSelected = false;
        private bool IsClearButtonClicked { get; set; }
        private int _currentTextfieldIndex = 0;
        private MvxSubscriptionToken _idSelected;
        /// <summary>
        /// True when the holder carries an EquipmentNumber; in that case SetUpEditAssetFormView
        /// leaves out the serial number cell.
        /// </summary>
        public bool IsEltezaUniqueAsset
        {
            get
            {
                if (_asset != null && !string.IsNullOrEmpty(_asset.EquipmentNumber))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Local path of the downloaded asset image, set by SaveAssetImage;
        /// ExecuteShowEnlargedPicCommand opens the enlarged view only when this path is non-empty.
        /// </summary>
        public string ImageFileURL
        {
            get { return _imageFileURL; }
            set
            {
                SetProperty(ref _imageFileURL, value);
            }
        }

        /// <summary>
        /// Display text for the asset status, resolved in order of preference: the status id looked
        /// up in the local database and localized by its Code, then assetStatusCode localized
        /// directly, then the raw AssetStatusName. A localized lookup that finds no resource yields
        /// an empty string. Init uses an empty result to disable saving for non-commodity assets,
        /// and AssetStatusTableViewItem takes this text as its starting value.
        /// </summary>
        string AssetStatusName
        {
            get
            {
                if (_asset != null)
                {
                    string resourceString = String.Empty;
                    if (!string.IsNullOrEmpty(_asset.AssetStatusId))
                    {
                        AssetStatusType assetStatus = mDBManagerService.GetAssetStatusTypeByID(_asset.AssetStatusId);
                        if(assetStatus!=null && assetStatus.Code!=null)
                        {
                            resourceString = AppResources.ResourceManager.GetString(assetStatus.Code, AppResources.Culture);
                        }
                        else
                        {
                            // The id is set but no usable status row exists locally, so the status
                            // type job is started; this read still returns an empty string.
                            IOTJobManagerService jobService = Mvx.Resolve<IOTJobManagerService>();
                            jobService.ExecuteJob(typeof(OTAssetStatusTypeJob), null); 
                        }
                        if (!string.IsNullOrEmpty(resourceString))
                        {
                            return resourceString;
                        }
                        else
                        {
                            return string.Empty;
                        }

                    }
                    else if (!String.IsNullOrEmpty(_asset.assetStatusCode))
                    {
                        resourceString = AppResources.ResourceManager.GetString(_asset.assetStatusCode, AppResources.Culture);
                        if (!string.IsNullOrEmpty(resourceString))
                        {
                            return resourceString;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else if (!String.IsNullOrEmpty(_asset.AssetStatusName))
                    {
                        resourceString = _asset.AssetStatusName;
                    }
                    return resourceString;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Set by Init: CommodityActions for categories 2 and 3, GenericAssetActions otherwise. Its
        /// hasQuantity flag controls the BLE tag-replacement path and the alternate code tag icon,
        /// and showSerialNumberSelection controls serial number validation on save.
        /// </summary>
        public Actions ActionsValue { get; set; }


        /// <summary>
        /// Stores the injected services and sets the base form's flags: the floating button is
        /// shown, scanning stays off until a scannable cell takes focus (see
        /// CurrentTextfieldIndex), tags are listed and the RFID flow is marked as editing an asset.
        /// </summary>
        public EditAssetViewModel(
            IMvxMessenger iMvxMessenger,
            IMvxFileStore fileStore,
            IDBManagerService dbManagerService,
            IOTJobManagerService jobMangerService,
            IUserDialogs _userDialogs,
            INetworkService _networkService,
            IDeviceManager deviceManager,
            IAPIManagerService aPIManagerService) :
            base(iMvxMessenger,_userDialogs,_networkService)
        {
            _fileStore = fileStore;
            mDBManagerService = dbManagerService;
            ServiceJobManger = jobMangerService;
            mDeviceManagerService = deviceManager;
            mAPIManagerService = aPIManagerService;
            mIMvxMessenger = iMvxMessenger;
            IsFloatingButtonVisible = true;
            IsScanningSupportedForm = false;
            DisplayTagsListForm = true;
            CurrentRfidFlowForm = OTConstants.RfidFlow.EDIT_ASSET;
        }


        /// <summary>
        /// Copies the app location's single-line display name into DefaultLocation; when no app
        /// location is set, the field keeps its previous value.
        /// </summary>
        void FetchUserSettgins()
        {
            if (OTUtilities.AppLocation != null)
            {
                DefaultLocation = OTUtilities.AppLocation.FormattedDisplayNameSingleLine;
            }
        }

        /// <summary>
        /// Navigation entry point, where assetDetails is the asset serialized as JSON. Being async
        /// void it cannot be awaited by its caller, so IsBusy marks the load in progress. The order
        /// matters: the online refetch must finish before any flags are derived, and the flags and
        /// ActionsValue must be set before SetUpEditAssetFormView creates the cells that copy them.
        /// </summary>
        public async void Init(string assetDetails, string templatename = null, bool isFromAssetDetail = false)
        {
            NavigationTitle = AppResources.edit_asset_details;
            IsBusy = true;
            _asset = JsonConvert.DeserializeObject<AssetHolder>(assetDetails);
            // When online, the holder is replaced by the server's copy found by asset id; if that
            // lookup fails or finds nothing, the passed-in holder stays.
            if (OTUtilities.IsConnected)
            {
                await FetchAssetDetails(_asset.assetId, true);
            }

            IsFloatingButtonEnable = false;
            IsFromAssetDetail = isFromAssetDetail;

            if (_asset.AssetCategoryID == "2" || _asset.AssetCategoryID == "3")
            {
                IsComOrCon = true;
            }
            else
            {
                IsComOrCon = false;
            }

            // Only the status code RETR marks the asset as retired. A retired asset gets no image
            // editing, no code, serial or note cells and no scan menu item.
            if (_asset.assetStatusCode == "RETR")
            {
                IsRetiredAsset = true;
            }

            if (_asset.AssetCategoryID == "2" || _asset.AssetCategoryID == "3") // Commodity asset
            {
                IsComOrCon = true;
                ActionsValue = CommodityActions;
            }
            else
            {
                ActionsValue = GenericAssetActions;
                IsComOrCon = false;
                _asset.MeasuredQuantity = "1";//if not comodity then hardcode measured quantity
            }

            // Both mandatory flags start true. A present scan code makes the alternate code
            // optional and vice versa, and when both are present both become mandatory again.
            // Example: ScanCode A1 with no AlternateCode gives a mandatory scan code and an
            // optional alternate code; with both codes empty, both stay mandatory.
            if (_asset != null && !String.IsNullOrEmpty(_asset.ScanCode))
            {
                isScanFieldEnabled = true;
                isAlternateFieldMandatory = false;
            }
            if (_asset != null && !String.IsNullOrEmpty(_asset.AlternateCode))
            {
                isAlternateFieldEnabled = true;
                isScancodeFieldMandatory = false;
            }
            if (!String.IsNullOrWhiteSpace(_asset.ScanCode) && !String.IsNullOrWhiteSpace(_asset.AlternateCode))
            {
                isScancodeFieldMandatory = true;
                isAlternateFieldMandatory = true;
            }
            // Saving starts enabled when either code has non-blank text, and is disabled again
            // when a non-commodity asset has no resolvable status name.
            if (!String.IsNullOrWhiteSpace(_asset.ScanCode) || !String.IsNullOrWhiteSpace(_asset.AlternateCode))
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
            if (String.IsNullOrEmpty(AssetStatusName) && !IsComOrCon)
            {
                IsFloatingButtonEnable = false;
            }

            // The image download is handed to OTUtilities.RunAsync without being awaited, so the
            // form is built at once and the image can arrive later through SaveAssetImage.
            OTUtilities.RunAsync(FetchAssetImageURL());

            SetUpEditAssetFormView();

            // The scan menu item is added only when the asset can be edited and is not retired;
            // the ResetRightNavigationMenu property name signals the view to rebuild its right
            // navigation menu.
            FormMenus.Clear();
            if (CanEditAsset() && !IsRetiredAsset)
                FormMenus.Add(ScanMenuItem);
            RaisePropertyChanged("ResetRightNavigationMenu");

            IsBusy = false;
        }

        /// <summary>
        /// Adds the cells to one header section in display order. The order of these Add calls is
        /// also the order in which the lazy getters first run, which fixes each cell's CellIndex.
        /// The status cell is shown for non-commodity assets even when editing is blocked, and the
        /// serial number cell is left out for commodity assets and for assets with an
        /// EquipmentNumber.
        /// </summary>
        void SetUpEditAssetFormView()
        {
            if(CanEditAsset() && !IsRetiredAsset) 
            {
                EditableFiledsHeaderItem.Add(EditImageHeaderTableViewItem);
                EditableFiledsHeaderItem.Add(EditImageTableViewItem);
            }
            if (!IsComOrCon)
            {
                EditableFiledsHeaderItem.Add(AssetStatusTableViewItem);
            }
            if (CanEditAsset() && !IsRetiredAsset)
            {
                EditableFiledsHeaderItem.Add(ScanCodeTableViewItem);
                EditableFiledsHeaderItem.Add(AlternateCodeTableViewItem);
                if (!IsComOrCon && !IsEltezaUniqueAsset)
                {
                    EditableFiledsHeaderItem.Add(SerialNumberTableViewItem);
                }
                EditableFiledsHeaderItem.Add(NoteTableViewItem);
            }


            // The header becomes FormItemSource[0], the section that every index-based lookup in
            // this class reads.
            FormItemSource.Add(EditableFiledsHeaderItem);
        }

        /// <summary>
        /// The refresh is published before the pop request, so it is already out when this screen
        /// is left. Both the successful upload path and the offline queue path end here.
        /// </summary>
        private void PopViewModel()
        {
            // just force reload the asset
            mIMvxMessenger.Publish<RefreshViewAssetDetailsMessage>(new RefreshViewAssetDetailsMessage(this, true, true));
            ShowViewModel<EditAssetViewModel>(new { action = "pop" });
        }

        /// <summary>
        /// Starts the two paged asset jobs, one by app location and one by responsible employee,
        /// after a successful online save; they run through the job manager and are not awaited.
        /// </summary>
        private void UpdateAssetsInBackground()
        {
            IOTJobManagerService jobService = Mvx.Resolve<IOTJobManagerService>();
            jobService.ExecuteJob(typeof(PagedAssetsAtAppLocationJob), null);
            jobService.ExecuteJob(typeof(PagedAssetsForResponsibleEmployeeJob), null);
        }
        /// <summary>
        /// Searches the server for one asset. IsAssetId selects an ASSETID search; otherwise the
        /// string is matched as a scan code or alternate code. Blank input or no connection returns
        /// without a request. Only the first hit is used: it is round-tripped through JSON to turn
        /// the DBAssets row into an AssetHolder that replaces _asset. A failed result, an empty
        /// list or any exception leaves _asset unchanged.
        /// </summary>
        public async Task FetchAssetDetails(string AssetCodeString, bool IsAssetId = false)
        {
            if ((AssetCodeString != null) && (AssetCodeString.Trim().ToLower().Length > 0) && OTUtilities.IsConnected)
            {
                try
                {
                    List<string> searchTypeList = new List<string>();
                    if (IsAssetId)
                    {
                        searchTypeList.Add("ASSETID");
                    }
                    else
                    {
                        searchTypeList.Add("SCANCODE");
                        searchTypeList.Add("ALTERNATECODE");
                    }
                    var assetListTuple = await AssetDetailedListRequest.FetchAssetDetailsList(AssetCodeString, true, true, 0, 250, searchTypeList);
                    // Item1 is tested as the success flag and Item3 holds the matching rows.
                    if (assetListTuple.Item1)
                    {
                        List<OnTrack.DataLayer.DBAssets> assetList = assetListTuple.Item3;
                        {
                            if (assetList.Count > 0)
                            {
                                String json = JsonConvert.SerializeObject(assetList[0]);
                                _asset = JsonConvert.DeserializeObject<AssetHolder>(json);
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
        /// Pushes the holder's scan code, alternate code and serial number into their cells (a null
        /// serial number becomes an empty string), raises a change on FormItemSource so the view
        /// redraws, and ends any busy state.
        /// </summary>
        private void UpdateAssetDetails()
        {
            ScanCodeTableViewItem.Text = _asset.ScanCode;
            AlternateCodeTableViewItem.Text = _asset.AlternateCode;
            SerialNumberTableViewItem.Text = String.IsNullOrEmpty(_asset.SerialNumber) ? String.Empty : _asset.SerialNumber;
            RaisePropertyChanged(() => FormItemSource);
            if (IsBusy)
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Clears old downloaded images, asks the server for this asset's image record and
        /// downloads the first source it offers: the asset's own attachment, otherwise the asset
        /// master's attachment, otherwise a plain imageUrl. Attachment paths are built from
        /// OTConfiguration.VERSION and a JSON attachmentId query, while the plain URL is fetched
        /// without request headers. Request failures and exceptions are ignored, so the image cell
        /// keeps its placeholder.
        /// </summary>
        public async Task FetchAssetImageURL()
        {
            AssetImageDownloadRequest request = null;
            try
            {
                RemovePreviousAssetImages();

                request = new AssetImageDownloadRequest(_asset.assetId);
                request.SuccessRequest += async (object sender, SuccessResponseEventArg e) =>
                {
                    // The response is read as dynamic JSON, and response.result is parsed a second
                    // time into AssetImageDownloadResponce.
                    dynamic json = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    string response = json["response"]["result"].ToString();
                    AssetImageDownloadResponce assetImageDownload = JsonConvert.DeserializeObject<AssetImageDownloadResponce>(response);

                    if (assetImageDownload.AssetImageVO != null)
                    {
                        string imageUrlParameter = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + assetImageDownload.AssetImageVO.attachmentId + "\"}";
                        await GetImageData(imageUrlParameter);
                    }
                    else if (assetImageDownload.AssetMasterImageVO != null)
                    {
                        string imageUrlParameter = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + assetImageDownload.AssetMasterImageVO.attachmentId + "\"}";
                        await GetImageData(imageUrlParameter);
                    }
                    else if (assetImageDownload.imageUrl != null)
                    {
                        await GetImageData(null, assetImageDownload.imageUrl, false);
                    }
                };

                request.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                };

                await mAPIManagerService.ProcessRequest(request);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns at once when both arguments are blank. The suffix wins when both are given, and
        /// the second constructor argument is true exactly when no full URL was passed. With
        /// headerRequired false all request headers are removed; FetchAssetImageURL does this for
        /// the plain imageUrl. Downloaded bytes go to SaveAssetImage.
        /// </summary>
        public async Task GetImageData(string downloadURLSuffix = null, string downloadFullURL = null, bool headerRequired = true)
        {
            if (string.IsNullOrWhiteSpace(downloadURLSuffix) && string.IsNullOrWhiteSpace(downloadFullURL))
            {
                return;
            }
            var request = new ImageDownloadRequest(string.IsNullOrWhiteSpace(downloadURLSuffix) ? downloadFullURL : downloadURLSuffix, string.IsNullOrWhiteSpace(downloadFullURL));
            if (!headerRequired)
            {
                request.RemoveAllHeaders();
            }
            request.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
            {
                SaveAssetImage(e.ResponseBytes);
            };

            request.FailedRequest += (object sender, ErrorResponseEventArg e) =>
            {
            };

            await mAPIManagerService.ProcessRequest(request);
        }

        /// <summary>
        /// Deletes every file in EditAssetImages so that an image stored by an earlier edit is not
        /// shown for this asset; the folder itself stays. Pictures the user picks are stored in
        /// Images and are not touched here.
        /// </summary>
        private void RemovePreviousAssetImages()
        {
            if (_fileStore.FolderExists("EditAssetImages"))
            {
                var filesInFolder = _fileStore.GetFilesIn("EditAssetImages");
                foreach (var filePath in filesInFolder)
                {
                    _fileStore.DeleteFile(filePath);
                }
            }
        }

        /// <summary>
        /// Stores a downloaded image as the asset id followed by _EditAssetImage.png under
        /// EditAssetImages, deleting any file at that path first, and points the image cell and
        /// ImageFileURL at it. Unlike OnPicture it does not set _asset.FileName, so a downloaded
        /// image is displayed but never re-uploaded by UploadEditedAsset. Null bytes are ignored.
        /// </summary>
        private void SaveAssetImage(byte[] PictureBytes)
        {
            if (PictureBytes != null)
            {
                string FilePath = _asset.assetId + "_EditAssetImage.png";
                _fileStore.EnsureFolderExists("EditAssetImages");
                string fullPath = _fileStore.PathCombine("EditAssetImages", FilePath);

                if (!String.IsNullOrEmpty(fullPath))
                {
                    _fileStore.DeleteFile(fullPath);
                }
                _fileStore.WriteFile(fullPath, PictureBytes);

                {
                    EditImageTableViewItem.ImagePath = fullPath;
                    EditImageTableViewItem.HidedefaultLabel = true;
                    ImageFileURL = fullPath;
                }

                RaisePropertyChanged(() => FormItemSource);
            }
        }

        private TableHeaderItem _editableFiledsHeaderItem;
        /// <summary>
        /// Created once on first read and shared by SetUpEditAssetFormView and every lookup through
        /// FormItemSource[0].
        /// </summary>
        public TableHeaderItem EditableFiledsHeaderItem
        {
            get
            {
                if (_editableFiledsHeaderItem == null)
                {
                    _editableFiledsHeaderItem = new TableHeaderItem()
                    {
                        Title = AppResources.editable_fields,
                    };
                }
                return _editableFiledsHeaderItem;
            }
        }

        private TableViewItem _editImageHeaderTableViewItem = null;
        /// <summary>
        /// Header row for images; its pencil button runs AddPhotoCommand. Like every cell here, it
        /// takes its CellIndex on first read.
        /// </summary>
        public TableViewItem EditImageHeaderTableViewItem
        {
            get
            {
                if (_editImageHeaderTableViewItem == null)
                {
                    _editImageHeaderTableViewItem = new TableViewItem()
                    {
                        Text = AppResources.images,
                        CellIndex = CellIndexEditAsset,
                        TextInBold = false,
                        TextInCenter = false,
                        TableCellType = "LabelButtonTableViewCell",
                        ImageName = "pencil_edit",
                        RespectiveCommand = AddPhotoCommand
                    };
                }
                return _editImageHeaderTableViewItem;
            }
        }


        private MvxCommand m_ShowEnlargedPicCommand;
        public IMvxCommand ShowEnlargedPicCommand
        {
            get { return m_ShowEnlargedPicCommand ?? (m_ShowEnlargedPicCommand = new MvxCommand(ExecuteShowEnlargedPicCommand)); }
        }

        /// <summary>
        /// Opens the full-size image only when a path is known. The subscription is made first so
        /// that a later AssetImageMessage can dismiss the dialog.
        /// </summary>
        private void ExecuteShowEnlargedPicCommand()
        {
            if (!string.IsNullOrEmpty(ImageFileURL) && ImageFileURL.Length > 0)
            {
                _tokenCloseAssetImgScreen = Mvx.Resolve<IMvxMessenger>().Subscribe<AssetImageMessage>(OnCloseEnlargedScreen);
                ShowViewModel<AssetImageViewModel>(new { AssetImgPathRef = ImageFileURL, Service_Name = AppResources.image});
            }
        }

        /// <summary>
        /// Requests the dialog's dismissal with action DissmissDialoug, then drops the subscription
        /// so the next enlarge subscribes again.
        /// </summary>
        private void OnCloseEnlargedScreen(AssetImageMessage assetMsg)
        {
            ShowViewModel<AssetImageViewModel>(new { action = "DissmissDialoug" });
            Mvx.Resolve<IMvxMessenger>().Unsubscribe<AssetImageMessage>(_tokenCloseAssetImgScreen);
        }


        private TableViewItem _editImageTableViewItem = null;
        /// <summary>
        /// Image cell. ImagePath is copied from ImageFileURL when the cell is created, and the
        /// download may not have finished by then, so SaveAssetImage and OnPicture set ImagePath
        /// directly later. ExecuteAddPhotoCommand, OnRemoveImage and OnPicture read this path to
        /// find the current picture.
        /// </summary>
        public TableViewItem EditImageTableViewItem
        {
            get
            {
                if (_editImageTableViewItem == null)
                {
                    _editImageTableViewItem = new TableViewItem()
                    {
                        TableCellType = "ImageHeaderTableViewCell",
                        Title = AppResources.images,
                        CellIndex = CellIndexEditAsset,
                        RespectiveCommand = ShowEnlargedPicCommand,
                        PlaceHolderText = AppResources.no_images_uploaded,
                        ImagePath = ImageFileURL,
                        IsEnabled = false,
                        HidedefaultLabel = false
                    };
                }
                return _editImageTableViewItem;
            }
        }

        private TableViewItem _assetStatusTableViewItem;
        /// <summary>
        /// Mandatory status picker whose starting text is AssetStatusName. Tapping it runs
        /// AssetStatusCommand, and OnTextChanged disables saving while its text is empty for
        /// non-commodity assets.
        /// </summary>
        public TableViewItem AssetStatusTableViewItem
        {
            get
            {
                if (_assetStatusTableViewItem == null)
                {
                    _assetStatusTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.asset_status,
                        Text = AssetStatusName,
                        TableCellType = "SearchTFTableViewCell",
                        CellIndex = CellIndexEditAsset,
                        RespectiveCommand = AssetStatusCommand,
                        IsMandatory = true,
                        PlaceHolderText = AppResources.select_asset_status,
                        CheckMandatoryDelegate = this
                    };
                }
                return _assetStatusTableViewItem;
            }
        }



        private TableViewItem _scanCodeTableViewItem;

        /// <summary>
        /// Scan code cell. Keyboard input and the initial selection depend on IsBrimetoTheme() or
        /// IsATReader(); otherwise the field is filled by scans or by its tap command. On iOS the
        /// tap command is set only when IsEltezaTheme() is true, and on other platforms it is
        /// always set. The tag icon is the asset's tag type display string except with
        /// IsEltezaTheme() and an AT reader, and the action icon starts as qr_code for an empty
        /// code and clear for a filled one. The getter reads _asset without a null check, so it
        /// must run after Init has set the holder.
        /// </summary>
        public TableViewItem ScanCodeTableViewItem
        {
            get
            {
                if (_scanCodeTableViewItem == null)
                {
                    _scanCodeTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.scan_code,
                        TableCellType = "LabelScanTableViewCell",


                        IsMandatory = isScancodeFieldMandatory,
                        PlaceHolderText = (OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader()) ? AppResources.scan_enter_scancode_id : AppResources.add_scan_code,
                        CellIndex = CellIndexEditAsset,
                        IsSelected = isScanFieldSelected,
                        Text = (_asset == null ) ? null : _asset.ScanCode,
                        IsEnabled = isScanFieldEnabled,
                        TextChangeDelegate = this,
                        AllowKeyboardInput = OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader(),
                        RespectiveCommand = mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ?
                        (OTUtilities.IsEltezaTheme() ? ScancodeClickCommand : null) : ScancodeClickCommand,
                        ImageName = (OTUtilities.IsEltezaTheme() && OTUtilities.IsATReader()) ? string.Empty : _asset.ScanCodeTagTypeDisplayString,
                        DisableTextSelection = true,
                        HideClearButton = false,
                        CurrentTextFieldCommand = CurrentTextFieldCommand,
                        CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                        ClearButtonCommand = ClearButtonCommand,
                        AddImageName = string.IsNullOrEmpty(_asset.ScanCode) ? "qr_code" : "clear"
                    };
                }
                return _scanCodeTableViewItem;
            }
        }

        private TableViewItem _alternateCodeTableViewItem;

        /// <summary>
        /// Alternate code cell, which always allows keyboard input; on iOS it has no tap command. A
        /// tag icon is shown only when IsBrimetoTheme() is true and ActionsValue has no quantity,
        /// so ActionsValue must be set before this getter runs. While the code is empty the clear
        /// button is hidden and the action icon is pencil.
        /// </summary>
        public TableViewItem AlternateCodeTableViewItem
        {
            get
            {
                if (_alternateCodeTableViewItem == null)
                {
                    _alternateCodeTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.alternate_code,
                        TableCellType = "LabelScanTableViewCell",


                        IsMandatory = isAlternateFieldMandatory,
                        PlaceHolderText = OTUtilities.IsBrimetoTheme() ? AppResources.scan_enter_alternative_id : AppResources.enter_alternate_code,
                        Text = (_asset == null ) ? null : _asset.AlternateCode,
                        CellIndex = CellIndexEditAsset,
                        IsEnabled = isAlternateFieldEnabled,
                        IsSelected = isAlternateFieldSelected,
                        TextChangeDelegate = this,
                        AllowKeyboardInput = true,
                        RespectiveCommand = mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ?
                        null : AlternatecodeClickCommand,
                        ImageName = (OTUtilities.IsBrimetoTheme() && !ActionsValue.hasQuantity) ? _asset.AlternateCodeTagTypeDisplayString : string.Empty,
                        CurrentTextFieldCommand = CurrentTextFieldCommand,
                        CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                        ClearButtonCommand = ClearButtonCommand,
                        DisableTextSelection = true,
                        HideClearButton = String.IsNullOrEmpty(_asset.AlternateCode),
                        ShowEditIcon = true,
                        AddImageName = string.IsNullOrEmpty(_asset.AlternateCode) ? "pencil" : "clear"
                    };
                }
                return _alternateCodeTableViewItem;
            }
        }

        private TableViewItem _serialNumberTableViewItem;

        /// <summary>
        /// Optional serial number cell whose enabled state and keyboard input both follow
        /// isSerialNoFieldEnabled. It is added only for non-commodity assets without an
        /// EquipmentNumber; reading this getter anywhere still creates the cell and takes the next
        /// CellIndex.
        /// </summary>
        public TableViewItem SerialNumberTableViewItem
        {
            get
            {
                if (_serialNumberTableViewItem == null)
                {
                    _serialNumberTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.select_serial_number,
                        TableCellType = "LabelScanTableViewCell",
                        IsMandatory = false,
                        Text = (_asset == null ) ? null : _asset.SerialNumber,
                        IsEnabled = isSerialNoFieldEnabled,
                        PlaceHolderText = OTUtilities.IsBrimetoTheme() ? AppResources.scan_enter_serial_number : AppResources.enter_serial_number,
                        CellIndex = CellIndexEditAsset,
                        TextChangeDelegate = this,
                        AllowKeyboardInput = isSerialNoFieldEnabled,
                        RespectiveCommand = mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ?
                        null : SerialNumberClickCommand,
                        CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                        CurrentTextFieldCommand = CurrentTextFieldCommand,
                        ClearButtonCommand = ClearButtonCommand,
                        HideClearButton = String.IsNullOrEmpty(_asset.SerialNumber),
                        ShowEditIcon = true,
                        DisableTextSelection = true
                    };
                }
                return _serialNumberTableViewItem;
            }
        }

        private TableViewItem _noteTableViewItem;

        /// <summary>
        /// Free-text notes cell. With existing notes it starts with the clear button shown and the
        /// edit button hidden, and with no notes the reverse. OnTextChanged writes its text into
        /// _asset.AssetNotes, and the text is checked with IsValidCode on save.
        /// </summary>
        public TableViewItem NoteTableViewItem
        {
            get
            {
                if (_noteTableViewItem == null)
                {
                    _noteTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.notes,
                        CellIndex = CellIndexEditAsset,
                        TableCellType = "LabelTVTableViewCell",
                        PlaceHolderText = AppResources.enter_asset_notes,
                        Text = (_asset == null ) ? null : _asset.AssetNotes,
                        CurrentTextFieldCommand = CurrentTextFieldCommand,
                        CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                        ClearButtonCommand = ClearButtonCommand,
                        HideClearButton = String.IsNullOrEmpty(_asset.AssetNotes),
                        CheckMandatoryDelegate = this,
                        TextChangeDelegate = this,
                        HideEditButton = !String.IsNullOrEmpty(_asset.AssetNotes)
                    };
                }
                return _noteTableViewItem;
            }
        }


        Actions _genericAssetActions;
        /// <summary>
        /// The three Actions presets differ only in hasQuantity (true for CommodityActions) and
        /// isEltezaAsset (true for EltezaAssetActions). All three keep showSerialNumberSelection
        /// true, so with any of these presets OnFloatingButtonClick validates the serial number
        /// cell.
        /// </summary>
        public Actions GenericAssetActions
        {
            get
            {
                if (_genericAssetActions == null)
                {
                    _genericAssetActions = new Actions()
                    {
                        Title = "add_asset",
                        showSerialNumberSelection = true,
                        hasQuantity = false,
                        nextViewModel = "TemplateViewModel",
                        enabled = true,
                        isEltezaAsset = false
                    };
                }
                return _genericAssetActions;
            }
        }
        Actions _eltezaAssetActions;
        public Actions EltezaAssetActions
        {
            get
            {
                if (_eltezaAssetActions == null)
                {
                    _eltezaAssetActions = new Actions()
                    {
                        Title = "add_asset",
                        showSerialNumberSelection = true,
                        hasQuantity = false,
                        nextViewModel = "TemplateViewModel",
                        enabled = true,
                        isEltezaAsset = true
                    };
                }
                return _eltezaAssetActions;
            }
        }
        Actions _commodityActions;

        public Actions CommodityActions
        {
            get
            {
                if (_commodityActions == null)
                {
                    _commodityActions = new Actions()
                    {
                        Title = "add_asset",
                        showSerialNumberSelection = true,
                        hasQuantity = true,
                        nextViewModel = "TemplateViewModel",
                        enabled = true,
                        isEltezaAsset = false
                    };
                }
                return _commodityActions;
            }
        }

        /// <summary>
        /// A new command is built on every read, and each one calls ExecuteClearButtonCommand with
        /// the cell that raised it.
        /// </summary>
        public IMvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
            }
        }

        /// <summary>
        /// For an empty cell that takes no keyboard input, the clear button runs the cell's own tap
        /// command instead, for example ScancodeClickCommand on the scan code cell. Otherwise the
        /// text is cleared and IsClearButtonClicked is set, so the next OnTextChanged call keeps
        /// the current focus index instead of moving focus to the cleared cell.
        /// </summary>
        private void ExecuteClearButtonCommand(TableViewItem item)
        {
            if( String.IsNullOrEmpty(item.Text) && !item.AllowKeyboardInput)
            {
                if(item.RespectiveCommand != null)
                {
                    item.RespectiveCommand.Execute(item);
                }
            }
            else
            {
                IsClearButtonClicked = true;
                item.Text = null;                
            }
        }
        private MvxCommand m_AddPhotoCommand;
        public IMvxCommand AddPhotoCommand
        {
            get { return m_AddPhotoCommand ?? (m_AddPhotoCommand = new MvxCommand(ExecuteAddPhotoCommand)); }
        }

        /// <summary>
        /// Resets the size flag, then shows an action sheet: camera only when IsATReader() is true,
        /// camera and photo library otherwise. The same choices are offered whether or not an image
        /// is already shown, and Cancel does nothing. The camera and library choices call
        /// OnCameraClick with true and false.
        /// </summary>
        private void ExecuteAddPhotoCommand()
        {
            IsImageSizeGreaterThan10MB = false;
            if (!string.IsNullOrEmpty(EditImageTableViewItem.ImagePath))
            {

                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                        .Add(AppResources.camera, () => OnCameraClick(true), (IBitmap)null)
                        .Add(AppResources.cancel, () => 
                        {
                        }, (IBitmap)null));
                }
                else
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                        .Add(AppResources.camera, () => OnCameraClick(true), (IBitmap)null)
                        .Add(AppResources.library, () => OnCameraClick(false), (IBitmap)null)
                        .Add(AppResources.cancel, () => 
                        {
                        }, (IBitmap)null));
                }

            }
            else
            {
                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                        .Add(AppResources.camera, () => OnCameraClick(true), (IBitmap)null)
                        .Add(AppResources.cancel, () => 
                        { 
                        }, (IBitmap)null));
                }
                else
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                        .Add(AppResources.camera, () => OnCameraClick(true), (IBitmap)null)
                        .Add(AppResources.library, () => OnCameraClick(false), (IBitmap)null)
                        .Add(AppResources.cancel, () => 
                        {
                        }, (IBitmap)null));
                }
            }
        }

        /// <summary>
        /// Deletes the shown image file and clears the cell and the holder's FileName and FilePath,
        /// so UploadEditedAsset does not try to upload it. Does nothing when no image is shown.
        /// </summary>
        private void OnRemoveImage()
        {
            if (!string.IsNullOrEmpty(EditImageTableViewItem.ImagePath))
            {
                _fileStore.DeleteFile(EditImageTableViewItem.ImagePath);
                EditImageTableViewItem.ImagePath = null;
                EditImageTableViewItem.HidedefaultLabel = false;
                _asset.FileName = null;
                _asset.FilePath = null;

                RaisePropertyChanged(() => FormItemSource);
            }
        }

        /// <summary>
        /// Checks permissions and resources in a fixed order and shows the first one that fails as
        /// a toast. For the camera the order is camera access, storage, an SD card, then at least
        /// 50 MB of available RAM on Android; for the library it is storage, then library access.
        /// Pictures from the platform chooser arrive at OnPicture(Stream) with quality 100 and the
        /// device's pixel limit, and cancelling does nothing.
        /// </summary>
        private void OnCameraClick(bool isCameraClicked)
        {    
            var pictureChooserTask = Mvx.Resolve<IMvxPictureChooserTask>();
            if (isCameraClicked)
            {
                if (Mvx.Resolve<IMediaPermissions>().CanAccessCamera())
                {
                    if (Mvx.Resolve<IMediaPermissions>().CanAccessStorage())
                    {
                        if (Mvx.Resolve<IMediaPermissions>().IsSDCardAvailable())
                        {
                            // Example: an Android device reporting 42 MB of available RAM gets the
                            // low-memory toast and no camera; at 50 MB or more the camera opens.
                            if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID &&
                                Mvx.Resolve<IDeviceManager>().GetAvailableRAMInMB() < 50)
                            {
                                ToastMessage = AppResources.camera_low_memory;
                            }
                            else
                            {
                                // Any earlier capture subscription is dropped before a new one is
                                // made, so one captured picture is handled once. For OS versions
                                // listed in OntrackCameraOSVersion the in-app CameraViewModel is
                                // shown instead of the platform chooser and no callback is passed;
                                // OnPictureCaptured then handles its PictureCaptuedMessage.
                                if (_tokenPictureCaptured != null)
                                    Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
                                _tokenPictureCaptured = Mvx.Resolve<IMvxMessenger>().Subscribe<PictureCaptuedMessage>(OnPictureCaptured);
                                if (OTConstants.OntrackCameraOSVersion.Contains(Mvx.Resolve<IDeviceManager>().GetOSVersion()))
                                {
                                    ShowViewModel<CameraViewModel>();
                                    return;
                                }


                                var maxPixel = Mvx.Resolve<IDeviceManager>().GetDevicePixel();
                                pictureChooserTask.TakePicture(maxPixel, 100, OnPicture, () => { });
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
                        var maxPixel = Mvx.Resolve<IDeviceManager>().GetDevicePixel();
                        pictureChooserTask.ChoosePictureFromLibrary(maxPixel, 100, OnPicture, () => { });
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
        /// Ignores the message when no capture subscription is held; otherwise it unsubscribes
        /// first, so only one picture is handled per camera request, and passes the stream to
        /// OnPicture.
        /// </summary>
        private void OnPictureCaptured(PictureCaptuedMessage msg)
        {
            if (_tokenPictureCaptured != null)
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
            else
                return;
            OnPicture(msg.Data);
        }

        /// <summary>
        /// Buffers the whole stream to measure its size before saving. Sizes are in binary
        /// megabytes and only sizes above 10 are rejected: 10,485,760 bytes is exactly 10.0 and
        /// passes, while 12,582,912 bytes is 12.0 and shows the size alert on the main thread
        /// without saving. Accepted bytes go to OnPicture(byte[]).
        /// </summary>
        private void OnPicture(Stream stream)
        {
            var memStream = new System.IO.MemoryStream();
            stream.CopyTo(memStream);
            var bytes = memStream.ToArray();
            if (bytes != null)
            {
                float MaxUploadImageSize = 10f;
                float imageFileSizeInBytes = (float)bytes.Length;
                float imageFileSizeInMB = imageFileSizeInBytes / 1024 / 1024;
                if (imageFileSizeInMB > MaxUploadImageSize)
                {
                    InvokeOnMainThread(() =>
                    {
                        IsImageSizeGreaterThan10MB = true;
                        var msg = AppResources.title_check_image_size;
                        ShowAlertDialog(AppResources.message_image_size_less_than_10mb, msg,
                            AppResources.ok, new MvxCommand(OnOkClick), "", null, null, null, null);
                    });
                    return;
                }
                IsImageSizeGreaterThan10MB = false;
                OnPicture(bytes);
            }
        }

        void OnOkClick()
        {

        }

        /// <summary>
        /// Writes the picture to Images under a new name built from a GUID in N format (32 hex
        /// digits), so each pick gets its own file, then deletes the file the image cell showed
        /// before, which may be a downloaded image or an earlier pick. Setting FileName and
        /// FilePath on the holder marks the picture for upload by UploadEditedAsset.
        /// </summary>
        private void OnPicture(byte[] PictureBytes)
        {
            if (PictureBytes != null)
            {
                string FileName = "Image" + System.Guid.NewGuid().ToString("N") + ".png";
                _fileStore.EnsureFolderExists("Images");
                string fullPath = _fileStore.PathCombine("Images", FileName);
                _fileStore.WriteFile(fullPath, PictureBytes);

                if (!String.IsNullOrEmpty(EditImageTableViewItem.ImagePath))
                {
                    _fileStore.DeleteFile(EditImageTableViewItem.ImagePath);
                }

                EditImageTableViewItem.ImagePath = fullPath;
                EditImageTableViewItem.HidedefaultLabel = true;

                _asset.FileName = FileName;
                _asset.FilePath = fullPath;

                RaisePropertyChanged(() => FormItemSource);
            }
        }




        public IMvxCommand CurrentTextFieldCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand);
            }
        }
        /// <summary>
        /// Index of the focused cell in FormItemSource[0]. Setting it turns scanning on only for
        /// the scan, alternate and serial number cells; the serial cell is checked through its
        /// backing field, so a form without that cell does not create it and use up a CellIndex. It
        /// then refreshes the action icons: code cells without keyboard input show qr_code when
        /// empty or clear when filled, and any other newly focused cell shows clear. Icons of the
        /// remaining cells are left as they were.
        /// </summary>
        public int CurrentTextfieldIndex
        {
            get { return _currentTextfieldIndex; }
            set
            {
                SetProperty(ref _currentTextfieldIndex, value);
                if (CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex ||
                    CurrentTextfieldIndex == ScanCodeTableViewItem.CellIndex ||
                    (_serialNumberTableViewItem != null && CurrentTextfieldIndex == _serialNumberTableViewItem.CellIndex))
                {
                    IsScanningSupportedForm = true;
                }
                else
                {
                    IsScanningSupportedForm = false;
                }
                foreach (TableViewItem tableItem in FormItemSource[0])
                {
                    if (!tableItem.AllowKeyboardInput)
                    {
                        if (tableItem.CellIndex == ScanCodeTableViewItem.CellIndex ||
                            tableItem.CellIndex == AlternateCodeTableViewItem.CellIndex)
                        {
                            if (String.IsNullOrEmpty(tableItem.Text))
                            {
                                tableItem.AddImageName = "qr_code";
                            }
                            else
                            {
                                tableItem.AddImageName = "clear";
                            }
                            continue;
                        }
                    }
                    if (tableItem.CellIndex == CurrentTextfieldIndex)
                    {
                        tableItem.AddImageName = "clear";
                    }
                }
            }
        }
        /// <summary>
        /// Moves focus to the cell, then shows the clear button for filled text or the edit button
        /// for empty text; ExecuteCurrentTextFieldEndCommand applies the same rule when editing
        /// ends.
        /// </summary>
        public void ExecuteCurrentTextFieldCommand(TableViewItem item)
        {
            CurrentTextfieldIndex = item.CellIndex;
            if (!(String.IsNullOrEmpty(item.Text)))
            {
                item.HideEditButton = true;
                item.HideClearButton = false;
            }
            else
            {
                item.HideEditButton = false;
                item.HideClearButton = true;
            }
        }

        /// <summary>
        /// To hide show the clrBtn.
        /// </summary>
        public IMvxCommand CurrentTextFieldEndCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
            }
        }

        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            if ((!String.IsNullOrEmpty(item.Text)))
            {
                item.HideEditButton = true;
                item.HideClearButton = false;
            }
            else
            {
                item.HideEditButton = false;
                item.HideClearButton = true;
            }
        }

        /// <summary>
        /// Handles a text change in any cell, with cellIndex selecting the branch. First it decides
        /// whether the change was a one-character edit by comparing Text with OldText: AB to ABC
        /// gives a difference of 1, while a scanner filling ABCDEF into an empty cell gives 6. An
        /// index outside the form leaves the flag false through the swallowed exception. It then
        /// updates the mandatory flags so that at least one code stays required, writes the text
        /// into the matching _asset field and finally decides whether saving is allowed.
        /// </summary>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            bool IsSpaceAdded = false;
            try
            {
                TableViewItem modifiedItem = FormItemSource[0][cellIndex];
                int oldTextLength = String.IsNullOrEmpty(modifiedItem.OldText) ? 0 : modifiedItem.OldText.Length;
                int newTextLength = String.IsNullOrEmpty(modifiedItem.Text) ? 0 : modifiedItem.Text.Length;
                int Diff = Math.Abs(newTextLength - oldTextLength);
                IsSpaceAdded = (Diff == 1);
            }
            catch (Exception) { }
            // OldText is refreshed only for the two code cells, after the difference has been
            // measured, so the next change is compared with this one.
            ScanCodeTableViewItem.OldText = ScanCodeTableViewItem.Text;
            AlternateCodeTableViewItem.OldText = AlternateCodeTableViewItem.Text;
            // After a clear-button press, focus stays where it was instead of following the
            // changed cell, and the flag is reset for the next change.
            if(IsClearButtonClicked)
            {
                IsClearButtonClicked = false;
                CurrentTextfieldIndex = _currentTextfieldIndex;
            }
            else
            {
                CurrentTextfieldIndex = cellIndex;
            }

            // Scan code edits. Example: with the alternate code empty, typing into the scan code
            // makes the alternate code optional, and erasing the scan code again makes both
            // required. With the alternate code filled, erasing the scan code makes only the
            // alternate code required.
            if (cellIndex == ScanCodeTableViewItem.CellIndex)
            {
                if (String.IsNullOrEmpty(AlternateCodeTableViewItem.Text))
                {
                    AlternateCodeTableViewItem.IsMandatory = false;
                    if (isFieldEmpty)
                    {
                        ScanCodeTableViewItem.IsMandatory = true;
                        AlternateCodeTableViewItem.IsMandatory = true;
                    }
                }
                else
                {
                    if (isFieldEmpty) //if alternate is not empty and scancode is empty then show alternate field as mandatory
                    {
                        ScanCodeTableViewItem.IsMandatory = false;
                        AlternateCodeTableViewItem.IsMandatory = true;
                    }
                }
                // An emptied scan code loses its tag icon and tag type code; a filled one keeps
                // its current type unless the one-character rule below replaces it.
                if (isFieldEmpty)
                {
                    ScanCodeTableViewItem.ImageName = string.Empty;
                    _asset.ScanCodeTagTypeCode = string.Empty;
                }
                else
                {
                    // Typed input (a one-character change) gets the theme's inventory barcode tag
                    // type. Scanned input arrives through HandleBarcodeAndRFIDTagFromDRADERIO, which
                    // sets the type there instead.
                    if(IsSpaceAdded)
                    {
                        // With IsBrimetoTheme() both the tag type code and its icon are set; with
                        // IsATReader() only the code is set, as in
                        // HandleBarcodeAndRFIDTagFromDRADERIO, which also leaves the icon alone
                        // for AT readers outside that theme.
                        if (OTUtilities.IsBrimetoTheme())
                        {
                            TagType scancodeInventoryTag = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("T_SCN_INVBARC"));
                            ScanCodeTableViewItem.ImageName = scancodeInventoryTag.TagName;
                            _asset.ScanCodeTagTypeCode = scancodeInventoryTag.Code;
                        }
                        else if (OTUtilities.IsATReader())
                        {
                            TagType scancodeInventoryTag = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("H_SCN_BARCD"));
                            _asset.ScanCodeTagTypeCode = scancodeInventoryTag.Code;
                        }

                    }
                }
                // The holder takes the cell's text exactly as it stands.
                _asset.ScanCode = tableViewItem.Text;
            }
            else if (cellIndex == AlternateCodeTableViewItem.CellIndex)
            {

                // Alternate code edits follow the scan code rules with the roles swapped; only
                // IsBrimetoTheme() assigns a tag type for a one-character edit here.
                if (String.IsNullOrEmpty(ScanCodeTableViewItem.Text))
                {
                    ScanCodeTableViewItem.IsMandatory = false;
                    if (isFieldEmpty)
                    {
                        ScanCodeTableViewItem.IsMandatory = true;
                        AlternateCodeTableViewItem.IsMandatory = true;
                    }

                }
                else
                {
                    if (isFieldEmpty)
                    {
                        AlternateCodeTableViewItem.IsMandatory = false;
                        ScanCodeTableViewItem.IsMandatory = true;

                    }
                }
                if (isFieldEmpty)
                {
                    AlternateCodeTableViewItem.ImageName = string.Empty;
                    _asset.AlternateCodeTagTypeCode = string.Empty;
                }
                else
                {
                    if (OTUtilities.IsBrimetoTheme() && IsSpaceAdded)
                    {
                        TagType scancodeInventoryTag = TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("T_ALT_INVBARC"));
                        AlternateCodeTableViewItem.ImageName = scancodeInventoryTag.TagName;
                        _asset.AlternateCodeTagTypeCode = scancodeInventoryTag.Code;
                    }
                }
                // The buttons follow the same rule as ExecuteCurrentTextFieldCommand: clear for
                // filled text, edit for empty text.
                if (String.IsNullOrEmpty (tableViewItem.Text))
                {
                    tableViewItem.HideEditButton = false;
                    tableViewItem.HideClearButton = true;
                }
                else
                {
                    tableViewItem.HideEditButton = true;
                    tableViewItem.HideClearButton = false;
                }

                _asset.AlternateCode = tableViewItem.Text;
            }
            else if (cellIndex == SerialNumberTableViewItem.CellIndex)
            {
                if (String.IsNullOrEmpty(tableViewItem.Text))
                {
                    tableViewItem.HideEditButton = false;
                    tableViewItem.HideClearButton = true;
                }
                else
                {
                    tableViewItem.HideEditButton = true;
                    tableViewItem.HideClearButton = false;
                }
                _asset.SerialNumber = tableViewItem.Text;
            }
            else if (cellIndex == NoteTableViewItem.CellIndex)
            {
                if (String.IsNullOrEmpty(tableViewItem.Text))
                {
                    tableViewItem.HideEditButton = false;
                    tableViewItem.HideClearButton = true;
                }
                else
                {
                    tableViewItem.HideEditButton = true;
                    tableViewItem.HideClearButton = false;
                }
                _asset.AssetNotes = tableViewItem.Text;
            }
            else
            {
                // Any other cell, such as the status cell: saving is enabled in every branch and
                // the method returns before the status check below. The branches only make an
                // empty code optional when the other code is filled.
                if (!string.IsNullOrEmpty(ScanCodeTableViewItem.Text))
                {
                    if (String.IsNullOrEmpty(AlternateCodeTableViewItem.Text))
                    {
                        AlternateCodeTableViewItem.IsMandatory = false;
                    }
                    IsFloatingButtonEnable = true;
                }
                else if (!String.IsNullOrEmpty(AlternateCodeTableViewItem.Text))
                {
                    if (String.IsNullOrEmpty(ScanCodeTableViewItem.Text))
                    {
                        ScanCodeTableViewItem.IsMandatory = false;
                    }
                    IsFloatingButtonEnable = true;
                }
                else
                {
                    IsFloatingButtonEnable = true;
                }
                return;
            }
            // For the code, serial and note cells, a non-commodity asset without status text
            // cannot be saved. Otherwise saving is enabled when this cell is not empty or either
            // code cell has text; for example, clearing the note while both codes are empty
            // disables saving.
            if (string.IsNullOrEmpty(AssetStatusTableViewItem.Text) && !IsComOrCon)
            {
                IsFloatingButtonEnable = false;
                return;
            }
            if (!isFieldEmpty || !String.IsNullOrEmpty(ScanCodeTableViewItem.Text) || !String.IsNullOrEmpty(AlternateCodeTableViewItem.Text))
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
        }

        /// <summary>
        /// A new command is built on every read. OnScancodeClick acts only when IsEltezaTheme() is
        /// true and no AT reader is in use, and it focuses the scan cell before
        /// HandleTagTypeSelection so that the capture targets that cell.
        /// </summary>
        public IMvxCommand ScancodeClickCommand
        {
            get
            {
                return new MvxCommand(OnScancodeClick);
            }
        }

        void OnScancodeClick()
        {
            if (OTUtilities.IsEltezaTheme() && !OTUtilities.IsATReader())
            {
                CurrentTextfieldIndex = ScanCodeTableViewItem.CellIndex;
                HandleTagTypeSelection();
            }
        }

        public IMvxCommand AlternatecodeClickCommand
        {
            get
            {
                return new MvxCommand(OnAlternatecodeClick);
            }
        }

        void OnAlternatecodeClick()
        {

        }

        public IMvxCommand SerialNumberClickCommand
        {
            get
            {
                return new MvxCommand(OnSerialNumberClick);
            }
        }

        void OnSerialNumberClick()
        {

        }
        /// <summary>
        /// Runs HandleTagTypeSelection for whichever cell has focus.
        /// </summary>
        public ICommand ScanCommand
        {
            get
            {
                return new MvxCommand(StartScanning);
            }
        }

        void StartScanning()
        {
            HandleTagTypeSelection();
        }

        /// <summary>
        /// Starts the right capture flow for the focused field. With BLE enabled on a non-quantity
        /// asset, the code fields open tag replacement and wait for an IdSelectedMessage. AT
        /// readers on the Elteza theme toggle between barcode and RFID. Otherwise any scannable
        /// field starts the scanner. Errors are swallowed.
        /// </summary>
        private void HandleTagTypeSelection()
        {
            try
            {
                // BLE path, taken only for assets without quantity and only while a code cell has
                // focus. The holder and the actions are serialized to JSON for the next screen.
                if (OTUtilities.IsBLEModuleEnabled && !ActionsValue.hasQuantity)
                {
                    if (CurrentTextfieldIndex == ScanCodeTableViewItem.CellIndex || CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex)
                    {
                        string jsonAsset = JsonConvert.SerializeObject(_asset);
                        string jsonActions = JsonConvert.SerializeObject(ActionsValue);
                        IdSelectionFor idSelectionFor = IdSelectionFor.SCAN_CODE;
                        if (CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex)
                            idSelectionFor = IdSelectionFor.ALTERNATE_CODE;

                        // With IsEltezaTheme() the alternate code is captured by the scanner; with
                        // IsBrimetoTheme(), or for the scan code, ReplaceTagViewModel is opened.
                        // The IdSelectedMessage subscription is made in every case of this branch,
                        // and OnIdSelected writes the chosen id back.
                        if (OTUtilities.IsEltezaTheme() && CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex)
                            StartScanningCommand.Execute(this);
                        if (OTUtilities.IsBrimetoTheme() || CurrentTextfieldIndex == ScanCodeTableViewItem.CellIndex)
                            ShowViewModel<ReplaceTagViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Add, actions = jsonActions, assetDetails = jsonAsset, idSelectionFor = idSelectionFor });
                        SubscribeIdSelectedMessage();
                        return;
                    }
                }

                // if RFID switch is on then provide the option for either scan the barcode or the RFID tag
                if (OTUtilities.IsATReader() && OTUtilities.IsEltezaTheme())
                {
                    RaisePropertyChanged("TOGGLE_BARCODE_RFID");
                }
                else if (CurrentTextfieldIndex == ScanCodeTableViewItem.CellIndex || CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex || CurrentTextfieldIndex == SerialNumberTableViewItem.CellIndex)
                {
                    StartScanningCommand.Execute(this);
                }
                else if(!IsScanningSupportedForm)
                {
                    ToastMessage = AppResources.select_scannable_field;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the token in _idSelected; OnIdSelected ignores messages while this token is null.
        /// </summary>
        public void SubscribeIdSelectedMessage()
        {
            _idSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<IdSelectedMessage>(OnIdSelected);
        }

        /// <summary>
        /// Does nothing when no subscription is held. Clearing the token after unsubscribing makes
        /// a repeated call, and any late message, do nothing.
        /// </summary>
        public void UnsubscribeIdSelectedMessage()
        {
            if (_idSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<IdSelectedMessage>(_idSelected);
                _idSelected = null;
            }
        }

        /// <summary>
        /// One-shot: it unsubscribes before applying the id. SCAN_CODE writes the id and tag type
        /// to the scan code and any other value writes them to the alternate code, updating both
        /// the holder and the cell; ChangeKeyboard then moves focus to the next cell.
        /// </summary>
        public void OnIdSelected(IdSelectedMessage message)
        {
            if (_idSelected != null)
            {
                UnsubscribeIdSelectedMessage();
                if (message.IdSelectionFor == IdSelectionFor.SCAN_CODE)
                {
                    _asset.ScanCode = message.ID;
                    _asset.ScanCodeTagTypeCode = message.TagType.Code;
                    ScanCodeTableViewItem.Text = message.ID;
                    ScanCodeTableViewItem.ImageName = message.TagType.TagName;
                }
                else
                {
                    _asset.AlternateCode = message.ID;
                    _asset.AlternateCodeTagTypeCode = message.TagType.Code;
                    AlternateCodeTableViewItem.Text = message.ID;
                    AlternateCodeTableViewItem.ImageName = message.TagType.TagName;
                }
                ChangeKeyboard();
            }
        }

        public IMvxCommand ChangeKeyboardCommand
        {
            get
            {
                return new MvxCommand(ChangeKeyboard);
            }
        }

        /// <summary>
        /// Moves focus one cell forward within FormItemSource[0]. Example with seven cells (0 to
        /// 6): from the scan code at 3 it selects cell 4 and sets the index to 4, which runs the
        /// CurrentTextfieldIndex setter; at 6, the last cell, it only clears that cell's selection.
        /// An index past the end does nothing, and moving on does not clear IsSelected on the cell
        /// that is left.
        /// </summary>
        private void ChangeKeyboard()
        {
            if (CurrentTextfieldIndex < FormItemSource[0].Count)
            {
                if (CurrentTextfieldIndex == FormItemSource[0].Count - 1)
                {
                    FormItemSource[0][CurrentTextfieldIndex].IsSelected = false;
                }
                else
                {

                    FormItemSource[0][CurrentTextfieldIndex + 1].IsSelected = true;
                    CurrentTextfieldIndex += 1;

                }
            }
        }

        /// <summary>
        /// Base handling runs first. Tags are written into the form only when they are non-empty
        /// and the scanner is not RFID, and focus then moves to the next cell. OnTagSelected writes
        /// the tag without moving focus or checking the scanner type.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj)
        {
            base.OnTagScanned(obj);
            if (!string.IsNullOrEmpty(obj.Tag) && ScannerManager.Type != ScannerType.RFID)
            {
                HandleBarcodeAndRFIDTagFromDRADERIO(obj.Tag);
                ChangeKeyboard();
            }
        }

        public override void OnTagSelected(TagSelectedMessage obj)
        {
            HandleBarcodeAndRFIDTagFromDRADERIO(obj.Tag);
        }

        /// <summary>
        /// Writes a scanned or selected tag into the focused cell. For the code cells the holder
        /// also gets the theme's default tag type from GetDefaultTagType, looked up in the matching
        /// TagType list. When any other cell has focus, the value is stored as the holder's
        /// SerialNumber.
        /// </summary>
        private void HandleBarcodeAndRFIDTagFromDRADERIO(string tagValue)
        {
            TableViewItem tblItem = FormItemSource[0][CurrentTextfieldIndex];
            tblItem.Text = tagValue;
            if (CurrentTextfieldIndex == ScanCodeTableViewItem.CellIndex)
            {
                // Example: with IsEltezaTheme() false the scan code gets T_SCN_INVBARC, and with
                // it true it gets H_SCN_BARCD.
                string tagTypeCode = GetDefaultTagType(IdSelectionFor.SCAN_CODE);
                TagType scancodeInventoryTag = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals(tagTypeCode));
                _asset.ScanCode = tagValue;
                _asset.ScanCodeTagTypeCode = scancodeInventoryTag.Code;
                // A tag type icon is shown for the Brimeto theme or for any non-AT reader. On an
                // AT reader outside Brimeto, only the asset's tag type code is set.
                if (OTUtilities.IsBrimetoTheme() || !OTUtilities.IsATReader())
                    tblItem.ImageName = scancodeInventoryTag.TagName;
            }
            else if (CurrentTextfieldIndex == AlternateCodeTableViewItem.CellIndex)
            {
                string tagTypeCode = GetDefaultTagType(IdSelectionFor.ALTERNATE_CODE);
                TagType alternatecodeInventoryTag = TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals(tagTypeCode));
                _asset.AlternateCode = tagValue;
                _asset.AlternateCodeTagTypeCode = alternatecodeInventoryTag.Code;
                // For the alternate code, only the Brimeto theme shows the tag type icon.
                if (OTUtilities.IsBrimetoTheme())
                    tblItem.ImageName = alternatecodeInventoryTag.TagName;
            }
            else
            {
                _asset.SerialNumber = tagValue;
            }
        }

        /// <summary>
        /// Looks for the code in queued, not yet synced records of Type 3, the type
        /// ProcessOfflineEditAsset writes, comparing case-insensitively. With IsScancode true a
        /// queued scan code is tried first and the queued alternate code second; with false only
        /// the alternate code is compared. A match shows a toast naming the queued asset and
        /// returns true; for example, code abc matches a queued ScanCode ABC. An empty code returns
        /// false at once.
        /// </summary>
        private bool CheckUnSyncAssetRegistrationQueue(string code, bool IsScancode)
        {
            bool IsPresent = false;
            if (string.IsNullOrEmpty(code))
            {
                return IsPresent;
            }
            var allUnSynced = Mvx.Resolve<IDBManagerService>().GetAllRecords<DBUnsyncedData>();
            if (allUnSynced != null && allUnSynced.Count > 0)
            {
                foreach (var item in allUnSynced)
                {
                    if (item.Type == 3)
                    {
                        AssetHolder asset = null;
                        asset = JsonConvert.DeserializeObject<AssetHolder>(item.JSONData);
                        if (IsScancode && !string.IsNullOrEmpty(asset.ScanCode) && asset.ScanCode.ToLower() == code.ToLower())
                        {
                            ToastMessage = String.Format(AppResources.asset_already_in_unsync, asset.ScancodeAndAlternateCodeString);
                            IsPresent = true;
                            break;
                        }
                        else if (!string.IsNullOrEmpty(asset.AlternateCode) && asset.AlternateCode.ToLower() == code.ToLower())
                        {
                            ToastMessage = String.Format(AppResources.asset_already_in_unsync, asset.ScancodeAndAlternateCodeString);
                            IsPresent = true;
                            break;
                        }
                    }
                }
            }
            return IsPresent;
        }

        /// <summary>
        /// Default tag type codes per field and theme. The Elteza theme uses the H_ codes, and
        /// every other theme uses the T_ codes. Any other field value returns an empty string.
        /// </summary>
        private string GetDefaultTagType(IdSelectionFor idSelectionFor)
        {
            string retString = string.Empty;
            switch (idSelectionFor)
            {
                case IdSelectionFor.SCAN_CODE:
                    if (!OTUtilities.IsEltezaTheme())
                    {
                        return "T_SCN_INVBARC";
                    }
                    else
                    {
                        return "H_SCN_BARCD";
                        
                    }

                case IdSelectionFor.ALTERNATE_CODE:
                    if (!OTUtilities.IsEltezaTheme())
                    {                     
                        return "T_ALT_INVBARC";
                    }
                    else
                    { 
                        return "H_ALT_INVN";                      
                    }
            }
            return retString;
        }


        private MenuItem _scanMenuItem = null;

        /// <summary>
        /// Created once. Without an AT reader the menu runs HandleTagTypeSelection; with one it
        /// uses SelectScanModeCommand.
        /// </summary>
        public MenuItem ScanMenuItem
        {
            get
            {
                if (_scanMenuItem == null)
                {
                    _scanMenuItem = new MenuItem()
                    {
                        ImageName = "barcode",
                        Command = (!OTUtilities.IsATReader()) ? new MvxCommand(RightMenuScanClicked) : SelectScanModeCommand
                    };
                }
                return _scanMenuItem;
            }
        }


        private void RightMenuScanClicked()
        {
                HandleTagTypeSelection();
        }

        private MvxCommand<TableViewItem> m_AssetStatusCommand;

        public IMvxCommand AssetStatusCommand
        {
            get { return m_AssetStatusCommand ?? (m_AssetStatusCommand = new MvxCommand<TableViewItem>(ExecuteAssetStatusCommand)); }
        }

        /// <summary>
        /// Remembers and focuses the tapped cell, subscribes for the selection and opens
        /// AssetStatusSelectionViewModel; the choice arrives in OnAssetStatusTypeSelectedMessage.
        /// </summary>
        private void ExecuteAssetStatusCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            CurrentTextfieldIndex = item.CellIndex;
            _tokenAssetStatusSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<AssetStatusTypeSelectedMessage>(OnAssetStatusTypeSelectedMessage);
            ShowViewModel<AssetStatusSelectionViewModel>();
        }

        /// <summary>
        /// Drops the subscription, copies the id, code and name into the holder (AssetStatusName
        /// reads the id first) and shows the localized status on the remembered cell.
        /// </summary>
        private void OnAssetStatusTypeSelectedMessage(AssetStatusTypeSelectedMessage msg)
        {
            if (_tokenAssetStatusSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<AssetStatusTypeSelectedMessage>(_tokenAssetStatusSelected);
                _tokenAssetStatusSelected = null;
            }
            var assetStatusType = msg.selectedAssetCategoryType;
            _asset.AssetStatusId = assetStatusType.AssetStatusId;
            _asset.assetStatusCode = assetStatusType.Code;
            _asset.AssetStatusName = assetStatusType.AssetStatusName;
            currentSelectedItem.Text = AppResources.ResourceManager.GetString(assetStatusType.Code, AppResources.Culture);
        }

        /// <summary>
        /// Checks every cell in every section and enables saving when no mandatory cell is empty.
        /// It never disables saving; Init and OnTextChanged do that.
        /// </summary>
        public void CheckMandatory()
        {
            bool isMandatoryBlank = false;
            foreach (TableHeaderItem headerItem in FormItemSource)
            {
                foreach (TableViewItem tableItem in headerItem)
                {
                    if (tableItem.IsMandatory && String.IsNullOrEmpty(tableItem.Text))
                        isMandatoryBlank = true;
                }
            }
            if (!isMandatoryBlank)
            {
                IsFloatingButtonEnable = true;
            }
        }

        public MvxCommand SelectNextCommand
        {
            get
            {
                return new MvxCommand(ExecuteNextCommand);
            }
        }

        /// <summary>
        /// Validation before the template screens. Any pending tag subscription is dropped first.
        /// Each non-blank code is trimmed, checked with IsValidCode and given a default tag type if
        /// it has none; at least one code is required, and a code already waiting in the unsynced
        /// queue stops the flow. Online, the server duplicate check decides whether
        /// ShowTemplatesScreen follows; offline it follows at once. Exceptions are swallowed.
        /// </summary>
        private void ExecuteNextCommand()
        {
            UnsubscribeIdSelectedMessage();
            try
            {
                string scanCode = ScanCodeTableViewItem.Text;
                if (!string.IsNullOrWhiteSpace(scanCode))
                {
                    scanCode = scanCode.Trim();
                    if (!OTUtilities.IsValidCode(OTCodeType.SCAN_CODE, scanCode))
                    {
                        ToastMessage = AppResources.enter_valid_scan_code;
                        return;
                    }
                    if (string.IsNullOrEmpty(_asset.ScanCodeTagTypeCode))
                    {
                        _asset.ScanCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.SCAN_CODE);
                    }
                }
                string alternateCode = AlternateCodeTableViewItem.Text;
                if (!string.IsNullOrWhiteSpace(alternateCode))
                {
                    alternateCode = alternateCode.Trim();
                    if (!OTUtilities.IsValidCode(OTCodeType.ALTERNATE_CODE, alternateCode))
                    {
                        ToastMessage = AppResources.enter_valid_alternate_code;
                        return;
                    }
                    if (string.IsNullOrEmpty(_asset.AlternateCodeTagTypeCode))
                    {
                        _asset.AlternateCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.ALTERNATE_CODE);
                    }
                }
                if (String.IsNullOrWhiteSpace(ScanCodeTableViewItem.Text) &&
                    (String.IsNullOrWhiteSpace(AlternateCodeTableViewItem.Text)))
                {
                    ToastMessage = AppResources.enter_scancode_id_alternative_id;
                    return;
                }

                if (CheckUnSyncAssetRegistrationQueue(scanCode, true))
                    return;
                if (CheckUnSyncAssetRegistrationQueue(alternateCode, false))
                    return;


                // HasBLETag is Y when either code's tag subtype is BLE and N otherwise; it is sent
                // with both the duplicate check and the edit request.
                _asset.HasBLETag = ((_asset.ScanCodeTagSubType == "BLE") || (_asset.AlternateCodeTagSubType == "BLE")) ? "Y" : "N";
                if (OTUtilities.IsConnected)
                {
                    if ((!string.IsNullOrWhiteSpace(scanCode) && scanCode.Length > 0) || (!string.IsNullOrWhiteSpace(alternateCode) && alternateCode.Length > 0))
                    {
                        OTUtilities.RunAsync(CheckForDuplicate(scanCode, alternateCode));
                    }
                }
                else
                {
                    ShowTemplatesScreen();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the server whether the codes clash with another asset, passing this asset's id. The
        /// returned bool is always false, because the outcome is handled in the callbacks. A
        /// SUCCESS response whose exist value prints as False opens the template screens; any other
        /// exist value shows the message for result.errorCode. A failed request shows a network
        /// error toast. IsBusy is cleared in each callback and on exceptions.
        /// </summary>
        public async Task<bool> CheckForDuplicate(string scanCode, string alternateCode)
        {
            try
            {
                IsBusy = true;
                var request = new DuplicateAssetRequest(_asset.HasBLETag, GetDefaultAnalyticsLabel(), scanCode, alternateCode, _asset.assetId);

                request.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
                {
                    dynamic json = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    dynamic stat = json["response"]["stat"];
                    if (stat.ToString() == "SUCCESS")
                    {
                        dynamic result = json["response"]["result"];
                        if (result["exist"].ToString() == "False")
                        {
                            ShowTemplatesScreen();
                        }
                        else
                        {
                            string errorCode = result["errorCode"].ToString();
                            ShowDuplicateErrorMessage(errorCode);
                            IsBusy = false;
                        }
                    }
                    IsBusy = false;
                };

                request.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    IsBusy = false;
                    ToastMessage = AppResources.network_server_error;
                };

                await mAPIManagerService.ProcessRequest(request);

            }
            catch (Exception)
            {
                IsBusy = false;
            }

            return false;
        }

        /// <summary>
        /// Maps a server error code to a toast and, for the codes listed here, to an analytics
        /// event in the add-code validation failure category. Other codes fall back to
        /// OTUtilities.GetErrorCodeResourceStringByKey: with resource text T the toast reads the
        /// code, a colon and T; without it the toast shows just the code. No analytics event is
        /// sent for these other codes. CIR2003 inserts the holder's scan code into its message.
        /// </summary>
        public void ShowDuplicateErrorMessage(string errCode)
        {
            string errMsg = null;
            string analyticsLabel = null;
            switch (errCode)
            {
                case "CIR1068":
                    errMsg = AppResources.CIR1068;
                    analyticsLabel = "CIR1068_SCANCODE_ALTERNATECODE_MATCH_UNREGISTERED_ELTEZA_ASSET_ADD";
                    break;
                case "CIR1069":
                    errMsg = AppResources.CIR1069;
                    analyticsLabel = "CIR1069_SCANCODE_ALTERNATECODE_MATCH_ANOTHER_UNREGISTERED_ELTEZA_ASSET";
                    break;
                case "CIR2010":
                    errMsg = AppResources.CIR2010;
                    analyticsLabel = "CIR2010_DUPLICATE_SCANCODE_ALTERNATECODE";
                    break;
                case "CIR2003":
                    errMsg = string.Format(AppResources.CIR2003, _asset.ScanCode);
                    analyticsLabel = "CIR2003_SCANCODE_ALTERNATECODE_MATCH_ELTEZA_TAG_ADDBLE_ASSET";
                    break;
                case "CIR2013":
                    errMsg = AppResources.CIR2013;
                    analyticsLabel = "CIR2013_ONLY_USE_ELTEZA_TAG_FOR_UNIQUE_ASSET";
                    break;
                case "CIR2012":
                    errMsg = AppResources.CIR2012;
                    analyticsLabel = "CIR2012_CANNOT_REGISTER_ELTEZA_TAG_CONTACT_CUSTOMER_SUPPORT";
                    break;
                case "CIR2005":
                    errMsg = AppResources.CIR2005;
                    analyticsLabel = "CIR2005_ELTEZA_TAG_ID_MUST_PLACE_INALTERNATE_CODE_FIELD";
                    break;
                case "CIR2004":
                    errMsg = AppResources.CIR2004;
                    analyticsLabel = "CIR2004_ONLY_ELTEZA_SMART_TAG_IN_ALTERNATE_CODE";
                    break;
                case "CIR2011":
                    errMsg = AppResources.CIR2011;
                    analyticsLabel = "CIR2011_SCANCODE_ALTERNATECODE_MATCHES_ANOTHER_ASSET_ID"; 
                    break;
                case "CIR1072":
                    errMsg = AppResources.CIR1072;
                    analyticsLabel = "CIR1072_SCANCODE_ALTERNATECODE_EXISTS_FOR_UNREGESTERED_ELTEZA_ASSET_ADD";
                    break;
                case "CIR2020":
                    errMsg = AppResources.CIR2020;
                    analyticsLabel = "SCAN_CODE_MATCHES_ANOTHER_ASSET";
                    break;
                case "CIR2021":
                    errMsg = AppResources.CIR2021;
                    analyticsLabel = "ALTERNATE_CODE_MATCHES_ANOTHER_ASSET";
                    break;
                case "CIR2022":
                    errMsg = AppResources.CIR2022;
                    analyticsLabel = "SCAN_CODE_AND_ALTERNATE_CODE_MATCHES_ANOTHER_ASSET";
                    break;
                case "CIR2023":
                    errMsg = AppResources.CIR2023;
                    analyticsLabel = "BLE_TAG_MUST_BE_IN_ALTERNATE_FIELD";
                    break;
                case "CIR2024":
                    errMsg = AppResources.CIR2024;
                    analyticsLabel = "CONTACT_CUSTOMER_CARE_TAG_REGISTERED_BY_OTHER_ACCOUNT";
                    break;
                case "BLE-SC-2005":
                    errMsg = AppResources.BLE_SC_2005;
                    analyticsLabel = "ELTEZA_SCANCODE_MUST_BE_PLACED_IN_SCANCODE_FIELD";
                    break;
                case "CIR-SCTAG-10001":
                    errMsg = AppResources.CIR_SCTAG_10001;
                    analyticsLabel = "INVALID_SCAN_CODE_TAG_TYPE";
                    break;
                case "CIR-ACTAG-10001":
                    errMsg = AppResources.CIR_ACTAG_10001;
                    analyticsLabel = "INVALID_ALTERNATE_CODE_TAG_TYPE";
                    break;
                case "BLE-MSC-2006":
                    errMsg = AppResources.BLE_MSC_2006;
                    analyticsLabel = "THERE_SHOULD_BE_ELTEZA_SMART_TAG_IDS_IN_THE_SCAN_CODE_FIELD";
                    break;
                case "CIR2058":
                    errMsg = AppResources.CIR2058;
                    analyticsLabel = "EDIT_DATE_PRIOR_TO_LAST_EDIT_ON_ASSET";
                    break;
                default:
                    string resMsg = OTUtilities.GetErrorCodeResourceStringByKey(errCode);
                    errMsg = string.IsNullOrEmpty(resMsg) ? errCode : errCode + ":" + resMsg;
                    break;
            }
            if (!string.IsNullOrWhiteSpace(errMsg))
            {
                ToastMessage = errMsg;
            }
            if (!string.IsNullOrWhiteSpace(analyticsLabel))
            {
                AnalyticsManager.Track_App_Event("ANALYTICS_CATEGORY_ADD_CODE_VALIDATION_FAILURE", analyticsLabel);
            }
        }

        /// <summary>
        /// Copies the cells' current code texts into the holder and passes it on as JSON. A
        /// template-mapped asset goes to AssetDetailViewModel with isTemplateMapped set to true; an
        /// asset whose category equals the AppResources.commodity string goes to
        /// AssetDetailViewModel without that flag; every other asset goes to
        /// TemplateSelectionViewModel.
        /// </summary>
        public void ShowTemplatesScreen()
        {
            _asset.ScanCode = ScanCodeTableViewItem.Text;
            _asset.AlternateCode = AlternateCodeTableViewItem.Text;
            string json = JsonConvert.SerializeObject(_asset);
            if (_asset.IsTemplateMapped)
            {
                ShowViewModel<AssetDetailViewModel>(new { assetDetails = (json), isTemplateMapped = "true" });
            }
            else if (_asset.AssetCategoryID == AppResources.commodity)
            {
                ShowViewModel<AssetDetailViewModel>(new { assetDetails = (json) });
            }
            else
            {
                ShowViewModel<TemplateSelectionViewModel>(new { assetDetails = (json) });
            }
        }

        /// <summary>
        /// Save action. Validation runs first, and each failure shows a toast and returns: the
        /// codes as in ExecuteNextCommand, then the serial number when ActionsValue asks for it,
        /// then the notes. The holder is then prepared and either queued offline or uploaded.
        /// Unlike ExecuteNextCommand, this path consults neither the unsynced queue nor the
        /// duplicate check.
        /// </summary>
        public override async void OnFloatingButtonClick()
        {
            string scanCode = ScanCodeTableViewItem.Text;
            if (!string.IsNullOrWhiteSpace(scanCode)) // can be null during offline edit
            {
                scanCode = scanCode.Trim();
                if (!OTUtilities.IsValidCode(OTCodeType.SCAN_CODE, scanCode))
                {
                    ToastMessage = AppResources.enter_valid_scan_code;
                    return;
                }
                if (string.IsNullOrEmpty(_asset.ScanCodeTagTypeCode))
                {
                    _asset.ScanCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.SCAN_CODE);
                }
            }
            string alternateCode = AlternateCodeTableViewItem.Text;
            if (!string.IsNullOrWhiteSpace(alternateCode)) // can be null during offline edit
            {
                alternateCode = alternateCode.Trim();
                if (!OTUtilities.IsValidCode(OTCodeType.ALTERNATE_CODE, alternateCode))
                {
                    ToastMessage = AppResources.enter_valid_alternate_code;
                    return;
                }
                if (string.IsNullOrEmpty(_asset.AlternateCodeTagTypeCode))
                {
                    _asset.AlternateCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.ALTERNATE_CODE);
                }
            }
            if (String.IsNullOrWhiteSpace(ScanCodeTableViewItem.Text) &&
                (String.IsNullOrWhiteSpace(AlternateCodeTableViewItem.Text)))
            {
                ToastMessage = AppResources.enter_scancode_id_alternative_id;
                return;
            }
            if (ActionsValue.showSerialNumberSelection)
            {
                string serialnumber = SerialNumberTableViewItem.Text;
                // The serial cell's clear button is hidden before validation, whatever the
                // outcome.
                SerialNumberTableViewItem.HideClearButton = true;
                if (serialnumber != null)
                {
                    serialnumber = serialnumber.Trim();
                    if (!OTUtilities.IsValidCode(OTCodeType.SERIAL_NUMBER, serialnumber))
                    {
                        ToastMessage = AppResources.enter_valid_serial_number;
                        return;
                    }
                }
            }
            if (_asset.AssetNotes != null && !OTUtilities.IsValidCode(OTCodeType.NOTE, _asset.AssetNotes.Trim()))
            {
                ToastMessage = AppResources.enter_valid_note;
                return;
            }

            _asset.HasBLETag = ((_asset.ScanCodeTagSubType == "BLE") || (_asset.AlternateCodeTagSubType == "BLE")) ? "Y" : "N";
            IsBusy = true;
            // Category ids map to codes: 1 to AST, 2 to COMDT, and any other value, including
            // null, to CONS. The code is looked up locally and AssetCategoryID is replaced by the
            // stored row's id, or by null when no row exists.
            var assetCategoryName = _asset.AssetCategoryID == "1" ? "AST" : _asset.AssetCategoryID == "2" ? "COMDT" : "CONS";
            DBAssetCategory assetCategory = mDBManagerService.GetAssetCategoryByID(assetCategoryName);
            _asset.AssetCategoryID = assetCategory?.AssetCategoryID;
            DBLocations locations = null;
            // A missing default location, or the literal text null, skips the lookup.
            // StorageLocation is kept only when the default location's LocCategoryCode is WAR; in
            // every other case it is cleared.
            if (_asset.DefaultLocationID != null && _asset.DefaultLocationID != "null")
            {
                locations = mDBManagerService.GetLocationByID(_asset.DefaultLocationID);
            }
            if (locations == null || !locations.LocCategoryCode.Equals("WAR"))
            {
                _asset.StorageLocation = null;
            }
            // Both report dates use the MM-dd-yyyy HH:mm:ss pattern with the invariant culture,
            // the display date in local time and the submitted date in UTC. The transaction id is
            // the current UTC time in ticks, written as a decimal string.
            _asset.imeiNumber = OTUtilities.IMEINumber();
            _asset.action = "EDITASSET";
            _asset.DisplayReportDate = DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            _asset.TransactionId = DateTime.UtcNow.Ticks.ToString();
            _asset.SubmittedDate = DateTime.UtcNow.ToString("MM-dd-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // Offline saves go to the unsynced queue and the method ends there; online saves await
            // UploadEditedAsset.
            if (!OTUtilities.IsConnected)
            {
                ProcessOfflineEditAsset();
                return;
            }
            await UploadEditedAsset();
        }

        /// <summary>
        /// Queues the whole holder as JSON with Type 3 and API name /asset/edit, timestamped in
        /// local ticks; Type 3 is the type CheckUnSyncAssetRegistrationQueue searches. It runs for
        /// offline saves and also when an online edit fails without error data, and it clears the
        /// busy state, reports the save and leaves the screen.
        /// </summary>
        private void ProcessOfflineEditAsset()
        {
            DBUnsyncedData d = new DBUnsyncedData()
            {
                Type = 3,
                TimeStamp = DateTime.Now.Ticks,
                APIName = "/asset/edit",
                JSONData = JsonConvert.SerializeObject(_asset),
            };
            mDBManagerService.Insert(d);
            IsBusy = false;
            ToastMessage = AppResources.asset_details_saved_and_synced_when_online;
            PopViewModel();

        }

        /// <summary>
        /// Uploads a picked image first when FileName is set, then sends the edit. A successful
        /// image upload adds an Avatar attachment record with the returned attachmentId, clears
        /// FileName and deletes the local file; a failed upload only sets a flag, and the edit
        /// still goes ahead. Only the first entry of AttachmentRequests is sent with the edit.
        /// Exceptions are swallowed, and IsBusy is cleared once ProcessRequest returns.
        /// </summary>
        public async Task UploadEditedAsset()
        {
            try
            {
                bool IsImageUploadFailed = false;

                if (!string.IsNullOrWhiteSpace(_asset.FileName))
                {
                    /* UPLOADING IMAGE < BEGIN> */
                    {
                        var request2 = new ImageUploadRequest(_asset.FileName);
                        request2.SuccessRequest += (sender, e) =>
                        {
                            dynamic json = JsonConvert.DeserializeObject<dynamic>(e.Response);
                            dynamic stat = json["response"]["stat"];
                            if (stat.ToString() == "SUCCESS")
                            {
                                try
                                {
                                    dynamic result = json["response"]["result"];
                                    var attachmentId = result["attachmentId"].ToString();
                                    AttachmentImgInfo attachImgType = new AttachmentImgInfo();
                                    attachImgType.attachmentId = attachmentId;
                                    attachImgType.fileName = _asset.FileName;
                                    attachImgType.fileType = "image/jpg";
                                    attachImgType.attachmentType = "Avatar";
                                    _asset.AttachmentRequests.Add(attachImgType);
                                    IsImageUploadFailed = false;
                                    _asset.FileName = null;
                                    Mvx.Resolve<IMvxFileStore>().DeleteFile(_asset.FilePath);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        };
                        request2.FailedRequest += (object sender, ErrorResponseEventArg eventArgs) =>
                        {
                            IsImageUploadFailed = true;
                        };
                        await mAPIManagerService.ProcessRequest(request2);
                    }
                    /* UPLOADING IMAGE < END > */
                }


                // Only the editable fields, the ids, the BLE flag, the attachment and the
                // submission stamps are copied into the request; no other holder field goes into
                // it.
                var uploadAssetRequest = new EditAssetRequest(new EditAssetHolder
                {
                    AssetId = _asset.assetId,
                    ScanCode = _asset.ScanCode,
                    ScanCodeTagTypeCode = _asset.ScanCodeTagTypeCode,
                    AlternateCode = _asset.AlternateCode,
                    AlternateCodeTagTypeCode = _asset.AlternateCodeTagTypeCode,
                    AssetCategoryID = _asset.AssetCategoryID,
                    AssetStatusId = _asset.AssetStatusId,
                    SerialNumber = _asset.SerialNumber,
                    AssetNotes = _asset.AssetNotes,
                    HasBleTag = _asset.HasBLETag,
                    AttachmentRequest = (_asset.AttachmentRequests.Count > 0) ? _asset.AttachmentRequests[0] : null,
                    SubmittedDate = _asset.SubmittedDate,
                    TransactionId = _asset.TransactionId
                });

                // On success, a failed image upload is reported as a local notification titled
                // with the app name and naming the scan code, or the alternate code when the scan
                // code is empty. The background asset jobs then start and the screen closes.
                uploadAssetRequest.SuccessRequest += (sender1, e1) =>
                {
                    if (IsImageUploadFailed)
                    {
                        var errMsgCode = (!String.IsNullOrEmpty(_asset.ScanCode)) ? _asset.ScanCode : _asset.AlternateCode;
                        var crName = Mvx.Resolve<IDeviceManager>().GetAppName();
                        CrossLocalNotifications.Current.Show(crName, AppResources.image_upload_failed + " " + errMsgCode);
                    }
                    IsBusy = false;
                    UpdateAssetsInBackground();
                    ToastMessage = AppResources.asset_details_saved;
                    PopViewModel();
                };

                // CIR901 is recorded as a failed notification and nothing else happens. Other
                // error data is shown through ShowDuplicateErrorMessage, and a failure without
                // error data queues the edit as though there were no connection. A null eventArgs
                // does nothing.
                uploadAssetRequest.FailedRequest += (object sender, ErrorResponseEventArg eventArgs) =>
                {
                    if ((eventArgs?.ErrorData?.Equals("CIR901")) == true)
                    {
                        var errMsgCode = (!String.IsNullOrEmpty(_asset.ScanCode)) ? _asset.ScanCode : _asset.AlternateCode;
                        HandleUnauthorizedAccessError(null, "CREATEXAM", errMsgCode);
                        return;
                    }
                    if (eventArgs != null)
                    {
                        if (!String.IsNullOrEmpty(eventArgs.ErrorData))
                        {
                            var errData = eventArgs.ErrorData;
                            {
                                ShowDuplicateErrorMessage(errData);
                            }
                        }
                        else
                        {
                            ProcessOfflineEditAsset();
                        }
                    }
                };

                await mAPIManagerService.ProcessRequest(uploadAssetRequest);
            }
            catch (Exception) { }
            IsBusy = false;
        }

        /// <summary>
        /// Stores a failed notification with error CIR901, the given action and code, and an id
        /// taken from the current local ticks. It then publishes the latest-notifications,
        /// notification-changed and unsync-changed messages to their subscribers.
        /// </summary>
        private void HandleUnauthorizedAccessError(DBUnsyncedData UnsyncedData, string Action, string Code = "")
        {
            var notificationData = new DBNotification();
            {// Save Error to Notifications
                notificationData.ID = DateTime.Now.Ticks;
                notificationData.Action = Action;
                notificationData.Code = Code;
                notificationData.Status = "Fail";
                notificationData.ErrorCode = "CIR901";
                mDBManagerService.Insert(notificationData);
                Mvx.Resolve<IMvxMessenger>().Publish<LatestNotificationsMessage>(new LatestNotificationsMessage(this, new List<DBNotification>() { notificationData }));
                Mvx.Resolve<IMvxMessenger>().Publish<NotificationChangedMessage>(new NotificationChangedMessage(this, true));
                Mvx.Resolve<IMvxMessenger>().Publish<UnsyncChangedMessage>(new UnsyncChangedMessage(this, true));
            }
        }
    }
}
