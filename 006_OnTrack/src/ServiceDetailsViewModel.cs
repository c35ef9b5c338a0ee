/*
 * Shows one completed service as a read-only form and lets the user open its attachments. Init
 * deserializes the service from a JSON string, and setUpSectionView appends sections to
 * FormItemSource: details, optional notes, then supported attachments. Tapping an attachment
 * checks storage permission, records in the shared isImage field whether it is an image, and
 * starts an async download. On success an image is saved and opened in AssetImageViewModel. Any
 * other file is handed to the view through AttachmentBytes, FileName and an OpenAttachments change
 * notification.
 */
using System;
using MvvmCross.Plugins.Messenger;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using System.Threading.Tasks;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using OnTrack.Utility;
using MvvmCross.Plugins.File;

namespace OnTrack

{
	public class ServiceDetailsViewModel:BaseFormViewModel
	{
			
		/// <summary>
		/// Set only by Init; every other method indexes into it and assumes Init has run.
		/// </summary>
		AssetService assetService;
		/// <summary>
		/// Written by ShowServiceAttachment before a download and read again in that download's
		/// success handler. A second tap before the first download ends therefore changes how the
		/// first result is saved.
		/// </summary>
		bool isImage;
		/// <summary>
		/// Created lazily and cleared on each fill, so one instance is reused for the attachments
		/// section.
		/// </summary>
		private TableHeaderItem _serviceAttachedmentsHeaderItem;
		IAPIManagerService mAPIManagerService;
		private readonly IMvxFileStore _fileStore;
		/// <summary>
		/// Path of the last image written by SaveAssetImage; nothing else sets it.
		/// </summary>
		private string _imageFileURL;

		public string ImageFileURL
		{
			get
			{
				return _imageFileURL;
			}
			set
			{
				SetProperty(ref _imageFileURL, value, nameof(ImageFileURL));
			}
		}

		public ServiceDetailsViewModel(IMvxMessenger iMvxMessenger,IMvxFileStore fileStore, IAPIManagerService service, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessenger,_userDialogs,_networkService)
		{
            this._fileStore = fileStore;
			mAPIManagerService = service;
		}


		/// <summary>
		/// A JSON literal null yields a null assetService, and setUpSectionView then adds nothing.
		/// IsBusy is set and cleared around synchronous work.
		/// </summary>
		public void Init(string _assetService)
		{
			NavigationTitle = AppResources.completed_service_details;
			IsBusy = true;     												
			assetService = JsonConvert.DeserializeObject<AssetService>(_assetService);											
			setUpSectionView();
			IsBusy = false;
		}

		/// <summary>
		/// Each row is added only when its source text is non-empty. Cost needs both amount and
		/// currency and reads, for example, "USD 120". Interval needs both time and interval. Any
		/// exception inside is swallowed, so a failure partway leaves only the sections added
		/// before it.
		/// </summary>
		private void setUpSectionView()
		{
			try
			{
				if (assetService != null)
				{
					var serviceDetailsHeaderItem = new TableHeaderItem { Title = assetService.ServiceName };

					if (!string.IsNullOrEmpty(assetService.ServiceDescription))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Text = assetService.ServiceDescription, TableCellType = TableCellTypes.LabelTableViewCell.ToString() });
					}

					if (!string.IsNullOrEmpty(assetService.NextServiceDate))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Title = AppResources.next_service_date, Text = assetService.FormattedNextServiceDate, TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString() });
					}

					if (!string.IsNullOrEmpty(assetService.ActualServiceDate))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Title = AppResources.last_service_date, Text = assetService.FormattedActualServiceDate, TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString() });
					}

					if (!string.IsNullOrEmpty(assetService.CostAmount) && !string.IsNullOrEmpty(assetService.PurchaseCurrencyCode))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Title = AppResources.cost, Text = assetService.PurchaseCurrencyCode + " " + assetService.CostAmount, TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString() });
					}

					if (!string.IsNullOrEmpty(assetService.ServiceProviderName))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Title = AppResources.provider, Text = assetService.ServiceProviderName, TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString() });
					}
					if(!string.IsNullOrEmpty(assetService.ServiceTime) && !string.IsNullOrEmpty(assetService.ServiceInterval))
					{
						serviceDetailsHeaderItem.Add(new TableViewItem { Title = AppResources.interval, Text = assetService.ServiceTimeInterval, TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString() });
					}

					// The details section is added even when it holds only its title row.
					FormItemSource.Add(serviceDetailsHeaderItem);

					if (!string.IsNullOrEmpty(assetService.comments))
					{
						var serviceNotes = new TableHeaderItem { Title = AppResources.notes };
						serviceNotes.Add(new TableViewItem { Title = AppResources.notes, Text = assetService.comments, TextInBold = false, TableCellType = TableCellTypes.LabelTableViewCell.ToString() });
						FormItemSource.Add(serviceNotes);
					}

					// Called after notes so the attachments section is always appended last.
					PopulateTableHeaderItemForServiceAttachments();

					if (_serviceAttachedmentsHeaderItem != null && _serviceAttachedmentsHeaderItem.Count > 0)
						FormItemSource.Add(_serviceAttachedmentsHeaderItem);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Skips files that OTUtilities.IsSupportedFileType rejects, but CellIndex keeps the
		/// position in the full attachments list so the tap handler reads the right entry.
		/// DividerAtBottom is false only for the attachment at the last index of the full list.
		/// </summary>
		private void PopulateTableHeaderItemForServiceAttachments()
		{
			if (assetService.attachments != null && 0 < assetService.attachments.Count)
			{
				if (_serviceAttachedmentsHeaderItem == null)
				{
					_serviceAttachedmentsHeaderItem = new TableHeaderItem { Title = AppResources.attachments };
				}
				// Clearing first keeps repeated calls from duplicating rows.
				_serviceAttachedmentsHeaderItem.Clear();
				for (int i = 0; i < assetService.attachments.Count; i++)
				{
					if(OTUtilities.IsSupportedFileType(assetService.attachments[i].fileName)){
					_serviceAttachedmentsHeaderItem.Add(new TableViewItem
					{
						Title = assetService.attachments[i].fileName,
						ImageName = assetService.attachments[i].fileTypeName,
						AddImageName = "attachment_download",
						TableCellType = TableCellTypes.ImageTitleImageTableViewCell.ToString(),
						RespectiveCommand = ShowServiceAttachmentsCommand,
						RightAccessoryImageClickCommand = ShowServiceAttachmentsCommand,
						CellIndex = i,
						DividerAtBottom = !(i == (assetService.attachments.Count - 1))
						});
					}
				}
			}
		}

		/// <summary>
		/// A new command is built on each read. Both the row tap and the right accessory tap route
		/// to ShowServiceAttachment.
		/// </summary>
		public IMvxCommand ShowServiceAttachmentsCommand
		{
			get { return new MvxCommand<TableViewItem>(ShowServiceAttachment); }
		}

		void ShowServiceAttachment (TableViewItem serviceItem)
		{
			// Without storage access it only shows a toast, and no download starts.
			if (!Mvx.Resolve<IMediaPermissions>().CanAccessStorage())
			{
				ToastMessage = AppResources.storage_permission;
				return;
			}

			// File type is compared in lower case, so "JPG", "jpeg" and "Png" all count as images.
			// Only images clear the previously saved image files.
			if (assetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("jpg") 
			    || assetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("jpeg") 
			    || assetService.attachments[serviceItem.CellIndex].fileType.ToLower().Equals("png")) {
				RemovePreviousAssetImages();
				isImage = true;
			} else {
				isImage = false;
			}

			// The request suffix carries the attachment id inside a JSON query parameter, after
			// the versioned downloadFile path.
			var imageURLReqSuffix = "/attachments/"+OTConfiguration.VERSION+"/downloadFile?jsonRequest={\"attachmentId\":\""
				+assetService.attachments[serviceItem.CellIndex].attachmentId+"\"}";
			// Runs without awaiting, so this method returns before the download finishes.
			OTUtilities.RunAsync(GetAttachmentData (imageURLReqSuffix, serviceItem.CellIndex));

		}

		/// <summary>
		/// Both handlers are attached before ProcessRequest is awaited. IsBusy stays true until one
		/// of them runs.
		/// </summary>
		public async Task GetAttachmentData(string imageURLReqSuffix,int attachmentIndex)
		{
			ImageDownloadRequest imageDownloadReq = new ImageDownloadRequest(imageURLReqSuffix,true);
			IsBusy = true;
			imageDownloadReq.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
			{
				SaveAssetAttachments(e.ResponseBytes,attachmentIndex);
				IsBusy = false;
				// Only image downloads with a saved path open the image viewer; non-image results
				// are handled inside SaveAssetAttachments.
				if (!string.IsNullOrEmpty(ImageFileURL) && ImageFileURL.Length > 0 && isImage)
				{
					ShowViewModel<OnTrack.ViewModel.AssetImageViewModel>(new { ServiceImageURL = ImageFileURL, ServiceName = assetService.ServiceName });
				}
			};

			imageDownloadReq.FailedRequest+= (object sender, ErrorResponseEventArg e) =>
			{
				ToastMessage = AppResources.network_server_error;
				IsBusy = false;
			};
            
			await mAPIManagerService.ProcessRequest(imageDownloadReq);
		}

		/// <summary>
		/// Deletes every file in the image folder, so at most one downloaded image is kept after
		/// each save.
		/// </summary>
		void RemovePreviousAssetImages()
		{
			if(_fileStore.FolderExists("ServiceAttachmentImages"))
			{
				var files = _fileStore.GetFilesIn("ServiceAttachmentImages");
				foreach (var file in files)
				{
					_fileStore.DeleteFile(file);
				}
			}
		}

		public string FilePath { get; set; }

		public string FileUrl { get; set; }
		public string FileName { get; set; }

		public byte[] AttachmentBytes{get;set;}

		/// <summary>
		/// Any existing file at the combined path is deleted before writing. Setting ImageFileURL
		/// afterwards raises its change notification with the new path.
		/// </summary>
		void SaveAssetImage(byte[] PictureBytes , string fileName)
		{
			if (PictureBytes != null)
			{
				_fileStore.EnsureFolderExists("ServiceAttachmentImages");
				var filePath = _fileStore.PathCombine("ServiceAttachmentImages",fileName);
				if (!string.IsNullOrEmpty(filePath))
				{
					_fileStore.DeleteFile(filePath);
				}
				_fileStore.WriteFile(filePath, PictureBytes);
				ImageFileURL = filePath;
			} 
		}

		/// <summary>
		/// The saved name is attachmentId + "_ServiceAttachment_" + fileName, so id 17 and
		/// report.pdf give 17_ServiceAttachment_report.pdf. Null bytes do nothing, and the success
		/// handler has already scheduled IsBusy to clear.
		/// </summary>
		void SaveAssetAttachments(byte[] AttachmentsBytes , int attachmentIndex)
		{
			if (AttachmentsBytes != null)
			{
				var newName = "";
				var fileName = assetService.attachments[attachmentIndex].fileName;
				newName = assetService.attachments[attachmentIndex].attachmentId + "_ServiceAttachment_" +fileName;
				if (isImage) {
					SaveAssetImage(AttachmentsBytes, newName);
				} else {
					// AttachmentBytes and FileName are set before the OpenAttachments
					// notification, so a listener reading them then sees both values.
					AttachmentBytes = AttachmentsBytes;
					FileName = newName;
					RaisePropertyChanged("OpenAttachments");
				}

			}
		}
	}
}
