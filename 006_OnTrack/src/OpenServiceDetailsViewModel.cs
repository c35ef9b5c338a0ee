/*
 * Drives the screen that completes a scheduled asset service. Init reads the service from JSON and
 * builds the form in FormItemSource as section 0 (date, cost, currency, vendor, notes), section 1
 * (upload button and captured photos) and, when it has rows, section 2 (read-only service info and
 * downloadable attachments). Field edits are copied into Cost, Vendor, Note and ActualServiceDate,
 * and CheckMandatory enables the floating button. Tapping that button asks for confirmation
 * through a popup; on the reply, DoCompleteService copies the fields onto the service, uploads
 * each captured photo in turn and then sends the completion request. Currency selection, photo
 * capture, photo deletion and completion each subscribe to one messenger reply and drop that
 * subscription when it arrives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.PictureChooser;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using Plugin.LocalNotifications;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Splat;

namespace OnTrack
{
    /// <summary>
    /// Form view model that also acts as the mandatory-check and text-change delegate of its own
    /// rows, so the cells call back into CheckMandatory and OnTextChanged.
    /// </summary>
    public class OpenServiceDetailsViewModel : BaseFormViewModel, ICheckMandatory, ITextFieldChanged
    {
        #region Members
        private readonly IMvxFileStore _fileStore;
        /// <summary>
        /// Service-info section, created once and cleared and refilled on each populate, so the
        /// same instance can be added to FormItemSource.
        /// </summary>
        TableHeaderItem _openServiceHeaderItem;
        private MvxSubscriptionToken _tokenPictureCaptured;
        private MvxSubscriptionToken _tokenCurrency;
        private MvxSubscriptionToken _tokenCompletingService;
        /// <summary>
        /// Photo row awaiting delete confirmation; set by RemoveSelectedAttachment and read by
        /// OnDeleteAttachment after the confirmation dialog replies.
        /// </summary>
        TableViewItem attachmentServiceItem;
        /// <summary>
        /// Set by ShowServiceAttachment before a download starts and read when it finishes, to
        /// choose between saving and viewing an image and handing raw bytes to the view.
        /// </summary>
        bool isImage;
        private IAPIManagerService mAPIManagerService;

        #endregion

        #region Property

        /// <summary>
        /// Reset before each add-photo flow and set when a picked picture exceeds 10 MB.
        /// </summary>
        public bool IsImageSizeGreaterThan10MB { get; set; }

        /// <summary>
        /// Service date as shown on screen; converted to the server format only when the service is
        /// completed.
        /// </summary>
        public string ActualServiceDate { get; set; }

        /// <summary>
        /// Copied from the deserialized service in Init and converted to the server format on
        /// completion.
        /// </summary>
        public string ScheduledServiceDate { get; set; }

        public string Note { get; set; }

        public string Vendor { get; set; }

        /// <summary>
        /// Cost as typed, using the device decimal separator; DoCompleteService rewrites it with a
        /// dot before sending.
        /// </summary>
        public string Cost { get; set; }
        AssetService _AssetService;
        string _imageFileURL;
        /// <summary>
        /// Local path of the most recently downloaded attachment image; SetProperty raises change
        /// notification for bindings.
        /// </summary>
        public string ImageFileURL
        {
            get
            {
                return _imageFileURL;
            }

            set
            {
                SetProperty(ref _imageFileURL, value);
            }
        }

        /// <summary>
        /// Asset id passed to the completion request; stays empty until Init runs.
        /// </summary>
        string AssetId = string.Empty, _assetCode;

        #endregion

        #region Constructor
        public OpenServiceDetailsViewModel(IMvxMessenger iMvxMessenger, IMvxFileStore fileStore,
                                           IAPIManagerService service, IUserDialogs _userDialogs, INetworkService _networkService)
           : base(iMvxMessenger, _userDialogs, _networkService)
        {
            _fileStore = fileStore;
            mAPIManagerService = service;
        }

        /// <summary>
        /// Entry point after navigation: assetService is the service serialized as JSON. The fields
        /// must be set before SetUpSectionView, because the rows it builds read _AssetService and
        /// the text properties.
        /// </summary>
        public void Init(String assetService, string assetId, string AssetCode)
        {
            NavigationTitle = AppResources.open_service_details;
            // Any ImageData or AttachmentRequests in the JSON are replaced just below, so pending
            // uploads always start empty for this screen.
            _AssetService = JsonConvert.DeserializeObject<AssetService>(assetService);
            AssetId = assetId;
            ScheduledServiceDate = _AssetService.ScheduledServiceDate;
            _AssetService.ImageData = new Dictionary<string, string>();
            _AssetService.AttachmentRequests = new List<AttachmentImgInfo>();

            IsFloatingButtonVisible = true;

            _assetCode = AssetCode;
            // Builds the form once per Init; FormItemSource is only appended to here.
            SetUpSectionView();
        }

        /// <summary>
        /// Section and row order matter: other methods address rows by position, as
        /// FormItemSource[0][2] for currency and FormItemSource[1] for photos. CellIndex in section
        /// 0 equals the row position, which OnTextChanged relies on.
        /// </summary>
        private void SetUpSectionView()
        {
            TableHeaderItem tableHeaderItem_DateAndCost = new TableHeaderItem
            {
                Title = _AssetService.ServiceName
            };
            // Mandatory date row. Because the text properties are still empty when this runs, each
            // editable row starts with its clear button hidden and its edit button shown.
            tableHeaderItem_DateAndCost.Add(new TableViewItem
            {
                Title = AppResources.service_date,
                PlaceHolderText = AppResources.service_date_placeholder,
                TableCellType = TableCellTypes.DateTimeTableViewCell,
                RestrictMaxDate = true,
                IsMandatory = true,
                CellIndex = 0,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = string.IsNullOrWhiteSpace(ActualServiceDate),
                HideEditButton = !string.IsNullOrWhiteSpace(ActualServiceDate),
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this
            });
            // Cost row; it shares the LabelTF cell type with the vendor row, so
            // ExecuteCurrentTextFieldEndCommand tells the two apart by Title.
            tableHeaderItem_DateAndCost.Add(new TableViewItem
            {
                Title = AppResources.cost,
                PlaceHolderText = AppResources.cost_placeholder,
                TableCellType = TableCellTypes.LabelTFTableViewCell,
                CellIndex = 1,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = string.IsNullOrWhiteSpace(Cost),
                HideEditButton = !string.IsNullOrWhiteSpace(Cost),
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this,
                IsCostField = true
            });

            // Currency row at position 2; its text is rewritten by OnCurrencySelection, and
            // tapping it runs CurrencySelectionCommand instead of opening a text field.
            tableHeaderItem_DateAndCost.Add(new TableViewItem
            {
                Title = AppResources.currency,
                Text = GetCurrencyCode(),
                PlaceHolderText = AppResources.currency_placeholder,
                TableCellType = TableCellTypes.SearchTFTableViewCell,
                CellIndex = 2,
                RespectiveCommand = CurrencySelectionCommand
            });

            tableHeaderItem_DateAndCost.Add(new TableViewItem
            {
                Title = AppResources.service_vendor,
                PlaceHolderText = AppResources.service_vendor,
                TableCellType = TableCellTypes.LabelTFTableViewCell,
                CellIndex = 3,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = string.IsNullOrWhiteSpace(Vendor),
                HideEditButton = !string.IsNullOrWhiteSpace(Vendor),
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this
            });

            tableHeaderItem_DateAndCost.Add(new TableViewItem
            {
                Title = AppResources.notes,
                CellIndex = 4,
                PlaceHolderText = AppResources.enter_notes,
                TableCellType = TableCellTypes.LabelTVTableViewCell,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = string.IsNullOrWhiteSpace(Note),
                HideEditButton = !string.IsNullOrWhiteSpace(Note),
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this
            });

            FormItemSource.Add(tableHeaderItem_DateAndCost);

            // Section 1 starts with the upload button only; OnPicture appends one row per captured
            // photo after it.
            TableHeaderItem tableHeaderItem_Attachments = new TableHeaderItem
            {
                Title = AppResources.attachments
            };

            // Upload button row: runs AddPhotoCommand and has no text, so it never affects the
            // mandatory check.
            tableHeaderItem_Attachments.Add(new TableViewItem
            {
                TableCellType = TableCellTypes.MiddleImageTitleTableViewCell,
                UploadButtonText = AppResources.service_upload,
                IsMandatory = false,
                ButtonActionCommand = AddPhotoCommand,
                ImageName = "upload"
            });

            FormItemSource.Add(tableHeaderItem_Attachments);

            // Fills _openServiceHeaderItem, which is added only when it ended up with at least one
            // row, so section 2 may not exist.
            PopulateTableHeaderItemForOpenServiceAttachments();

            if (null != _openServiceHeaderItem && 0 < _openServiceHeaderItem.Count)
            {
                FormItemSource.Add(_openServiceHeaderItem);
            }
        }

        /// <summary>
        /// Prefers the logged-in user's purchase currency and also writes it onto the service; with
        /// no user or a blank code it returns empty and leaves the deserialized code as is.
        /// </summary>
        private string GetCurrencyCode()
        {
            var currencyCode = OTUtilities.LoggedInUser?.PurchaseCurrencyCode;

            if (!string.IsNullOrWhiteSpace(currencyCode))
            {
                _AssetService.PurchaseCurrencyCode = currencyCode;
                return currencyCode;
            }

            return string.Empty;
        }

        /// <summary>
        /// Each get returns a new command instance; the row keeps the one it was given.
        /// </summary>
        public IMvxCommand CurrencySelectionCommand
        {
            get
            {

                return new MvxCommand(ExecuteCurrencySelectionCommand);

            }
        }

        /// <summary>
        /// Subscribes before navigating so the selection message published by the currency screen
        /// is received.
        /// </summary>
        private void ExecuteCurrencySelectionCommand()
        {
            _tokenCurrency = Mvx.Resolve<IMvxMessenger>().Subscribe<CurrencySelectionMessage>(OnCurrencySelection);
            ShowViewModel<CurrencySelectionViewModel>();
        }

        /// <summary>
        /// One-shot handler: drops its own subscription first, then applies the chosen code only
        /// when the message carries a currency.
        /// </summary>
        private void OnCurrencySelection(CurrencySelectionMessage currencyMsg)
        {
            if (_tokenCurrency != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<CurrencySelectionMessage>(_tokenCurrency);
            }

            if (null != currencyMsg && null != currencyMsg.currency)
            {
                // Assigning Currency Code
                var currencyCode = currencyMsg.currency.purchaseCurrencyCode;
                _AssetService.PurchaseCurrencyCode = currencyCode;
                // Position 2 of section 0 is the currency row built in SetUpSectionView; the view
                // is refreshed by raising FormItemSource.
                FormItemSource[0][2].Text = currencyCode;
                RaisePropertyChanged(() => FormItemSource);
            }
        }

        /// <summary>
        /// Rows are added in a fixed order: description, supported attachments, service interval,
        /// then scheduled date.
        /// </summary>
        private void PopulateTableHeaderItemForOpenServiceAttachments()
        {
            if (null == _openServiceHeaderItem)
            {
                _openServiceHeaderItem = new TableHeaderItem
                {
                    Title = AppResources.service_info
                };
            }
            // Clearing first keeps repeated calls from duplicating rows.
            _openServiceHeaderItem.Clear();

            //ServiceDescription
            if (!string.IsNullOrEmpty(_AssetService.ServiceDescription))
            {
                _openServiceHeaderItem.Add(new TableViewItem
                {
                    Text = _AssetService.ServiceDescription,
                    DividerAtBottom = true,
                    TableCellType = TableCellTypes.LabelTableViewCell,
                });
            }

            //Asset Service Attachments
            if (null != _AssetService.attachments && 0 < _AssetService.attachments.Count)
            {
                // Attachments whose file name fails IsSupportedFileType get no row.
                for (int j = 0; j < _AssetService.attachments.Count; j++)
                {
                    if (OTUtilities.IsSupportedFileType(_AssetService.attachments[j].fileName))
                    {
                        // CellIndex holds the index into _AssetService.attachments, not the row
                        // position: with attachments [a.exe, b.pdf] and only the PDF supported,
                        // the one row has CellIndex 1 and ShowServiceAttachment reads
                        // attachments[1].
                        _openServiceHeaderItem.Add(new TableViewItem
                        {
                            Title = _AssetService.attachments[j].fileName,
                            ImageName = _AssetService.attachments[j].fileTypeName,
                            AddImageName = "attachment_download",
                            TableCellType = TableCellTypes.ImageTitleImageTableViewCell,
                            RespectiveCommand = ShowServiceAttachmentsCommand,
                            RightAccessoryImageClickCommand = ShowServiceAttachmentsCommand,
                            CellIndex = j,
                            DividerAtBottom = true
                        });
                    }
                }
            }

            //ServiceTimeInterval
            if (!string.IsNullOrEmpty(_AssetService.ServiceInterval))
            {
                // Shown only when ServiceInterval is non-empty, while its text comes from
                // ServiceTimeInterval.
                _openServiceHeaderItem.Add(new TableViewItem
                {
                    Title = AppResources.service_interval,
                    Text = _AssetService.ServiceTimeInterval,
                    DividerAtBottom = true,
                    TableCellType = TableCellTypes.TitleTopLabelBottomTableViewCell
                });
            }

            //Scheduled Service Date

            if (!string.IsNullOrEmpty(_AssetService.FormattedScheduledServiceDate))
            {
                // Last row of the section, so it is the one without a bottom divider.
                _openServiceHeaderItem.Add(new TableViewItem
                {
                    Title = AppResources.service_scheduled_date,
                    Text = _AssetService.FormattedScheduledServiceDate,
                    DividerAtBottom = false,
                    TableCellType = TableCellTypes.TitleTopLabelBottomTableViewCell
                });
            }
        }

        #endregion

        #region Command
        public IMvxCommand ShowServiceAttachmentsCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ShowServiceAttachment);
            }
        }

        /// <summary>
        /// Looks up the attachment by the row's CellIndex, decides whether it is an image, builds
        /// the download path and starts the download without awaiting it.
        /// </summary>
        private void ShowServiceAttachment(TableViewItem serviceItem)
        {
            // File type is compared case-insensitively, so JPG, Jpeg and PNG also count as images.
            if (_AssetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("jpg") ||
               _AssetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("jpeg") ||
               _AssetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("png"))
            {
                // Clearing the image folder first means it holds only the image about to be
                // downloaded.
                RemovePreviousAssetImages();
                isImage = true;
            }
            else
            {
                isImage = false;
            }

            // Relative path of the download endpoint, with the attachment id embedded in a JSON
            // query parameter.
            string imageURLReqSuffix = "/attachments/"
                                    + OTConfiguration.VERSION
                                    + "/downloadFile?jsonRequest={\"attachmentId\":\"" + _AssetService.attachments[serviceItem.CellIndex].attachmentId + "\"}";
            // Fire-and-forget; completion is handled by the request's success and failure
            // handlers.
            OTUtilities.RunAsync(GetAttachmentData(imageURLReqSuffix,serviceItem.CellIndex));
        }

        /// <summary>
        /// Wires handlers before sending: success stores the bytes and, for images, opens the image
        /// viewer; failure shows a server error toast. IsBusy is cleared by whichever handler runs.
        /// </summary>
        public async Task GetAttachmentData(string imageURLReqSuffix,int attachmentIndex)
        {
            ImageDownloadRequest imageDownloadRequest = new ImageDownloadRequest(imageURLReqSuffix, true);
            IsBusy = true;
            imageDownloadRequest.SuccessRequest += (sender, e) =>
            {
                SaveAssetAttachments(e.ResponseBytes,attachmentIndex);
                IsBusy = false;
                // For non-images, SaveAssetAttachments has already handed the bytes to the view,
                // so only images navigate.
                if (!string.IsNullOrEmpty(ImageFileURL) && isImage)
                {
                    base.ShowViewModel<AssetImageViewModel>(new { imageURI = ImageFileURL, imageTitle = _AssetService.ServiceName });
                }

            };

            imageDownloadRequest.FailedRequest += (sender, e) =>
            {
                ToastMessage = AppResources.network_server_error;
                IsBusy = false;
            };

            // The handlers above do the work; the awaited call only sends the request.
            await mAPIManagerService.ProcessRequest(imageDownloadRequest);
        }

        /// <summary>
        /// Null bytes do nothing. Images go to the file store; other files are exposed through
        /// FileName and AttachmentBytes.
        /// </summary>
        private void SaveAssetAttachments(byte[] AttachmentsBytes,int attachmentIndex)
        {
            if (AttachmentsBytes != null)
            {
                string FileName = "";

                    string fileName = _AssetService.attachments[attachmentIndex].fileName;

                    // Prefixing the attachment id keeps same-named files apart: id 42 and pump.jpg
                    // give 42_ServiceAttachment_pump.jpg.
                    FileName = _AssetService.attachments[attachmentIndex].attachmentId + "_ServiceAttachment_" + fileName;
                if (isImage)
                {
                    SaveAssetImage(AttachmentsBytes, FileName);
                }
                else
                {
                    // Both properties are set before the OpenAttachments notification, so
                    // listeners reading them see the new file.
                    AttachmentBytes = AttachmentsBytes;
                    this.FileName = FileName;
                    RaisePropertyChanged("OpenAttachments");

                }

            }
        }

        public string FileName { get; set; }
        public byte[] AttachmentBytes { get; set; }


        /// <summary>
        /// Writes the image under ServiceAttachmentImages and publishes its path through
        /// ImageFileURL, which the viewer navigation then uses.
        /// </summary>
        private void SaveAssetImage(byte[] PictureBytes, string fileName)
        {
            if (null != PictureBytes)
            {
                _fileStore.EnsureFolderExists("ServiceAttachmentImages");
                var path = _fileStore.PathCombine("ServiceAttachmentImages", fileName);
                // Deletes any file already at that path before writing the new bytes.
                if (!string.IsNullOrEmpty(path))
                {
                    _fileStore.DeleteFile(path);
                }
                _fileStore.WriteFile(path, PictureBytes);
                ImageFileURL = path;
            }
        }

        /// <summary>
        /// Deletes every file in ServiceAttachmentImages, if that folder exists.
        /// </summary>
        private void RemovePreviousAssetImages()
        {
            if (_fileStore.FolderExists("ServiceAttachmentImages"))
            {
                var files = _fileStore.GetFilesIn("ServiceAttachmentImages");
                foreach (var file in files)
                {
                    _fileStore.DeleteFile(file);
                }
            }

        }

        public IMvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
            }
        }

        /// <summary>
        /// Clearing goes through the end-edit path so the backing property becomes empty and the
        /// buttons flip, then the floating button is re-evaluated.
        /// </summary>
        private void ExecuteClearButtonCommand(TableViewItem item)
        {
            item.Text = null;

            // With Text now null, this stores string.Empty in the matching property.
            ExecuteCurrentTextFieldEndCommand(item);

            CheckMandatory();
        }

        public IMvxCommand CurrentTextFieldCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand);
            }
        }
        /// <summary>
        /// Only toggles button visibility when editing begins: empty text shows the edit button,
        /// non-empty shows the clear button.
        /// </summary>
        public void ExecuteCurrentTextFieldCommand(TableViewItem item)
        {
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
        }

        public IMvxCommand CurrentTextFieldEndCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
            }
        }

        /// <summary>
        /// Applies the same toggle, then copies the row text into the property that
        /// DoCompleteService reads, chosen by cell type.
        /// </summary>
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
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

            // Rows of other cell types, such as the currency row, copy nothing; currency is stored
            // by OnCurrencySelection instead.
            switch (item.TableCellType)
            {
                case TableCellTypes.LabelTVTableViewCell:

                    if (!string.IsNullOrEmpty(item.Text))
                    {
                        Note = item.Text;
                    }
                    else
                    {
                        Note = string.Empty;
                    }
                    break;

                case TableCellTypes.LabelTFTableViewCell:

                    // Title is compared with the localized strings used when the rows were built,
                    // so both must come from the same AppResources values.
                    if (item.Title == AppResources.cost)
                    {
                        if (!string.IsNullOrEmpty(item.Text))
                        {
                            Cost = item.Text;
                        }
                        else
                        {
                            Cost = string.Empty;
                        }
                    }
                    else if (item.Title == AppResources.service_vendor)
                    {
                        if (!string.IsNullOrEmpty(item.Text))
                        {
                            Vendor = item.Text;
                        }
                        else
                        {
                            Vendor = string.Empty;
                        }
                    }
                    break;

                // Empty or null text stores string.Empty, so DoCompleteService skips the date
                // conversion.
                case TableCellTypes.DateTimeTableViewCell:

                    if (!string.IsNullOrEmpty(item.Text))
                    {
                        ActualServiceDate = item.Text;
                    }
                    else
                    {
                        ActualServiceDate = string.Empty;
                    }
                    break;
            }
        }

        //Text Changed
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            // cellIndex is split as section times ten plus row: 4 gives FormItemSource[0][4], the
            // notes row. This assumes rows stay below ten per section.
            TableViewItem item = FormItemSource[cellIndex / 10][cellIndex % 10];
            ExecuteCurrentTextFieldEndCommand(item);
            UpdateMandatoryFields();
        }

        private void UpdateMandatoryFields()
        {
            CheckMandatory();
        }

        /// <summary>
        /// Scans every row of every section; any mandatory row with empty text disables the
        /// floating button. Among the rows built here only the service date row is mandatory.
        /// </summary>
        public void CheckMandatory()
        {
            bool _isMandatoryDataMissing = false;

            foreach (TableHeaderItem headerItem in FormItemSource)
            {
                foreach (TableViewItem item in headerItem)
                {
                    if (item.IsMandatory && string.IsNullOrEmpty(item.Text))
                    {
                        _isMandatoryDataMissing = true;
                    }
                }
            }

            if (_isMandatoryDataMissing)
            {
                IsFloatingButtonEnable = false;
            }
            else
            {
                IsFloatingButtonEnable = true;
            }
        }

        /// <summary>
        /// Removes any earlier completion subscription before adding a new one, so repeated taps
        /// leave one handler.
        /// </summary>
        private void SubcribeServiceMessage()
        {

            if (null != _tokenCompletingService)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<OpenServiceCompletionConfirmationMessage>(_tokenCompletingService);
            }

            _tokenCompletingService = Mvx.Resolve<IMvxMessenger>().Subscribe<OpenServiceCompletionConfirmationMessage>(DoCompleteService);

        }

        private void UnsubcribeServiceMessage()
        {

            if (null != _tokenCompletingService)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<OpenServiceCompletionConfirmationMessage>(_tokenCompletingService);
            }

        }

        /// <summary>
        /// Subscribes before opening the confirmation popup so its reply is not missed.
        /// </summary>
        public override void OnFloatingButtonClick()
        {
            SubcribeServiceMessage();
            ShowViewModel<OpenServicePopupViewModel>(new { action = "ShowDialoug" });
        }

        /// <summary>
        /// Runs as the messenger handler for the popup reply. It drops its subscription first,
        /// then, when completion was confirmed, copies the form onto the service, uploads pending
        /// photos and sends the completion request.
        /// </summary>
        public async void DoCompleteService(OpenServiceCompletionConfirmationMessage msg)
        {
            if (null == msg)
            {
                return;
            }

            // Nulling the token lets SubcribeServiceMessage start cleanly on the next tap.
            if (null != _tokenCompletingService)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<OpenServiceCompletionConfirmationMessage>(_tokenCompletingService);
                _tokenCompletingService = null;
            }

            if (msg.CanCompleteService && null != _AssetService)
            {
                // The completion request carries the service's own id as the scheduled service id.
                _AssetService.ScheduledServiceId = _AssetService.ServiceId;
                _AssetService.serviceStatus = "COMPLETED";
                if (!string.IsNullOrEmpty(ActualServiceDate))
                {
                    // The display date is converted back to the server format; an empty date is
                    // left out.
                    _AssetService.ActualServiceDate = Mvx.Resolve<ILocalize>().GetServerSupportedDateFromDisplayDate(ActualServiceDate);
                }

                if (!string.IsNullOrEmpty(ScheduledServiceDate))
                {
                    _AssetService.ScheduledServiceDate = Mvx.Resolve<ILocalize>().GetServerSupportedDate(ScheduledServiceDate);
                }

                if (!string.IsNullOrEmpty(Cost))
                {
                    // Normalizes the local decimal separator to a dot: with a comma separator,
                    // 12,50 becomes 12.50. The Cost property itself keeps the converted text.
                    var currentDecimalSeparator = Mvx.Resolve<IDeviceManager>().GetSystemNumberDecimalSeparator();
                    if (currentDecimalSeparator != null && Cost.Contains(currentDecimalSeparator))
                    {
                        Cost = Cost.Replace(currentDecimalSeparator, ".");
                    }

                    _AssetService.CostAmount = Cost;
                }

                if (!string.IsNullOrEmpty(Vendor))
                {
                    _AssetService.ServiceProviderName = Vendor;
                }

                if (!string.IsNullOrEmpty(Note))
                {
                    _AssetService.comments = Note;
                }

                if (null != _AssetService.ImageData && _AssetService.ImageData.Count > 0)
                {
                    // Uploads run one at a time, in order; the loop works on a copy because each
                    // successful upload removes its entry from ImageData, which would break
                    // enumeration of the live dictionary.
                    bool imageUploadSuccess = false;

                    IsBusy = true;
                    // Uploading Attached Image(s) - Fire API Request 
                    foreach (KeyValuePair<string, string> imageData in new List<KeyValuePair<string, string>>(_AssetService.ImageData))
                    {
                        imageUploadSuccess = await ProcessImageRequest(imageData);

                        // Stops at the first failed upload. Photos already sent have moved into
                        // AttachmentRequests and left ImageData, so a later retry uploads only the
                        // rest.
                        if (!imageUploadSuccess)
                        {
                            break;
                        }
                    }

                    // The completion request is sent only when every upload succeeded; otherwise
                    // the user is told the service could not be closed.
                    if ((null != _AssetService.AttachmentRequests) && imageUploadSuccess)
                    {
                        await ProcessServiceRequest();
                    }
                    else
                    {
                        ToastMessage = AppResources.service_cannot_closed_check_network;
                    }
                    IsBusy = false;
                }
                else
                {
                    // No pending photos: the completion request is sent directly.
                    IsBusy = true;
                    await ProcessServiceRequest();
                    IsBusy = false;
                }

            }
        }

        //Process Open Service Request
        private async Task ProcessServiceRequest()
        {
            // The request is built from the updated service and the asset id. Both outcomes drop
            // the completion subscription, publish a refresh for the asset details and pop this
            // screen.
            OpenServiceRequest openServiceRequest = new OpenServiceRequest(_AssetService, AssetId);
            openServiceRequest.SuccessRequest += (sender, e) =>
             {
                 IsBusy = false;
                 dynamic stuff = JsonConvert.DeserializeObject(e.Response);
                 JObject jsonResult = stuff["response"];

                 // A stat of SUCCESS with a result object means the server reported an error code,
                 // which is shown as a toast; without a result the update succeeded. Any other
                 // stat shows no toast.
                 if (jsonResult["stat"].ToString() == "SUCCESS")
                 {
                     if (jsonResult["result"] != null)
                     {
                         string errorCode = jsonResult["result"]["errorCode"].ToString();
                         InvokeOnMainThread(() =>
                         {
                             ToastMessage = OTUtilities.GetErrorCodeResourceStringByKey(errorCode);
                         });
                     }
                     else
                     {
                         InvokeOnMainThread(() =>
                         {
                             ToastMessage = AppResources.service_updated;
                         });
                     }

                 }

                 UnsubcribeServiceMessage();
                 Mvx.Resolve<IMvxMessenger>().Publish(new RefreshViewAssetDetailsMessage(this, true, false));
                 // Navigates with popUpAction set to pop, which leaves this screen.
                 base.ShowViewModel<OpenServiceDetailsViewModel>(new { popUpAction = "pop" });

             };

            // ErrorData is turned into a localized message through the same error-code lookup as
            // the success path.
            openServiceRequest.FailedRequest += (sender, e) =>
             {
                 IsBusy = false;
                 InvokeOnMainThread(() =>
                 {
                     ToastMessage = OTUtilities.GetErrorCodeResourceStringByKey(e.ErrorData);
                 });

                 UnsubcribeServiceMessage();
                 Mvx.Resolve<IMvxMessenger>().Publish(new RefreshViewAssetDetailsMessage(this, true, false));
                 base.ShowViewModel<OpenServiceDetailsViewModel>(new { popUpAction = "pop" });
             };

            await mAPIManagerService.ProcessRequest(openServiceRequest);
        }



        /// <summary>
        /// Create Service Attachments - Server Call for Each Image Upload
        /// </summary>
        /// <returns>The image request.</returns>
        /// <param name="imageData">Image data.</param>
        private async Task<bool> ProcessImageRequest(KeyValuePair<string, string> imageData)
        {
            // Returns whatever the handlers left in status once ProcessRequest completes; if
            // neither handler has run by then, the result is false.
            bool status = false;
            // The upload request is built from the file name key; the file on disk is only deleted
            // after success.
            ImageUploadRequest imageUploadRequest = new ImageUploadRequest(imageData.Key);
            // Success means stat is SUCCESS and the result holds an attachmentId. The returned id
            // is recorded in AttachmentRequests, and the local file and its ImageData entry are
            // removed.
            imageUploadRequest.SuccessRequest += (sender, e) =>
            {
                dynamic stuff = JsonConvert.DeserializeObject(e.Response);
                JObject jsonResult = stuff["response"];

                if (jsonResult["stat"].ToString() == "SUCCESS")
                {
                    try
                    {
                        string attachmentId = jsonResult["result"]["attachmentId"].ToString();
                        AttachmentImgInfo attachmentImgInfo = new AttachmentImgInfo();
                        attachmentImgInfo.attachmentId = attachmentId;
                        attachmentImgInfo.fileName = imageData.Key;
                        // Every uploaded photo is recorded with fileType jpg and attachmentType
                        // Avatar.
                        attachmentImgInfo.fileType = "jpg";
                        attachmentImgInfo.attachmentType = "Avatar";
                        _AssetService.AttachmentRequests.Add(attachmentImgInfo);
                        Mvx.Resolve<IMvxFileStore>().DeleteFile(imageData.Value);
                        _AssetService.ImageData.Remove(imageData.Key);
                        status = true;
                    }
                    catch (Exception)
                    {
                        // A missing result or attachmentId in the response lands here and counts
                        // as a failed upload.
                        status = false;
                    }
                }

            };

            // A failed upload shows a local notification naming the app and the asset code, since
            // the user may have left this screen.
            imageUploadRequest.FailedRequest += (sender, e) =>
            {
                status = false;
                string AppName = Mvx.Resolve<IDeviceManager>().GetAppName();

                CrossLocalNotifications.Current.Show(AppName, AppResources.attachment_upload_failed + " " + _assetCode, 0);
            };

            await mAPIManagerService.ProcessRequest(imageUploadRequest);
            return status;

        }

        /// <summary>
        /// Unlike the other commands, this one is created once and cached in m_AddPhotoCommand.
        /// </summary>
        public IMvxCommand AddPhotoCommand
        {
            get
            {
                return m_AddPhotoCommand ?? (m_AddPhotoCommand = new MvxCommand(ExecuteAddPhotoCommand));
            }
        }
        MvxCommand m_AddPhotoCommand;

        /// <summary>
        /// Offers camera only on devices where IsATReader is true, and camera or library elsewhere.
        /// Both branches of the ImagePath check build the same sheets.
        /// </summary>
        private void ExecuteAddPhotoCommand()
        {

            // Cleared at the start so a flag from an earlier oversized picture does not carry
            // over.
            IsImageSizeGreaterThan10MB = false;
            if (!string.IsNullOrEmpty(FormItemSource[2][0].ImagePath))
            {
                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                                                            .Add(AppResources.camera, () => OnCameraClick(true), null)
                                                            .Add(AppResources.cancel, () => { }, null));
                }
                else
                {

                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                                                            .Add(AppResources.camera, () => OnCameraClick(true), null)
                                                            .Add(AppResources.library, () => OnCameraClick(false), null)
                                                            .Add(AppResources.cancel, () => { }, null));
                }

            }
            else
            {
                if (OTUtilities.IsATReader())
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                                                            .Add(AppResources.camera, () => OnCameraClick(true), null)
                                                            .Add(AppResources.cancel, () => { }, null));
                }
                else
                {
                    Mvx.Resolve<IUserDialogs>().ActionSheet(new ActionSheetConfig()
                                                            .Add(AppResources.camera, () => OnCameraClick(true), null)
                                                            .Add(AppResources.library, () => OnCameraClick(false), null)
                                                            .Add(AppResources.cancel, () => { }, null));
                }
            }
        }

        /// <summary>
        /// Checks permissions step by step and shows a toast naming the first one missing. The
        /// camera path also needs an SD card and, on Android, at least 50 MB of free RAM.
        /// </summary>
        void OnCameraClick(bool isCameraClicked)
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
                            // Android with under 50 MB of available RAM stops here, before any
                            // subscription is made.
                            if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID && Mvx.Resolve<IDeviceManager>().GetAvailableRAMInMB() < 50)
                            {
                                ToastMessage = AppResources.camera_low_memory;
                                return;
                            }

                            // Drops any earlier capture subscription so a single capture reaches
                            // OnPictureCaptured once.
                            if (null != _tokenPictureCaptured)
                            {
                                Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
                            }

                            _tokenPictureCaptured = Mvx.Resolve<IMvxMessenger>().Subscribe<PictureCaptuedMessage>(OnPictureCaptured);

                            // OS versions listed in OntrackCameraOSVersion use the app's own
                            // camera screen, which replies through PictureCaptuedMessage; others
                            // use the picture chooser, whose callback calls OnPicture directly.
                            if (OTConstants.OntrackCameraOSVersion.Contains(Mvx.Resolve<IDeviceManager>().GetOSVersion()))
                            {
                                ShowViewModel<CameraViewModel>();
                            }
                            else
                            {
                                // Device pixel count is passed as the chooser's maximum pixel
                                // dimension, with quality 100.
                                int devicePixel = Mvx.Resolve<IDeviceManager>().GetDevicePixel();
                                pictureChooserTask.TakePicture(devicePixel, 100, OnPicture, () => { });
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
                // The library path needs storage and library permission, but not the camera, SD
                // card or memory checks.
                if (Mvx.Resolve<IMediaPermissions>().CanAccessStorage())
                {
                    if (Mvx.Resolve<IMediaPermissions>().CanAccessLibrary())
                    {
                        int devicePixel = Mvx.Resolve<IDeviceManager>().GetDevicePixel();
                        pictureChooserTask.ChoosePictureFromLibrary(devicePixel, 100, OnPicture, () => { });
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
        /// A message that arrives with no pending capture token is ignored; otherwise the
        /// subscription is dropped and the stream is handled like a chooser result.
        /// </summary>
        private void OnPictureCaptured(PictureCaptuedMessage msg)
        {
            if (null != _tokenPictureCaptured)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<PictureCaptuedMessage>(_tokenPictureCaptured);
            }
            else
            {
                return;
            }

            OnPicture(msg.Data);
        }

        /// <summary>
        /// Copies the stream into memory and rejects pictures over 10 MB with an alert; smaller
        /// ones are saved as a pending photo.
        /// </summary>
        private void OnPicture(Stream stream)
        {
            MemoryStream memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            var pictureBytes = memoryStream.ToArray();
            if (null != pictureBytes)
            {
                // Size in MB is bytes divided by 1024 twice: 12,582,912 bytes give 12288 KB and 12
                // MB, which is rejected, while exactly 10 MB is accepted because the test is
                // strictly greater.
                var bytesInKB = pictureBytes.Length / 1024f;
                var bytesInMB = bytesInKB / 1024f;
                // The alert is raised on the main thread because the chooser callback may run
                // elsewhere.
                if (bytesInMB > 10)
                {
                    InvokeOnMainThread(() =>
                    {
                        IsImageSizeGreaterThan10MB = true;
                        string title = AppResources.title_check_image_size;
                        ShowAlertDialog(AppResources.message_image_size_less_than_10mb, title, AppResources.ok, new MvxCommand(OnOkClick));


                    });
                }
                else
                {
                    IsImageSizeGreaterThan10MB = false;
                    OnPicture(pictureBytes);
                }
            }
        }

        /// <summary>
        /// Dismissing the size alert takes no further action.
        /// </summary>
        private void OnOkClick()
        {
        }

        /// <summary>
        /// Saves the photo under Images with a generated name, adds a deletable row to section 1,
        /// and records the name and path in ImageData for upload on completion.
        /// </summary>
        private void OnPicture(byte[] PictureBytes)
        {
            if (null != PictureBytes)
            {
                // The N format gives 32 hex digits without hyphens, so each name is unique and
                // safe to use as the ImageData key.
                string fileName = "Image" + Guid.NewGuid().ToString("N") + ".png";
                _fileStore.EnsureFolderExists("Images");
                var path = _fileStore.PathCombine("Images", fileName);
                _fileStore.WriteFile(path, PictureBytes);

                // Section 1 always starts with the upload button, so a count above one means a
                // photo row already exists; the first photo row gets no divider and later ones do.
                bool isDividerRequired = false;

                if (FormItemSource[1].Count > 1)
                {
                    isDividerRequired = true;
                }

                FormItemSource[1].Add(new TableViewItem
                {
                    Title = fileName,
                    ImageName = "attachment_image",
                    AddImageName = "transfer_delete",
                    TableCellType = TableCellTypes.ImageTitleImageTableViewCell,
                    DividerAtBottom = isDividerRequired,
                    RightAccessoryImageClickCommand = DeleteServiceAttachmentCommand
                });


                // The key equals the row Title, which is how OnDeleteAttachment finds the file of
                // a row.
                _AssetService.ImageData.Add(fileName, path);
                RaisePropertyChanged(() => FormItemSource);

            }
        }

        public IMvxCommand DeleteServiceAttachmentCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(RemoveSelectedAttachment);
            }
        }

        /// <summary>
        /// Drops any earlier delete subscription before adding a new one, so only one reply is
        /// handled.
        /// </summary>
        private void SubscribeToDeleteAttachmentMessage()
        {
            UnsubscribeToDeleteAttachmentMessage();

            _deleteAttachmentMessageToken = Mvx.Resolve<IMvxMessenger>().Subscribe<DeleteConfirmationMessage>(OnDeleteAttachment);
        }

        /// <summary>
        /// Nulls the token so repeated calls do nothing.
        /// </summary>
        private void UnsubscribeToDeleteAttachmentMessage()
        {
            if (null != _deleteAttachmentMessageToken)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<DeleteConfirmationMessage>(_deleteAttachmentMessageToken);
                _deleteAttachmentMessageToken = null;
            }
        }
        //++++++ Image delete command

        MvxSubscriptionToken _deleteAttachmentMessageToken;
        /// <summary>
        /// One-shot reply handler from the delete confirmation dialog; removes the chosen photo row
        /// and its pending upload only when deletion was confirmed.
        /// </summary>
        public void OnDeleteAttachment(DeleteConfirmationMessage msg)
        {
            // Unsubscribing first means a declined dialog also ends the subscription.
            UnsubscribeToDeleteAttachmentMessage();

            if (msg.IsDeleteConfirmation && _fileStore.FolderExists("Images") && attachmentServiceItem != null)
            {

                // ImageData is keyed by the row Title, so the stored path is deleted from disk
                // before the row and the entry are removed. A photo already uploaded has left
                // ImageData and its file is gone; only its row is removed.
                if (_AssetService.ImageData.ContainsKey(attachmentServiceItem.Title))
                {
                    _fileStore.DeleteFile(_AssetService.ImageData[attachmentServiceItem.Title]);
                }
                // Dictionary Remove with a missing key just returns false, so this also works for
                // a photo that has already been uploaded.
                FormItemSource[1].Remove(attachmentServiceItem);
                _AssetService.ImageData.Remove(attachmentServiceItem.Title);
                RaisePropertyChanged(() => FormItemSource);

            }

        }

        /// <summary>
        /// Stores the row, subscribes for the reply and opens the confirmation dialog; a null row
        /// does nothing.
        /// </summary>
        private void RemoveSelectedAttachment(TableViewItem serviceItem)
        {
            if (null != serviceItem)
            {
                attachmentServiceItem = serviceItem;
                SubscribeToDeleteAttachmentMessage();
                ShowViewModel<DeleteConfirmationViewModel>(new { action = "ShowDialoug" });
            }
        }

        #endregion
    }
}
