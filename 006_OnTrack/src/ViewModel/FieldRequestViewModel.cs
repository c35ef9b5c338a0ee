/*
 * Lists closed (history) field requests, newest first and searchable across five text columns, and
 * handles their menu actions. Deleting one request from the row's ellipsis menu, or every request
 * up to a chosen date through DeleteFieldRequestPopupViewModel, calls the server first. Local rows
 * are removed only in the success callback, and all tabs then refresh. Each popup flow subscribes
 * to its messenger message just before showing the popup and unsubscribes in the handler, so a
 * response is acted on once. Other menu actions copy a history request's items into the open
 * request, forward it, list its items, or download and show its PDF attachment, keeping the last
 * downloaded bytes for reuse.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Code.Utility.Messages;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.ViewModel.Localize;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;


namespace OnTrack.ViewModel
{
    public class FieldRequestViewModel : BaseListViewModel<DBFieldRequest>
    {

        #region Service Objects
        private readonly IDBManagerService dbManagerService;
        private readonly IMvxMessenger mvxMessanger;
        #endregion

        #region Private Variable
        MvxSubscriptionToken _tokenEllipsisMenuAction;
        MvxSubscriptionToken _tokenBulkDeleteRequestHistory;
        MvxSubscriptionToken _tokenRequestJobCompleted;
        DBFieldRequest currentSelectedItem;
        #endregion

        #region Constructor
        public FieldRequestViewModel(IDBManagerService dbService,
                                     IMvxMessenger iMvxMessanger,
                                     IUserDialogs _userDialogs,
                                     INetworkService _networkService,
                                     IUserPreferences _userPreferences,
                                     ITransferProcessorService _transferProcessorService)
            : base(iMvxMessanger, _userDialogs, _networkService)
        {
            dbManagerService = dbService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.request_history;
            PlaceHolderText = AppResources.search_request_item;
            EnableSearch = true;
            IsFloatingButtonVisible = true;
            FloatingButtonImageName = "plus_icon";
            IsFloatingButtonEnable = true;

            // Handle_PropertyChanged keeps the empty-list message and the third options-menu entry
            // in step with the list contents.
            PropertyChanged += Handle_PropertyChanged;
        }

        public void Init()
        {
            // The discard menu item runs DeleteCommand, which opens the bulk-delete date popup.
            Menus.Add(new MenuItem() { ImageName = "discard", Command = DeleteCommand });
            ExecuteImportantJobs();
        }

        private void ExecuteImportantJobs()
        {
            Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedAssetGroupsJob), null);
            Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedManufacturersJob), null);
        }

        public override void OnDisposed()
        {
            base.OnDisposed();
        }

        public override List<string> ShowProgressForAPI()
        {
            return new List<string> { "toolRequest" };
        }
        #endregion

        #region Bindable Property

        #region Commands
        /// <summary>
        /// Gets the delete command.
        /// </summary>
        /// <value>The delete command.</value>
        public IMvxCommand DeleteCommand
        {
            get
            {
                return new MvxCommand(ExecuteDeleteCommand);
            }
        }


        /// <summary> 
        /// Function to execute Command
        /// </summary>
        private void ExecuteDeleteCommand()
        {
            // With no history rows the command does nothing: no subscription is made and no popup
            // is shown.
            if (GetHistoryCount() > 0)
            {
                // The subscription is made before the popup opens so that the confirmation
                // published by the popup's OK command reaches OnBulkDeleteRequestHistory.
                _tokenBulkDeleteRequestHistory = mvxMessanger.Subscribe<DeleteFieldRequestConfirmationMessage>(OnBulkDeleteRequestHistory);
                ShowViewModel<DeleteFieldRequestPopupViewModel>(new { viewType = "ShowDialoug" });
            }
        }

        private void OnBulkDeleteRequestHistory(DeleteFieldRequestConfirmationMessage obj)
        {
            // Unsubscribing here makes the handler one-shot, so a later confirmation is not
            // handled unless Delete is pressed again.
            if (_tokenBulkDeleteRequestHistory != null)
            {
                mvxMessanger.Unsubscribe<DeleteFieldRequestConfirmationMessage>(_tokenBulkDeleteRequestHistory);
                _tokenBulkDeleteRequestHistory = null;
            }

            // The popup sends the date as displayed. The converted value is passed on unchanged to
            // DeleteLocalData, which parses it as MM-dd-yyyy, so the conversion must produce that
            // format or ParseExact throws.
            var selectedDateFromUI = Mvx.Resolve<ILocalize>().GetServerSupportedDateFromDisplayDate(obj.SelectedDate);
            DeleteFieldRequestHistory(selectedDateFromUI, true);
        }

        #endregion
        #endregion

        #region Base Methods

        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
            // History is every request that is not open. The single open request is reached
            // through the floating button instead.
            return "IsOpenRequest = 0";
        }

        public override List<string> GetSearchColumnList()
        {
            var typeFieldRequestItemName = typeof(DBFieldRequestItem).Name;
            return new List<string>() {
                                        "RequestForLocationName",
                                        "RequestForEmployeeName",
                                        "SendToEmployeeName",
                                        "Notes",
                                        "Label"
            };
        }

        public override List<string> GetOrderByColumns()
        {
            // Combined with GetOrderByDescending returning true, the newest CreatedDate comes
            // first.
            return new List<string>() { "CreatedDate" };
        }

        public override bool GetOrderByDescending()
        {
            return true;
        }

        #endregion

        #region Private Methods

        private int GetHistoryCount()
        {
            // Uses the same filter as the list but ignores the search text, so Delete reacts to
            // the whole history, not just the visible rows.
            return dbManagerService.GetRecordsCount<DBFieldRequest>(null, "IsOpenRequest = 0", null);
        }

        private void ShowRequestItemsViewModel()
        {
            // Item2 holds the returned rows. Only the first open request is checked.
            var openRequestList = dbManagerService.GetRecords<DBFieldRequest>(null, "IsOpenRequest = 1");
            if (openRequestList.Item2.Count == 0)
            {
                // With no open request, or with an open request that has no items, the items
                // screen opens with fromHistory "false". Otherwise it opens with no parameters.
                ShowViewModel<FieldRequestItemsViewModel>(new { fromHistory = "false" });
                return;
            }

            var ItemCount = GetItemCount(openRequestList.Item2[0].ID);
            if (ItemCount == 0)
            {
                ShowViewModel<FieldRequestItemsViewModel>(new { fromHistory = "false" });
                return;
            }
            ShowViewModel<FieldRequestItemsViewModel>();
        }

        #endregion

        #region Override Methods

        private void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                UpdateEmptyListMessageAndImage();
            }
            else if (e.PropertyName.Equals("ListItemSource"))
            {
                // The third options-menu entry is toggled only when the menu has more than two
                // entries. The check reads the first section of ListItemSource, so at least one
                // section must exist.
                if (OptionsMenu.Count > 2)
                {
                    var menuItem = OptionsMenu.ElementAt(2);
                    if (ListItemSource[0].Count > 0)
                    {
                        menuItem.IsDisabled = false;
                    }
                    else
                    {
                        menuItem.IsDisabled = true;
                    }
                }
            }
        }

        private void UpdateEmptyListMessageAndImage()
        {
            // The message and image are only set when there are no results. They are never cleared
            // here.
            if (IsNoResultFound)
            {
                EmptyListMessage = AppResources.field_request_history_empty;
                EmptyListImage = "transfer_listview";
            }
        }

        public override void OnFloatingButtonClick()
        {
            ShowRequestItemsViewModel();
        }

        public override void OnRightButtonClick(DBFieldRequest item)
        {
            this.ExecuteElipsisClickCommand(item);
        }

        private void ExecuteElipsisClickCommand(DBFieldRequest item)
        {
            // The row is kept so that the later menu response and dialog callbacks know which
            // request they act on. A second ellipsis tap replaces it.
            currentSelectedItem = item;
            _tokenEllipsisMenuAction = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnEllipsisMenuActionResponse);
            ShowViewModel<EllipsisMenuPopUpViewModel>(new
            {
                viewType = "ShowDialoug",
                ellipsisMenuCriteria = EllipsisMenuCriteria.FIELD_REQUEST,
                hideViewRequestPDF = !string.IsNullOrEmpty(currentSelectedItem.AttachmentId)
            });
        }


        private void OnEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {

            // The popup is dismissed on every response, even one that is ignored below.
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { viewType = "DissmissDialoug" });

            // A null token means this response was already handled, or no menu was opened from
            // here, so duplicates are dropped.
            if (_tokenEllipsisMenuAction == null)
                return;

            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenEllipsisMenuAction);
            _tokenEllipsisMenuAction = null;

            if (!obj.cancelEllipsePopup)
            {
                // Only these indexes trigger an action. Any other index is ignored.
                switch (obj.selctedActionIndex)
                {
                    case 3:
                        HandleDeleteRequestItem();
                        break;

                    case 7:
                        HandleForwardRequest();
                        break;

                    case 8:
                        HandleViewRequestItems();
                        break;
                    case 9:
                        HandleViewPDF();
                        break;

                    case 10:
                        HandleCopyRequest();
                        break;
                }
            }
        }

        private void HandleForwardRequest()
        {
            ShowViewModel<FieldRequestDetailViewModel>(new { fieldRequestId = currentSelectedItem.ID });
        }

        private void HandleViewRequestItems()
        {
            ShowViewModel<FieldRequestItemsViewModel>(new { fieldRequestId = currentSelectedItem.ID });
        }
        /// <summary>
        /// FileName and AttachmentBytes act as a one-entry cache of the last attachment downloaded.
        /// </summary>
        public string FileName { get; set; }

        public Byte[] AttachmentBytes { get; set; }
        private void HandleViewPDF()
        {
            if (string.IsNullOrEmpty(currentSelectedItem.AttachmentId))
                return;

            // For example, AttachmentId "a1" gives "a1_Request_Report.pdf".
            var attachmentFileName = currentSelectedItem.AttachmentId + "_Request_Report.pdf";

            // Opening the same attachment again after a successful download reuses the stored
            // bytes without a network call.
            if( attachmentFileName == FileName && AttachmentBytes != null)
            {
                ShowPDF();
                return;
            }

            FileName = attachmentFileName;
            // Clearing the bytes before downloading means a failed download leaves no bytes cached
            // under the new name, so the next tap retries.
            AttachmentBytes = null;

            // The attachment ID is spliced into a JSON value inside the query string, and the
            // download request is built from this suffix.
            string attachmentSuffix = "/attachments/" + OTConfiguration.VERSION + "/downloadFile?jsonRequest={\"attachmentId\":\"" + currentSelectedItem.AttachmentId + "\"}";
            // The download task is handed to OTUtilities.RunAsync instead of being awaited, so
            // HandleViewPDF returns at once.
            OTUtilities.RunAsync(GetAttachmentData(attachmentSuffix));
        }

        public async Task GetAttachmentData(string imageURLReqSuffix)
        {
            var downloadRequest = new ImageDownloadRequest(imageURLReqSuffix, true);
            IsBusy = true;
            // On success the bytes are stored and shown. On failure a toast appears. Both
            // callbacks clear IsBusy.
            downloadRequest.SuccessRequest += (sender, e) =>
            {
                AttachmentBytes = e.ResponseBytes;
                ShowPDF();
                IsBusy = false;
            };
            downloadRequest.FailedRequest += (sender, e) =>
            {
                ToastMessage = AppResources.network_server_error;
                IsBusy = false;
            };
            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(downloadRequest);
        }

        /// <summary>
        /// Method to show pdf content
        /// </summary>
        private void ShowPDF()
        {
            if (AttachmentBytes != null)
            {
                // A change notification named OpenAttachments signals the view to display the
                // bytes. No property of that name exists in this class.
                RaisePropertyChanged("OpenAttachments");
            }
        }
        private void HandleCopyRequest()
        {
            var openRequestItem = dbManagerService.GetOpenFieldRequest();
            // If the open request already has items, the user picks Add (append) or Replace
            // (delete its items first), and Cancel does nothing. Otherwise the items are copied
            // directly.
            if (GetItemCount( openRequestItem.ID) > 0)
            {
                var message = AppResources.copy_request_items;
                ShowAlertDialog(AppResources.copy_request_confirmation_message, message, AppResources.add, new MvxCommand(OnAddItemsToOpenRequestClick), AppResources.replace, new MvxCommand(OnReplaceItemsFromOpenRequestClick), AppResources.cancel, null);
                return;
            }
            CopyItemsToOpenRequest(currentSelectedItem.ID);
        }

        private void CopyItemsToOpenRequest(String fieldRequestId)
        {
            var openRequestItem = dbManagerService.GetOpenFieldRequest();
            var itemCount = GetItemCount(openRequestItem.ID);
            var items = dbManagerService.GetAllFieldRequestItems(fieldRequestId);
            // The open request is capped at 250 items. For example, 240 existing plus 15 copied is
            // 255, so nothing is copied and a toast appears. 240 plus 10 is exactly 250 and is
            // allowed.
            if ((itemCount + items.Count) > 250)
            {
                ToastMessage = AppResources.copy_field_request_max_limit_message;
                return;
            }
            // The tick count is taken once and then incremented per item, so IDs within one copy
            // are distinct and consecutive, e.g. base 1000 gives 1000, 1001, 1002.
            var baseTicks = DateTime.Now.Ticks;
            foreach (var item in items)
            {
                // The rows fetched from the history request are re-pointed at the open request and
                // inserted as new rows. Their new item IDs count up from the current tick count.
                item.FieldRequestId = openRequestItem.ID;
                item.FieldRequestItemId = (baseTicks++).ToString();
                dbManagerService.Insert(item);
            }
            ShowViewModel<FieldRequestItemsViewModel>();
        }

        private int GetItemCount(String fieldRequestId)
        {
            // COLLATE nocase makes the ID match case-insensitive. The ID is bound as a parameter,
            // not spliced into the SQL.
            return dbManagerService.GetRecordsCount<DBFieldRequestItem>(null, "FieldRequestId COLLATE nocase = ?", new object[] { fieldRequestId });
        }

        private void OnAddItemsToOpenRequestClick()
        {
            CopyItemsToOpenRequest(currentSelectedItem.ID);
        }

        private void OnReplaceItemsFromOpenRequestClick()
        {
            var openRequestItem = dbManagerService.GetOpenFieldRequest();
            // Replace removes the open request's items first, so the 250 check in
            // CopyItemsToOpenRequest then counts only the copied items.
            dbManagerService.DeleteFieldRequestItems(openRequestItem.ID);
            CopyItemsToOpenRequest(currentSelectedItem.ID);
        }

        private void HandleDeleteRequestItem()
        {
            var title = AppResources.delete_request_history_title;
            ShowAlertDialog(AppResources.delete_request_history_confirmation_message, title, AppResources.ok, new MvxCommand(DeleteRequestHistory), AppResources.cancel);
        }

        private void DeleteRequestHistory()
        {
            // A single delete sends the request's ID with IsBulkDelete false. DeleteLocalData then
            // treats the same string as an ID.
            DeleteFieldRequestHistory(currentSelectedItem.ID, false);
        }


        private async void DeleteFieldRequestHistory(string parameters, bool IsBulkDelete)
        {
            // IsBusy is cleared in the success callback, in HandleFailedRequest and again after
            // the await, so it ends false whichever path runs.
            IsBusy = true;
            var getRequest = new FieldRequestDeleteRequest(parameters, IsBulkDelete);
            getRequest.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
            {
                // Local rows are removed only after the server confirms. On failure the local data
                // stays, except for the CIR901 case in HandleFailedRequest.
                DeleteLocalData(parameters, IsBulkDelete);
                IsBusy = false;
                RefreshAllTabs();
            };
            getRequest.FailedRequest += (sender, eventArgs) =>
            {
                HandleFailedRequest(eventArgs?.ErrorData);
            };
            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(getRequest);
            IsBusy = false;
        }

        private void DeleteLocalData(string parameters, bool IsBulkDelete)
        {
            if (IsBulkDelete)
            {
                // Every history request whose SubmittedDate is on or before the chosen date is
                // removed. A request submitted on the chosen day is deleted, and one from the next
                // day is kept. Both strings must be MM-dd-yyyy.
                var fieldRequests = dbManagerService.GetRecords<DBFieldRequest>(null, "IsOpenRequest = 0");
                foreach (var fieldRequest in fieldRequests.Item2)
                {
                    var selectedDate = DateTime.ParseExact(parameters, "MM-dd-yyyy", CultureInfo.InvariantCulture);
                    var submittedDate = DateTime.ParseExact(fieldRequest.SubmittedDate, "MM-dd-yyyy", CultureInfo.InvariantCulture);
                    if ( submittedDate <= selectedDate)
                    {
                        // A request's items are deleted before the request itself, both here and
                        // in the single-delete branch.
                        dbManagerService.DeleteFieldRequestItems(fieldRequest.ID);
                        dbManagerService.DeleteFieldRequest(fieldRequest.ID);
                    }
                }

            }
            else
            {
                dbManagerService.DeleteFieldRequestItems(parameters);
                dbManagerService.DeleteFieldRequest(parameters);
            }
        }

        private void HandleFailedRequest(String errorData)
        {
            IsBusy = false;
            string message = AppResources.network_server_error;
            // Only error strings containing "CIR" get a specific message, looked up by the whole
            // string. If the lookup returns empty, the generic network message stays.
            if (errorData?.Contains("CIR") == true)
            {
                var errorMessage = OTUtilities.GetErrorCodeResourceStringByKey(errorData);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    message = errorMessage;
                }

                // CIR901 also wipes all local field requests and their items, then navigates to
                // the home screen.
                if (errorData?.Equals("CIR901") == true)
                {
                    dbManagerService.DeleteAll<DBFieldRequest>();
                    dbManagerService.DeleteAll<DBFieldRequestItem>();

                    ShowViewModel<HomeViewModel>();
                }
            }
            // The toast is set through InvokeOnMainThread, since this can run from a request
            // callback.
            InvokeOnMainThread(() =>
            {
                ToastMessage = message;
            });
        }

        public override string GetAccessoryImageForItem(DBFieldRequest item)
        {
            // Every row gets the same accessory image, whatever its contents.
            return "transfer_ellipsesgrey";
        }
        #endregion
    }
}
