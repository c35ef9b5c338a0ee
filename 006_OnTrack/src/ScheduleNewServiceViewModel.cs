/*
 * Runs a form for scheduling a new service on one asset. Init seeds the scheduled date with
 * today's display date and builds the form. Picking a service goes through ServiceListViewModel
 * and a ServiceSelectMessage; the chosen service is then loaded from the local database and the
 * form is rebuilt. The floating button opens a date confirmation popup, and a positive
 * ScheduledDateConfirmationMessage makes SaveNewService post the service with a server-format date
 * and a flag saying whether the date was the default. Form rows are cached table items refreshed
 * on each rebuild, and CheckMandatory enables the floating button only when every mandatory row
 * has text and the network is up.
 */
using System;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using Newtonsoft.Json;
using OnTrack.Code.Utility.Messages;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Newtonsoft.Json.Linq;

namespace OnTrack
{
    public class ScheduleNewServiceViewModel : BaseFormViewModel, ICheckMandatory, ITextFieldChanged
    {
        /// <summary>
        /// Set while the service list is open and cleared on the first selection message.
        /// </summary>
        MvxSubscriptionToken _tokenServiceSelection;
        IDBManagerService dBManagerSevice;
        IAPIManagerService mAPIManagerService;
        AssetService assetService;
        /// <summary>
        /// Display-format date string; it starts as today's date and then follows the date cell's
        /// edited text.
        /// </summary>
        public string ScheduledServiceDate { get; set; }
        string AssetId;
        /// <summary>
        /// True until the date field is first focused; it is sent to the server as Y or N.
        /// </summary>
        bool IsSystemDate;
        ILocalize iLocalize;

        IMvxMessenger iMvxMessenger;
        /// <summary>
        /// Subscription to the date popup's reply; it is replaced on each floating-button click so
        /// that only one stays active.
        /// </summary>
        MvxSubscriptionToken _tokenSheduledDate;

        public ScheduleNewServiceViewModel(IAPIManagerService apiManagerService,IDBManagerService dbManagerService, IUserDialogs _userDialogs, INetworkService _networkService, ILocalize _iLocalize, IMvxMessenger _iMvxMessenger)
            : base(_iMvxMessenger,_userDialogs,_networkService)
        {
            dBManagerSevice = dbManagerService;
            mAPIManagerService = apiManagerService;
            iLocalize = _iLocalize;
            iMvxMessenger = _iMvxMessenger;
        }

        public void Init(string assetId)
        {
            NavigationTitle = AppResources.schedule_new_service_title;
            IsFloatingButtonVisible = true;
            AssetId = assetId;
            // Formatting the current time here fills the date cell from the start, so the
            // mandatory check can pass as soon as a service is chosen.
            ScheduledServiceDate = iLocalize.GetDisplayDate(OTUtilities.GetCurrentTotalMilliseconds(), false);
            IsSystemDate = true;
            UpdateForm();
        }

        TableHeaderItem _serviceSelectionHeaderItem;
        /// <summary>
        /// The header object is created once, but its two rows are re-added on every read so the
        /// service name row reflects the current selection.
        /// </summary>
        TableHeaderItem ServiceSelectionHeaderItem
        {
            get
            {
                if (_serviceSelectionHeaderItem == null)
                {
                    _serviceSelectionHeaderItem = new TableHeaderItem
                    {
                        Title = AppResources.service_selection
                    };
                }
                _serviceSelectionHeaderItem.Clear();
                _serviceSelectionHeaderItem.Add(SelectServieTableViewItem);
                _serviceSelectionHeaderItem.Add(ScheduleDateTableViewItem);
                return _serviceSelectionHeaderItem;
            }
        }

        TableViewItem _selectServieTableViewItem;
        TableViewItem SelectServieTableViewItem
        {
            get
            {
                if (_selectServieTableViewItem == null)
                {
                    _selectServieTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.service_name,
                        PlaceHolderText = AppResources.select_service,
                        TableCellType = "SearchTFTableViewCell",
                        TitleInBold = true,
                        RespectiveCommand = ShowServiceListCommand,
                        IsMandatory = true,
                        IsEnabled = true,
                        CheckMandatoryDelegate = this
                    };
                }
                // With no selection the text is blank, which keeps this mandatory row empty and
                // the floating button disabled.
                if (assetService != null && assetService.ServiceName != null)
                {
                    _selectServieTableViewItem.Text = assetService.ServiceName;
                }
                else
                {
                    _selectServieTableViewItem.Text = "";
                }
                return _selectServieTableViewItem;
            }
        }                       

        TableViewItem _scheduleDateTableViewItem;
        TableViewItem ScheduleDateTableViewItem
        {
            get
            {
                // Text is taken from ScheduledServiceDate only when the item is first built; later
                // changes arrive through the text-field commands.
                if (_scheduleDateTableViewItem == null)
                {
                    _scheduleDateTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.scheduled_date,
                        Text = ScheduledServiceDate,
                        PlaceHolderText = AppResources.service_date_placeholder,
                        TableCellType = "DateTimeTableViewCell",
                        IsMandatory = true,
                        ClearButtonCommand = ClearButtonCommand,
                        HideClearButton = false,
                        HideEditButton = true,
                        RestrictMaxDate = false,
                        RestrictMinDateToCurrent = false,
                        CurrentTextFieldCommand = CurrentTextFieldCommand,
                        CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                        CheckMandatoryDelegate = this,
                        TextChangeDelegate = this
                    };
                }
                return _scheduleDateTableViewItem;
            }
        }

        TableHeaderItem _serviceDetailsHeader;
        TableHeaderItem ServiceDetailsHeader
        {
            get
            {
                // The details section is omitted until a service is chosen; the row getters below
                // read assetService without a null check, so this guard must run first.
                if (assetService == null)
                {
                    return null;
                }
                if (_serviceDetailsHeader == null)
                {
                    _serviceDetailsHeader = new TableHeaderItem
                    {
                        Title = AppResources.service_details
                    };
                }
                _serviceDetailsHeader.Clear();
                if (DescriptionTableViewItem != null)
                {
                    _serviceDetailsHeader.Add(DescriptionTableViewItem);
                }
                if (IntervelTableViewItem != null)
                {
                    _serviceDetailsHeader.Add(IntervelTableViewItem);
                }
                return _serviceDetailsHeader;
            }
        }

        TableViewItem _descriptionTableViewItem;
        TableViewItem DescriptionTableViewItem
        {
            get
            {
                // A blank description yields null, so the header leaves this row out.
                if (string.IsNullOrWhiteSpace(assetService.ServiceDescription))
                {
                    return null;
                }
                if (_descriptionTableViewItem == null)
                {
                    _descriptionTableViewItem = new TableViewItem()
                    {
                        TableCellType = "LabelTableViewCell",
                        IsMandatory = false,
                        Text = assetService.ServiceDescription
                    };
                }

                else
                {
                    // A reused item gets its text refreshed in case a different service was
                    // selected since.
                    _descriptionTableViewItem.Text = assetService.ServiceDescription;
                }
                return _descriptionTableViewItem;
            }
        }

        TableViewItem _intervelTableViewItem;
        TableViewItem IntervelTableViewItem
        {
            get
            {
                // A blank interval yields null, so the header leaves this row out.
                if (string.IsNullOrWhiteSpace(assetService.ServiceTimeInterval))
                {
                    return null;
                }
                if (_intervelTableViewItem == null)
                {
                    _intervelTableViewItem = new TableViewItem()
                    {
                        Title = AppResources.interval,
                        TableCellType = "LabelLabelTableViewCell",
                        IsMandatory = false,
                        Text = assetService.ServiceTimeInterval
                    };
                }
                else
                {
                    _intervelTableViewItem.Text = assetService.ServiceTimeInterval;
                }
                return _intervelTableViewItem;
            }
        }

        /// <summary>
        /// Rebuilds FormItemSource from scratch. Example: a service with neither a description nor
        /// an interval gives an empty details header, so only the selection section is added.
        /// </summary>
        public void UpdateForm()
        {
            FormItemSource.Clear();

            if (ServiceSelectionHeaderItem != null)
            {
                FormItemSource.Add(ServiceSelectionHeaderItem);
            }
            if (ServiceDetailsHeader != null && ServiceDetailsHeader.Count > 0)
            {
                FormItemSource.Add(ServiceDetailsHeader);
            }            

            // Raising the change after the rebuild lets the bound table reload; CheckMandatory
            // then scans the new rows.
            this.RaisePropertyChanged(() => FormItemSource);
            CheckMandatory();
        }

        /// <summary>
        /// The check runs again so that losing the connection disables the floating button and
        /// regaining it can enable it again.
        /// </summary>
        public override void HandleNetworkStateChange()
        {
            if (!IsNetworkConnected)
            {
                ToastMessage = AppResources.no_network_connection;
            }
            CheckMandatory();
        }

        public IMvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
            }
        }

        /// <summary>
        /// Clearing goes through the end-edit handler, so ScheduledServiceDate becomes empty and
        /// the buttons swap before the mandatory check runs.
        /// </summary>
        private void ExecuteClearButtonCommand(TableViewItem item)
        {
            item.Text = null;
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
        /// On focus, an empty field shows the edit button and a filled one shows the clear button.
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
            // Any focus marks the date as user-chosen, even if the text is left unchanged, so the
            // request then sends N.
            IsSystemDate = false;
        }

        public IMvxCommand CurrentTextFieldEndCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
            }
        }

        /// <summary>
        /// Used by the clear, end-edit and text-change paths; only the date cell writes back to
        /// ScheduledServiceDate.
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
            if (item.TableCellType.Equals("DateTimeTableViewCell"))
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    ScheduledServiceDate = item.Text;
                }
                else
                {
                    // Empty text is stored as an empty string rather than null.
                    ScheduledServiceDate = string.Empty;
                }
                item.Text = ScheduledServiceDate;
                this.RaisePropertyChanged(() => FormItemSource);
            }
        }

        /// <summary>
        /// Any mandatory row with null or empty text disables the button, and so does a lost
        /// network. Example: a service and a date are present but the device is offline, so the
        /// button stays disabled.
        /// </summary>
        public void CheckMandatory()
        {
            bool isMandatoryFieldEmpty = false;
            foreach(TableHeaderItem header in FormItemSource)
            {
                foreach(TableViewItem item in header)
                {
                    if(item.IsMandatory)
                    {
                        if (string.IsNullOrEmpty(item.Text))
                        {
                            isMandatoryFieldEmpty = true;
                        }
                    }
                }
            }
            if (!isMandatoryFieldEmpty && IsNetworkConnected)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
        }

        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
                        // Get the indexes of cell from FormItemSource , Header index will tell about the header
                        // and cell index will tell about the index of cell inside a header. (CellIndex/10)
                        // will be the Header index and (cellIndex%10) will be the index of cell inside the desired header.
            var cellReference = FormItemSource[cellIndex / 10][cellIndex % 10];
            // Example: cellIndex 1 maps to header 0, row 1, the date row of the selection section.
            // This encoding can only address up to ten rows per header.
            ExecuteCurrentTextFieldEndCommand(cellReference);
            UpdateMandatoryFields();
        }

        private void UpdateMandatoryFields()
        {
            CheckMandatory();
        }
        #region Service List Binding
        public IMvxCommand ShowServiceListCommand
        {
            get
            {
                return new MvxCommand(ShowServiceList);
            }
        }

        /// <summary>
        /// Subscribes before navigating so that the list's reply is not missed.
        /// </summary>
        public void ShowServiceList()
        {
            _tokenServiceSelection = iMvxMessenger.Subscribe<ServiceSelectMessage>(OnServiceSelectedMessage);
            ShowViewModel<ServiceListViewModel>();
        }

        private void OnServiceSelectedMessage(ServiceSelectMessage msg)
        {
            // Unsubscribing on the first reply makes the handler run once per opening of the list.
            if (_tokenServiceSelection != null)
            {
                iMvxMessenger.Unsubscribe<ServiceSelectMessage>(_tokenServiceSelection);
                _tokenServiceSelection = null;
            }
            if (msg == null)
            {
                return;
            }
            // The message carries only an id, so the full service record is reloaded from the
            // local database before the form is rebuilt to show the name and detail rows.
            assetService = dBManagerSevice.GetServiceByServiceTaskId(msg.selectedService);
            UpdateForm();
        }
        #endregion

        #region Scheduled Date Popup View Binding
        public override void OnFloatingButtonClick()
        {
            // Subscribes before showing the popup so that its confirmation reaches
            // OnScheduledDateConfirmation.
            SubcribeServiceMessage();
            ShowViewModel<ScheduledDatePopupViewModel>(new { ShowDialoug = "ShowDialoug" });
        }

        //Current View Subscribe functions
        private void SubcribeServiceMessage()
        {
            // Drops any earlier subscription, so repeated clicks leave a single handler.
            if (_tokenSheduledDate != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ScheduledDateConfirmationMessage>(_tokenSheduledDate);
            }
            _tokenSheduledDate = Mvx.Resolve<IMvxMessenger>()
                   .Subscribe<ScheduledDateConfirmationMessage>(OnScheduledDateConfirmation);
        }
        private void UnsubcribeServiceMessage()
        {
            if (_tokenSheduledDate != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ScheduledDateConfirmationMessage>(_tokenSheduledDate);
                _tokenSheduledDate = null;
            }
        }
        public void OnScheduledDateConfirmation(ScheduledDateConfirmationMessage msg)
        {
            if (msg == null)
            {
                return;
            }
            // Any non-null reply ends the subscription; saving happens only when CanAddService is
            // true.
            UnsubcribeServiceMessage();
            if (msg.CanAddService)
            {
                SaveNewService();
            }
        }
        #endregion

        private async void SaveNewService()
        {
            // Nothing is sent until a service has been chosen.
            if (assetService != null)
            {
                // Reads the date from the cell, which holds the latest edited text.
                ScheduledServiceDate = ScheduleDateTableViewItem.Text;
                // If the cell text is null, these three fields keep the values loaded from the
                // database.
                if (ScheduledServiceDate != null)
                {
                    assetService.ScheduledServiceDate = iLocalize.GetServerSupportedDateFromDisplayDate(ScheduledServiceDate);
                    assetService.AssetId = AssetId;
                    if(IsSystemDate)
                    {
                        // Y means the date is still Init's default and the date field was never
                        // focused.
                        assetService.IsSystemDefinedSchDateInd = "Y";
                    }
                    else
                    {
                        assetService.IsSystemDefinedSchDateInd = "N";
                    }
                }
                var scheduleService = new ScheduleNewServiceRequest(assetService);
                scheduleService.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
                {
                    IsBusy = false;
                    var jsonResult = JsonConvert.DeserializeObject<object>(e.Response);
                    // Success is recognized only when the JSON response.stat equals SUCCESS; any
                    // other reply just clears the busy flag.
                    if (((JObject)jsonResult)["response"]["stat"].ToString() == "SUCCESS")
                    {
                        InvokeOnMainThread(() =>
                        {
                            ToastMessage = AppResources.scheduled_service_successfully;
                        });
                        // Tells the asset details screen to refresh, then navigates with a pop
                        // parameter.
                        iMvxMessenger.Publish<RefreshViewAssetDetailsMessage>(new RefreshViewAssetDetailsMessage(this, true, false));
                        ShowViewModel<ScheduleNewServiceViewModel>(new { pop = "pop" });
                    }
                };
                // On failure, the error data is mapped to a localized toast, the refresh message
                // is still published with a false first flag, and the same pop navigation follows.
                scheduleService.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    IsBusy = false;
                    InvokeOnMainThread(() =>
                    {
                        ToastMessage = OTUtilities.GetErrorCodeResourceStringByKey(e.ErrorData);
                    });
                    iMvxMessenger.Publish<RefreshViewAssetDetailsMessage>(new RefreshViewAssetDetailsMessage(this, false, false));
                    ShowViewModel<ScheduleNewServiceViewModel>(new { pop = "pop" });
                };

                // The busy flag brackets the awaited request; the handlers also clear it when they
                // fire.
                IsBusy = true;
                await mAPIManagerService.ProcessRequest(scheduleService);
                IsBusy = false;    
            }
        }
    }

    /// <summary>
    /// Carries the id string that OnServiceSelectedMessage passes to GetServiceByServiceTaskId.
    /// </summary>
    public class ServiceSelectMessage : MvxMessage
    {
        public string selectedService;

        public ServiceSelectMessage(object sender, string service)
            : base(sender)
        {
            this.selectedService = service;
        }
    }
}
