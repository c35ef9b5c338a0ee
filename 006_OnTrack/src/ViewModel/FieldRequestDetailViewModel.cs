/*
 * Drives the detail form for one field request stored in the local database. Init loads the record
 * by id, fills a blank request-for location and employee from the app's current location and
 * logged-in user when the request is open, then builds a single section of seven cells bound to
 * that record. Text edits and picker messages copy values back into RequestItem and persist it
 * with Update. The floating button is enabled when no mandatory cell is empty and the device is
 * connected. Pressing it submits an open request as the full record JSON or forwards any other
 * request by id; a CIR901 error wipes every local field request.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;
using System.Linq;
using System.Threading.Tasks;
using System;
using MvvmCross.Platform;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
    public class FieldRequestDetailViewModel : BaseFormViewModel, ICheckMandatory, DataModels.ITextFieldChanged
    {
        /// <summary>
        /// Kept separately from the base class so the picker commands can subscribe to selection
        /// messages and unsubscribe once a selection arrives.
        /// </summary>
        private readonly MvvmCross.Plugins.Messenger.IMvxMessenger mvxMessenger;

        private readonly IDBManagerService mDBManagerService;

        /// <summary>
        /// Loaded in Init and mutated in place by every handler below, so Init must run before any
        /// command fires. Edits reach the database only through mDBManagerService.Update.
        /// </summary>
        private DBFieldRequest RequestItem { get; set; }

        readonly ILocalize mLocalize;
        /// <summary>
        /// Both employee tokens listen for the same ResponsiblePersonSelectedMessage type. Each
        /// employee picker drops the other's subscription first, so one picked employee is not
        /// written into both the send-to and request-for cells.
        /// </summary>
        private MvvmCross.Plugins.Messenger.MvxSubscriptionToken _tokenSendRequestToEmployeeSelected;
        private MvvmCross.Plugins.Messenger.MvxSubscriptionToken _tokenRequestForEmployeeSelected;
        private MvvmCross.Plugins.Messenger.MvxSubscriptionToken _tokenRequestForLocationSelected;

        /// <summary>
        /// The cell that opened the most recent picker; the selection handlers write the chosen
        /// name into its Text.
        /// </summary>
        TableViewItem currentSelectedItem;

        #region
        public FieldRequestDetailViewModel(MvvmCross.Plugins.Messenger.IMvxMessenger _mvxMessenger,
                                           IDBManagerService dbManagerService,
                                           IUserDialogs _userDialogs,
                                           INetworkService _networkService,
                                           ILocalize _localize)
            : base(_mvxMessenger, _userDialogs, _networkService)
        {
            mvxMessenger = _mvxMessenger;
            mDBManagerService = dbManagerService;
            mLocalize = _localize;
        }
        #endregion

        #region Initialisation Methods
        /// <summary>
        /// Runs only for open requests and fills only empty fields, so values already chosen are
        /// kept. The record is written back with Update even when neither field changed.
        /// </summary>
        private void FetchUserSettings()
        {
            // Fetch user settings
            // only do it for new field request case
            // IsOpenRequest property already fetched
            if (RequestItem.IsOpenRequest)
            {
                // getting location info
                if (String.IsNullOrEmpty(RequestItem.RequestForLocationId))
                {
                    // The app location is used only if it is active, not archived and not a
                    // terminal; otherwise the location stays empty for the user to pick.
                    var defaultLocation = OTUtilities.AppLocation;
                    if (defaultLocation != null && defaultLocation.IsActiveLocation && !defaultLocation.IsArchivedLocation && !defaultLocation.IsTerminal)
                    {
                        RequestItem.RequestForLocationId = defaultLocation.LocationID;
                        RequestItem.RequestForLocationName = defaultLocation.FormattedDisplayNameSingleLine;
                    }
                }
                // getting employee info
                if (String.IsNullOrEmpty(RequestItem.RequestForEmployeeId))
                {
                    var defaultUser = OTUtilities.LoggedInUser;
                    if (defaultUser != null)
                    {
                        RequestItem.RequestForEmployeeId = defaultUser.EmployeeID;
                        RequestItem.RequestForEmployeeName = defaultUser.FullName;
                    }
                }
                mDBManagerService.Update(RequestItem);
            }
        }

        /// <summary>
        /// Order matters: RequestItem must be loaded before FetchUserSettings and SetupFormUI read
        /// it. The button starts visible but disabled until CheckMandatory or
        /// HandleNetworkStateChange evaluates the form.
        /// </summary>
        public void Init(string fieldRequestId)
        {
            IsFloatingButtonVisible = true;
            IsFloatingButtonEnable = false;

            NavigationTitle = AppResources.request_details;

            RequestItem = mDBManagerService.GetFieldRequestById(fieldRequestId);
            FetchUserSettings();

            SetupFormUI();
        }
        #endregion
        #region Setup UI
        /// <summary>
        /// Builds one header section with seven cells in a fixed order. The order is relied on
        /// elsewhere: the clear and end-edit handlers reach the need-until cell as
        /// FormItemSource[0][2], so inserting a cell before it would break them.
        /// </summary>
        private void SetupFormUI()
        {
            var detailHeader = new TableHeaderItem
            {
                Title = AppResources.details
            };

            // Its text is filled only for open requests, so a non-open request starts with an
            // empty, mandatory recipient that must be picked before forwarding. It is the one cell
            // whose IsEnabled is not set from IsOpenRequest.
            var sendTo = new TableViewItem
            {
                Title = AppResources.send_request_to,
                TableCellType = "SearchTFTableViewCell",
                PlaceHolderText = AppResources.select_employee,
                RespectiveCommand = SendRequestToEmployeeCommand,
                Text = RequestItem.IsOpenRequest ? RequestItem.SendToEmployeeName : string.Empty,
                IsMandatory = true,
                CheckMandatoryDelegate = this
            };

            // A blank or whitespace date string becomes null. IsNullOrEmpty alone would treat "  "
            // as filled, so this makes such a value count as empty for the mandatory check.
            var requestDate = new TableViewItem
            {
                Title = AppResources.date_required,
                TableCellType = "DateTimeTableViewCell",
                IsMandatory = true,
                PlaceHolderText = AppResources.select_date,
                Text = string.IsNullOrWhiteSpace(RequestItem.RequestedDateTimeStampString) ? null : RequestItem.RequestedDateTimeStampString,
                TextChangeDelegate = this,
                CellIndex = 2, // Cell Index needed for IF Changed Triggered and respective IF Changed Cell should be mandatroy
                CheckMandatoryDelegate = this,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                RestrictMinDateToCurrent = true,
                IsEnabled = RequestItem.IsOpenRequest
            };

            // Starts disabled. It is enabled below only when a requested date exists on an open
            // request, and its MinDate is then set to that date so need-until cannot fall before
            // it.
            var needUntil = new TableViewItem
            {
                Title = AppResources.need_until,
                TableCellType = "DateTimeTableViewCell",
                IsMandatory = false,
                PlaceHolderText = AppResources.select_date,
                Text = string.IsNullOrWhiteSpace(RequestItem.RequiredTillDate) ? null : RequestItem.RequiredTillDate,
                TextChangeDelegate = this,
                CellIndex = 2, // Cell Index needed for IF Changed Triggered and respective IF Changed Cell should be mandatroy
                CheckMandatoryDelegate = this,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                IsEnabled = false
            };

            if (!string.IsNullOrWhiteSpace(RequestItem.RequestedDate) && RequestItem.IsOpenRequest)
            {
                needUntil.IsEnabled = true;
                needUntil.MinDate = RequestItem.RequestedDate;
            }

            // Opens the location picker with a selection type that the picker receives as its
            // LocationSelectionType parameter.
            var requestForLocation = new TableViewItem
            {
                Title = AppResources.request_for_location,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = RequestForLocationSearchCommand,
                IsMandatory = true,
                PlaceHolderText = AppResources.select_location,
                Text = RequestItem.RequestForLocationName,
                LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_FieldRequestRequestForLocation,
                CheckMandatoryDelegate = this,
                IsEnabled = RequestItem.IsOpenRequest
            };

            var requestForEmployee = new TableViewItem
            {
                Title = AppResources.request_for_employee,
                TableCellType = "SearchTFTableViewCell",
                PlaceHolderText = AppResources.select_employee,
                RespectiveCommand = RequestForEmployeeCommand,
                Text = RequestItem.RequestForEmployeeName,
                IsMandatory = true,
                CheckMandatoryDelegate = this,
                IsEnabled = RequestItem.IsOpenRequest
            };

            // Notes accept up to 1024 characters and the label (below) up to 64; neither is
            // mandatory.
            var notes = new TableViewItem
            {
                Title = AppResources.notes,
                TableCellType = "LabelTVTableViewCell",
                PlaceHolderText = AppResources.enter_notes,
                Text = RequestItem.Notes,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                ClearButtonCommand = ClearButtonCommand,
                HideClearButton = true,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this,
                HideEditButton = false,
                MaxTextLength = 1024,
                IsEnabled = RequestItem.IsOpenRequest
            };

            var requestLabel = new TableViewItem
            {
                Title = AppResources.request_label,
                TableCellType = "LabelTFTableViewCell",
                PlaceHolderText = AppResources.enter_label,
                Text = RequestItem.Label,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                CheckMandatoryDelegate = this,
                TextChangeDelegate = this,
                MaxTextLength = 64,
                IsEnabled = RequestItem.IsOpenRequest
            };

            // Cells must be added in this order so that need-until lands at index 2.
            detailHeader.Add(sendTo);
            detailHeader.Add(requestDate);
            detailHeader.Add(needUntil);
            detailHeader.Add(requestForLocation);
            detailHeader.Add(requestForEmployee);
            detailHeader.Add(notes);
            detailHeader.Add(requestLabel);

            // This becomes section 0, the only section the index lookups expect.
            FormItemSource.Add(detailHeader);
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// Going offline disables the button and shows a toast. Coming back online re-runs the
        /// mandatory check instead of simply enabling the button.
        /// </summary>
        public override void HandleNetworkStateChange()
        {
            if (!OTUtilities.IsConnected)
            {
                IsFloatingButtonEnable = false;
                ToastMessage = AppResources.cannot_submit_request_when_offline;
                return;
            }
            IsFloatingButtonEnable = !IsAnyFieldEmpty();
        }

        /// <summary>
        /// Connectivity is checked again here because it may have dropped after the button was
        /// enabled. An open request is submitted in full; any other request is forwarded to the
        /// employee picked in the send-to cell.
        /// </summary>
        public async override void OnFloatingButtonClick()
        {
            if (OTUtilities.IsConnected)
            {
                if (RequestItem.IsOpenRequest)
                {
                    await SubmitFieldRequest();
                }
                else
                {
                    // user wants to forward request
                    await ForwardFieldRequest();
                }
            }
            else
            {
                ToastMessage = AppResources.cannot_submit_request_when_offline;
            }
        }
        #endregion
        /// <summary>
        /// The success and failure handlers are attached before the request is handed to the API
        /// manager, and those handlers clear IsBusy. The manager is resolved from the Mvx container
        /// on each call.
        /// </summary>
        public async Task SubmitFieldRequest()
        {
            IsBusy = true;
            var jsonPayload = GetFieldRequestJson();
            var submitRequest = new FieldRequestSubmitRequest(jsonPayload);
            submitRequest.SuccessRequest += (sender, e) => HandleSuccessRequest();
            submitRequest.FailedRequest += (sender, eventArgs) => HandleFailedRequest(eventArgs?.ErrorData);
            var apiRequestProcessor = Mvx.Resolve<IAPIManagerService>();
            await apiRequestProcessor.ProcessRequest(submitRequest);
        }

        /// <summary>
        /// The server expects a different date format than the one the form displays. The dates are
        /// converted only for serialization and then restored, so the form and later Update calls
        /// keep display-format dates. Example: a null RequestedDate is sent as "" and is then
        /// restored to null.
        /// </summary>
        private string GetFieldRequestJson()
        {
            var oldRequestDate = RequestItem.RequestedDate;
            var oldRequiredTill = RequestItem.RequiredTillDate;

            var formattedRequestDate = string.Empty;
            var formattedRequiredTill = string.Empty;

            if (!string.IsNullOrEmpty(RequestItem.RequestedDate))
            {
                formattedRequestDate = mLocalize.GetServerSupportedDateFromDisplayDate(RequestItem.RequestedDate);
            }
            if (!string.IsNullOrEmpty(RequestItem.RequiredTillDate))
            {
                formattedRequiredTill = mLocalize.GetServerSupportedDateFromDisplayDate(RequestItem.RequiredTillDate);
            }
            RequestItem.RequestedDate = formattedRequestDate;
            RequestItem.RequiredTillDate = formattedRequiredTill;
            // Attaches the request's items from the database so the JSON carries them. Unlike the
            // dates, this assignment is left on RequestItem afterwards.
            RequestItem.RequestItems = mDBManagerService.GetAllFieldRequestItems(RequestItem.ID);

            var json = JsonConvert.SerializeObject(RequestItem);
            RequestItem.RequestedDate = oldRequestDate;
            RequestItem.RequiredTillDate = oldRequiredTill;

            return json;
        }

        /// <summary>
        /// Sends only the request id and the target employee. On success it navigates with an Id of
        /// "pop" and leaves the local record in place, unlike a submit.
        /// </summary>
        public async Task ForwardFieldRequest()
        {
            IsBusy = true;

            var jsonPayload = GetForwardFieldRequestJson();

            var forwardRequest = new FieldRequestForwardRequest(jsonPayload);

            forwardRequest.SuccessRequest += (sender, e) =>
            {
                IsBusy = false;
                // The toast is set on the main thread because the success event is raised from the
                // API processing path.
                InvokeOnMainThread(() => { ToastMessage = AppResources.request_forwarded_succesfully; });
                ShowViewModel<FieldRequestDetailViewModel>(new { Id = "pop" });
            };

            forwardRequest.FailedRequest += (sender, eventArgs) => HandleFailedRequest(eventArgs?.ErrorData);

            var apiRequestProcessor = Mvx.Resolve<OnTrack.ServiceAccessLayer.IAPIManagerService>();
            await apiRequestProcessor.ProcessRequest(forwardRequest);
        }

        /// <summary>
        /// SendToEmployeeId comes from OnSendRequestToEmployeeSelectedMessage. For a non-open
        /// request that handler does not call Update, so the value exists only in memory here.
        /// </summary>
        private string GetForwardFieldRequestJson()
        {
            var forwardedRequest = new ForwardRequest()
            {
                FieldRequestId = RequestItem.ID,
                ForwardToEmployeeId = RequestItem.SendToEmployeeId,
            };

            return JsonConvert.SerializeObject(forwardedRequest);
        }

        #region Response Handlers
        /// <summary>
        /// Items are deleted before their header record. Navigation home happens before the toast
        /// is marshalled onto the main thread.
        /// </summary>
        private void HandleSuccessRequest()
        {
            //Delete Request Items
            mDBManagerService.DeleteFieldRequestItems(RequestItem.ID);
            //Delete Request Header
            mDBManagerService.DeleteFieldRequest(RequestItem.ID);
            ShowViewModel<HomeViewModel>();
            InvokeOnMainThread(() => { ToastMessage = AppResources.request_submitted_succesfully; });
            IsBusy = false;
        }

        /// <summary>
        /// Starts from the generic network message. Error codes containing "CIR" are looked up as
        /// resource strings, and an empty lookup keeps the generic message. A null errorData falls
        /// through to the generic message.
        /// </summary>
        private void HandleFailedRequest(string errorData)
        {
            IsBusy = false;
            string message = AppResources.network_server_error;
            if (errorData?.Contains("CIR") == true)
            {
                string errorMessage = OTUtilities.GetErrorCodeResourceStringByKey(errorData);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    message = errorMessage;
                }
                // Only the exact code "CIR901" wipes every local field request and item and
                // returns home. Other CIR codes just show their message.
                if (errorData?.Equals("CIR901") == true)
                {
                    mDBManagerService.DeleteAll<DBFieldRequest>();
                    mDBManagerService.DeleteAll<DBFieldRequestItem>();
                    ShowViewModel<HomeViewModel>();
                }
            }
            InvokeOnMainThread(() => { ToastMessage = message; });
        }

        #endregion

        #region Commands
        // CLEAR Button Clicked
        public IMvxCommand ClearButtonCommand
        {
            // A new command object is built on every get, unlike the picker commands, which are
            // cached. Cells keep the instance they received in SetupFormUI.
            get { return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand); }
        }

        /// <summary>
        /// Changes only the cell state; RequestItem and the database are not touched here. Clearing
        /// the requested date also clears and disables need-until, because need-until's MinDate
        /// depended on it.
        /// </summary>
        private void ExecuteClearButtonCommand(TableViewItem item)
        {
            item.Text = null;
            item.HideClearButton = true;
            item.HideEditButton = false;
            // Clear needuntil if suppose it was choosen before requested date chaange
            if (item.Title == AppResources.date_required)
            {
                // Index 2 of section 0 is the need-until cell, by SetupFormUI's order.
                var nextSection = FormItemSource[0][2];
                nextSection.Text = string.Empty;
                nextSection.IsEnabled = false;
            }
        }

        // WHEN CURRENT TEXT FIELD BEIGN EDITED , CLEAR BUTTON TO BE SHOWN (DATEPICKER AND TEXT ENTRY)
        public IMvxCommand CurrentTextFieldCommand
        {
            get { return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand); }
        }

        /// <summary>
        /// Any non-null text, even an empty string, counts as having text here, so the clear button
        /// is shown.
        /// </summary>
        public void ExecuteCurrentTextFieldCommand(TableViewItem item)
        {
            if (item.Text != null)
            {
                item.HideClearButton = false;
                item.HideEditButton = true;
                return;
            }
            item.HideClearButton = true;
            item.HideEditButton = false;
        }


        // WHEN FOCUS MOVED OUT OF TEXT FIELD , CLEAR BUTTON TO BE HIDDEN IF TEXT = NULL
        public IMvxCommand CurrentTextFieldEndCommand
        {
            get { return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand); }
        }

        /// <summary>
        /// For non-open requests nothing is saved and the buttons are left unchanged. The edit
        /// button is hidden in both branches below; only the clear button depends on whether text
        /// is present.
        /// </summary>
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            if (!RequestItem.IsOpenRequest)
            {
                return;
            }

            if (string.IsNullOrEmpty(item.Text))
            {
                item.HideEditButton = true;
                item.HideClearButton = true;
            }
            else
            {
                item.HideEditButton = true;
                item.HideClearButton = false;
            }

            // Cells are matched to record fields by comparing Title with resource strings, so
            // titles must stay distinct. A cell whose title matches none of them still triggers
            // the Update at the end.
            if (item.Title == AppResources.notes)
            {
                RequestItem.Notes = item.Text;
            }
            else if (item.Title == AppResources.request_label)
            {
                RequestItem.Label = item.Text;
            }

            else if (item.Title == AppResources.date_required)
            {
                // Stores the display-format date. It is converted to server format only for the
                // comparison below and in GetFieldRequestJson.
                RequestItem.RequestedDate = item.Text;

                var respectiveSectionItem = FormItemSource[0][2];

                if (string.IsNullOrEmpty(item.Text))
                {
                    respectiveSectionItem.Text = string.Empty;
                    respectiveSectionItem.IsEnabled = false;
                }
                else
                {
                    // Both dates are converted to server format and then to milliseconds so they
                    // can be compared as numbers. long.Parse expects the helper to return a
                    // numeric string. Example: moving the requested date to the 10th while
                    // need-until is the 5th gives requiredTillDate < currentRequestDate, so the
                    // need-until cell text is cleared.
                    if (!string.IsNullOrEmpty(RequestItem.RequiredTillDate))
                    {
                        var currentRequestDate =
                               long.Parse(OTUtilities.ParseServerDateIntoMilliSeconds(
                                   Mvx.Resolve<ILocalize>().GetServerSupportedDateFromDisplayDate(RequestItem.RequestedDate)));

                        var requiredTillDate =
                              long.Parse(OTUtilities.ParseServerDateIntoMilliSeconds(
                                   Mvx.Resolve<ILocalize>().GetServerSupportedDateFromDisplayDate(RequestItem.RequiredTillDate)));

                        if (requiredTillDate < currentRequestDate)
                        {
                            respectiveSectionItem.Text = string.Empty;
                        }
                    }

                    // Whether or not need-until was cleared, it is re-enabled and its MinDate
                    // follows the new requested date.
                    respectiveSectionItem.IsEnabled = true;
                    respectiveSectionItem.MinDate = item.Text;
                }
            }
            else if (item.Title == AppResources.need_until)
            {
                RequestItem.RequiredTillDate = item.Text;
            }

            // Persists after every end-edit on an open request, including edits whose text did not
            // change.
            mDBManagerService.Update(RequestItem);
        }

        // SEND REQUEST TO SEARCH
        public IMvxCommand SendRequestToEmployeeCommand
        {
            get
            {
                // Created once and cached, so the cell and the view share the same command
                // instance.
                return _SendRequestToEmployeeCommand ??
                            (_SendRequestToEmployeeCommand = new MvxCommand<TableViewItem>(ExecuteSendRequestToEmployeeCommand));
            }
        }
        private MvxCommand<TableViewItem> _SendRequestToEmployeeCommand;
        /// <summary>
        /// Cancels the request-for employee subscription first, because that handler listens for
        /// the same message type, then subscribes this handler before opening the picker.
        /// </summary>
        private void ExecuteSendRequestToEmployeeCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            if (_tokenRequestForEmployeeSelected != null)
            {
                mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenRequestForEmployeeSelected);
                _tokenRequestForEmployeeSelected = null;
            }
            _tokenSendRequestToEmployeeSelected = mvxMessenger.Subscribe<ResponsiblePersonSelectedMessage>(OnSendRequestToEmployeeSelectedMessage);
            ShowViewModel<ResponsiblePersonSelectionViewModel>(new { EmployeeSelectionType = OTConstants.EmployeeSelectionType.EST_FieldRequestSendToEmployee });
        }

        /// <summary>
        /// Unsubscribes first, so a later employee message does not overwrite this choice. For a
        /// non-open request the chosen recipient is kept in memory only, which is what
        /// GetForwardFieldRequestJson sends.
        /// </summary>
        private void OnSendRequestToEmployeeSelectedMessage(ResponsiblePersonSelectedMessage obj)
        {
            if (_tokenSendRequestToEmployeeSelected != null)
            {
                mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenSendRequestToEmployeeSelected);
                _tokenSendRequestToEmployeeSelected = null;
            }
            var selectedEmployee = obj.selectedEmp;
            RequestItem.SendToEmployeeId = selectedEmployee.ResponsibleEmployeeId;
            RequestItem.SendToEmployeeName = selectedEmployee.FullName;

            if (RequestItem.IsOpenRequest)
            {
                mDBManagerService.Update(RequestItem);
            }

            // currentSelectedItem was set by ExecuteSendRequestToEmployeeCommand when the picker
            // opened.
            currentSelectedItem.Text = selectedEmployee.FullName;
        }

        // REQUEST FOR LOCATION SEARCH
        public IMvxCommand RequestForLocationSearchCommand
        {
            get
            {
                return _RequestForLocationSearchCommand ??
                       (_RequestForLocationSearchCommand = new MvxCommand<TableViewItem>(ExecuteRequestForLocationSearchCommand));
            }
        }
        private MvxCommand<TableViewItem> _RequestForLocationSearchCommand;
        /// <summary>
        /// No other handler listens for LocationSelectedMessage here, so nothing needs cancelling
        /// before subscribing.
        /// </summary>
        private void ExecuteRequestForLocationSearchCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            _tokenRequestForLocationSelected = mvxMessenger.Subscribe<LocationSelectedMessage>(OnRequestForLocationSelectedMessage);
            ShowViewModel<LocationSelectionViewModel>(new { LocationSelectionType = item.LocationSelectionType });
        }

        /// <summary>
        /// Saves unconditionally; the location cell is disabled in SetupFormUI for non-open
        /// requests.
        /// </summary>
        private void OnRequestForLocationSelectedMessage(LocationSelectedMessage obj)
        {
            if (_tokenRequestForLocationSelected != null)
            {
                mvxMessenger.Unsubscribe<LocationSelectedMessage>(_tokenRequestForLocationSelected);
                _tokenRequestForLocationSelected = null;
            }
            var selectedLocation = obj.selectedLocation;
            RequestItem.RequestForLocationId = selectedLocation.LocationID;
            RequestItem.RequestForLocationName = selectedLocation.FormattedDisplayNameSingleLine;

            mDBManagerService.Update(RequestItem);
            currentSelectedItem.Text = selectedLocation.FormattedDisplayNameSingleLine;
        }

        // REQUEST FOR EMPLOYEE
        public IMvxCommand RequestForEmployeeCommand
        {
            get
            {
                return _RequestForEmployeeCommand ??
                            (_RequestForEmployeeCommand = new MvxCommand<TableViewItem>(ExecuteRequestForEmployeeCommand));
            }
        }
        private MvxCommand<TableViewItem> _RequestForEmployeeCommand;
        /// <summary>
        /// This mirrors the send-to command: it drops the send-to subscription for the shared
        /// message type before subscribing its own handler.
        /// </summary>
        private void ExecuteRequestForEmployeeCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            if (_tokenSendRequestToEmployeeSelected != null)
            {
                mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenSendRequestToEmployeeSelected);
                _tokenSendRequestToEmployeeSelected = null;
            }
            _tokenRequestForEmployeeSelected = mvxMessenger.Subscribe<ResponsiblePersonSelectedMessage>(OnRequestForEmployeeSelectedMessage);
            ShowViewModel<ResponsiblePersonSelectionViewModel>(new { EmployeeSelectionType = OTConstants.EmployeeSelectionType.EST_FieldRequestRequestForEmployee });
        }

        /// <summary>
        /// Unsubscribes before applying the choice, then persists the request-for employee and
        /// shows their name in the originating cell.
        /// </summary>
        private void OnRequestForEmployeeSelectedMessage(ResponsiblePersonSelectedMessage obj)
        {
            if (_tokenRequestForEmployeeSelected != null)
            {
                mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenRequestForEmployeeSelected);
                _tokenRequestForEmployeeSelected = null;
            }
            var selectedEmployee = obj.selectedEmp;
            RequestItem.RequestForEmployeeId = selectedEmployee.ResponsibleEmployeeId;
            RequestItem.RequestForEmployeeName = selectedEmployee.FullName;
            mDBManagerService.Update(RequestItem);

            currentSelectedItem.Text = selectedEmployee.FullName;
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Called by each cell through CheckMandatoryDelegate; it combines the form check with
        /// connectivity to set the button state.
        /// </summary>
        public void CheckMandatory()
        {
            IsFloatingButtonEnable = !IsAnyFieldEmpty() && OTUtilities.IsConnected;
        }

        // Method to check any requried and false is present in section tableview items
        public bool IsAnyFieldEmpty()
        {
            // Scans every cell in every section without stopping early. Whitespace-only text
            // counts as filled, since only null or "" is treated as empty.
            bool isAnyFieldEmpty = false;
            foreach (var section in FormItemSource)
            {
                foreach (var item in section)
                {
                    if (item.IsMandatory && string.IsNullOrEmpty(item.Text))
                    {
                        isAnyFieldEmpty = true;
                    }
                }
            }
            return isAnyFieldEmpty;
        }

        /// <summary>
        /// cellIndex and isFieldEmpty are ignored. Each text change runs the end-edit logic, so the
        /// value is copied into RequestItem and saved on every change.
        /// </summary>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            var item = tableViewItem;
            ExecuteCurrentTextFieldEndCommand(item);
        }
        #endregion
    }
}
