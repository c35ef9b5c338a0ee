/*
 * Shows a read-only details form for one field request item. Init loads the item from the local
 * database by id, starts a background image download when the item has an attachment id, and
 * builds two table sections: an image header and a details section. The download first clears the
 * local AssetImages folder, then requests the attachment through the API manager. On success it
 * writes the bytes to a file and points the image cell and ImageFileURL at that file. Tapping the
 * image opens an enlarged view, whose close message dismisses it and removes the subscription.
 */
using System;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.ViewModel
{
    public class FieldRequestItemDetailsViewModel : BaseFormViewModel
    {
        private readonly IAPIManagerService mAPIManagerService;

        private readonly IDBManagerService mDBManagerService;

        private readonly IMvxFileStore MvxFileStore;

        private readonly IMvxMessenger MvxMessenger;

        private DBFieldRequestItem requestItem;

        public FieldRequestItemDetailsViewModel(IUserDialogs _userDialogs, INetworkService _networkService,
            IAPIManagerService _apiManagerService, IDBManagerService _dbManagerService, IMvxFileStore _mvxFileStore, IMvxMessenger _mvxMessenger)
            : base(_mvxMessenger,_userDialogs, _networkService)
        {
            mAPIManagerService = _apiManagerService;
            mDBManagerService = _dbManagerService;
            MvxFileStore = _mvxFileStore;
            MvxMessenger = _mvxMessenger;
        }

        /// <summary>
        /// FetchItemDetails has to run first, because every later step reads requestItem. The
        /// download is started only when an attachment id is present.
        /// </summary>
        public void Init(string fieldRequestItemId)
        {
            NavigationTitle = AppResources.request_item_details;
            FetchItemDetails(fieldRequestItemId);
            if (!string.IsNullOrEmpty(requestItem.AssetImageAttachmentId))
            {
                // RunAsync starts the download without awaiting it, so the form is built while the
                // image is still being fetched.
                OTUtilities.RunAsync(FetchAssetImageURL());
            }
            SetupSectionView();
        }

        private string _imageFileURL;
        /// <summary>
        /// Holds the local path of the saved image; the enlarge command does nothing while it is
        /// empty.
        /// </summary>
        public string ImageFileURL
        {
            get { return _imageFileURL; }
            set { SetProperty(ref _imageFileURL, value); }
        }

        /// <summary>
        /// The image section is added first, so its cell sits at FormItemSource[0][0], which is
        /// where SaveAssetImage looks for it. Any exception is swallowed, which can leave the form
        /// partly built.
        /// </summary>
        private void SetupSectionView()
        {
            try
            {
                var generalGroup = new TableHeaderItem
                {
                    Title = AppResources.images,
                    HeaderItemType = HeaderItemTypes.IMAGE_HEADER_ITEM
                };
                // The cell is disabled, but it carries the enlarge command. HidedefaultLabel stays
                // false so the placeholder text shows until an image has been saved.
                var logoCell = new TableViewItem
                {
                    TableCellType = "ImageHeaderTableViewCell",
                    Title = AppResources.images,
                    ImagePath = ImageFileURL,
                    PlaceHolderText = AppResources.no_images_uploaded,
                    HidedefaultLabel = false,
                    IsEnabled = false,
                    RespectiveCommand = ShowEnlargedPicCommand
                };

                generalGroup.Add(logoCell);
                FormItemSource.Add(generalGroup);

                //Request Details START
                var requestTableHeader = new TableHeaderItem()
                {
                    Title = AppResources.request_item_details
                };
                // Each detail row is added only when its value is not blank, so the section can
                // end up as a header with no rows.
                if (!string.IsNullOrWhiteSpace(requestItem.Manufacturer))
                    requestTableHeader.Add(new TableViewItem()
                    {
                        Title = AppResources.manufacturer,
                        Text = requestItem.Manufacturer,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                if (!string.IsNullOrWhiteSpace(requestItem.Model))
                    requestTableHeader.Add(new TableViewItem()
                    {
                        Title = AppResources.model,
                        Text = requestItem.Model,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                if (!string.IsNullOrWhiteSpace(requestItem.Descriptions))
                    requestTableHeader.Add(new TableViewItem()
                    {
                        Title = AppResources.description,
                        Text = requestItem.Descriptions,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                if (!string.IsNullOrWhiteSpace(requestItem.AssetTypeName))
                    requestTableHeader.Add(new TableViewItem()
                    {
                        Title = AppResources.asset_group,
                        Text = requestItem.AssetTypeName,
                        TableCellType = "LabelLabelTableViewCell"
                    });
                if (!string.IsNullOrWhiteSpace(requestItem.AssetCategoryDisplayString))
                    requestTableHeader.Add(new TableViewItem()
                    {
                        Title = AppResources.category,
                        Text = requestItem.AssetCategoryDisplayString,
                        TableCellType = "LabelLabelTableViewCell"
                    });

                FormItemSource.Add(requestTableHeader);
                //Request Details END
            }
            catch (Exception)
            {
            }
        }

        private void FetchItemDetails(string fieldRequestItemId)
        {
            requestItem = mDBManagerService.GetFieldRequestItemById(fieldRequestItemId);
        }

        /// <summary>
        /// Older files are deleted before the new download, so the folder holds at most the image
        /// written afterward. The attachment id is embedded in a JSON query parameter of a relative
        /// URL, and errors are swallowed.
        /// </summary>
        public async Task FetchAssetImageURL()
        {
            try
            {
                RemovePreviousAssetImages();
                var downloadUrl = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + requestItem.AssetImageAttachmentId + "\"}";
                await GetImageData(downloadUrl);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns without a request when both URL arguments are blank. When both are given, the
        /// suffix wins. The second constructor argument is true only when no full URL was passed.
        /// For example, a suffix with a null full URL gives (suffix, true), and a null suffix with
        /// a full URL gives (full URL, false).
        /// </summary>
        public async Task GetImageData(string downloadURLSuffix = null, string downloadFullURL = null, bool headerRequired = true)
        {
            if (string.IsNullOrWhiteSpace(downloadURLSuffix) && string.IsNullOrWhiteSpace(downloadFullURL)) return;
            var request = new ImageDownloadRequest(string.IsNullOrWhiteSpace(downloadURLSuffix) ? downloadFullURL : downloadURLSuffix, string.IsNullOrWhiteSpace(downloadFullURL));

            if (!headerRequired)
            {
                // With headerRequired false, every default header is stripped before the request
                // is sent.
                request.RemoveAllHeaders();
            }

            request.SuccessRequest += (sender, e) =>
            {
                SaveAssetImage(e.ResponseBytes);
            };

            // A failed download leaves the placeholder cell unchanged.
            request.FailedRequest += (sender, e) =>
            {
            };

            await mAPIManagerService.ProcessRequest(request);
        }

        /// <summary>
        /// Null bytes are ignored. The file name is built from assetId plus a fixed suffix, and any
        /// existing file at that path is deleted before writing.
        /// </summary>
        private void SaveAssetImage(byte[] PictureBytes)
        {
            if (PictureBytes != null)
            {
                var FileName = requestItem.assetId + "_AssetImage.png";
                MvxFileStore.EnsureFolderExists("AssetImages");
                var filePath = MvxFileStore.PathCombine("AssetImages", FileName);
                if (!string.IsNullOrEmpty(filePath))
                {
                    MvxFileStore.DeleteFile(filePath);
                }
                MvxFileStore.WriteFile(filePath, PictureBytes);
                // This is the image cell built first in SetupSectionView. Updating it and
                // ImageFileURL shows the picture and enables enlarging.
                var tableViewItem = FormItemSource[0][0];
                tableViewItem.ImagePath = filePath;
                tableViewItem.HidedefaultLabel = true;
                ImageFileURL = filePath;
            }
        }

        private void RemovePreviousAssetImages()
        {
            if (MvxFileStore.FolderExists("AssetImages"))
            {
                foreach (var file in MvxFileStore.GetFilesIn("AssetImages"))
                {
                    MvxFileStore.DeleteFile(file);
                }
            }
        }

        private MvxCommand m_ShowEnlargedPicCommand;

        public IMvxCommand ShowEnlargedPicCommand
        {
            // The command is created on first access and reused afterward.
            get { return m_ShowEnlargedPicCommand ?? (m_ShowEnlargedPicCommand = new MvxCommand(ExecuteShowEnlargedPicCommand)); }
        }

        /// <summary>
        /// The subscription is made before the enlarged view opens so that its close message has a
        /// handler.
        /// </summary>
        private void ExecuteShowEnlargedPicCommand()
        {
            if (!string.IsNullOrEmpty(ImageFileURL) && ImageFileURL.Length > 0)
            {
                _tokenCloseAssetImgScreen = MvxMessenger.Subscribe<AssetImageMessage>(OnCloseEnlargedScreen);
                ShowViewModel<AssetImageViewModel>(new { imagePath = ImageFileURL, title = AppResources.image });
            }
        }

        private MvxSubscriptionToken _tokenCloseAssetImgScreen;
        /// <summary>
        /// Closing dismisses the enlarged view and removes this subscription, so a later tap
        /// subscribes again.
        /// </summary>
        private void OnCloseEnlargedScreen(AssetImageMessage assetMsg)
        {
            ShowViewModel<AssetImageViewModel>(new { dialogAction = "DissmissDialoug" });
            MvxMessenger.Unsubscribe<AssetImageMessage>(_tokenCloseAssetImgScreen);
        }
    }
}
