/*
 * Backs the list of items in one field request, and edits it only when that request is the open
 * one. Init picks the request, either the open one or one given by id, and only an open request
 * gets the forward button, the search and discard menus and the per-item ellipsis. Each item's
 * ellipsis opens a popup whose reply, received through a messenger subscription that is dropped
 * after one message, opens details, deletes the item or opens the quantity dialog. Deleting the
 * last item, or discarding all items, also deletes the request. The forward button is enabled
 * while the request has stored items and leads to the request detail screen.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Core.ViewModels;
using OnTrack.DataAccessLayer;
using Acr.UserDialogs;
using OnTrack.DataLayer;
using Acr.MvvmCross.Plugins.Network;
using System.Globalization;
using OnTrack.Utility.Messages;
using OnTrack.Utility;
using OnTrack.ServiceLayer;

namespace OnTrack.ViewModel
{
    public class FieldRequestItemsViewModel : BaseListViewModel<DBFieldRequestItem>
    {
        public string CurrentFieldRequestId { get; set; }
        private IDBManagerService dBManagerService;
        private IMvxMessenger mvxMessanger;
        MvxSubscriptionToken _tokenEllipsisMenuAction;
        MvxSubscriptionToken _tokenQuantityEdited;
        /// <summary>
        /// True when the shown request is the open, editable one; it controls the menus, the
        /// forward button and the ellipsis icon.
        /// </summary>
        bool IsOpenRequest;
        /// <summary>
        /// Item whose ellipsis was tapped last; the popup and quantity replies act on this item.
        /// </summary>
        DBFieldRequestItem currentSelectedItem;
        public FieldRequestItemsViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService, IDBManagerService _dBManagerService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            dBManagerService = _dBManagerService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.request_list;
            PlaceHolderText = AppResources.search_request_item;
            EnableSearch = true;
            this.PropertyChanged += Handle_PropertyChanged;
        }

        /// <summary>
        /// An empty id means the currently open request. Any other id is loaded by id, and a
        /// request that is not open shows its label as the title.
        /// </summary>
        public void Init(string fieldRequestId = "")
        {
            if (string.IsNullOrEmpty(fieldRequestId))
            {
                CurrentFieldRequestId = dBManagerService.GetOpenFieldRequest().ID;
                IsOpenRequest = true;
            }
            else
            {
                CurrentFieldRequestId = fieldRequestId;
                var fieldRequest = dBManagerService.GetFieldRequestById(fieldRequestId);
                IsOpenRequest = fieldRequest.IsOpenRequest;
                if (!IsOpenRequest)
                {
                    NavigationTitle = fieldRequest.Label;
                }
            }

            if (IsOpenRequest)
            {
                IsFloatingButtonVisible = true;
                IsFloatingButtonEnable = true;
                FloatingButtonImageName = "ic_action_forward";
                Menus.Add(new MenuItem { ImageName = "transfer_searchwhite", Command = SearchAssetsCommand, IsOnlineOnly = true });
                Menus.Add(new MenuItem { ImageName = "discard", Command = DeleteCommand });
            }
        }

        /// <summary>
        /// Goes straight to asset search when an open request has no items yet. The 10 ms delay and
        /// the main-thread call let the navigation run outside the current navigation step.
        /// </summary>
        public async void CheckAndShowRequestItemSearchViewModel()
        {
            if(IsOpenRequest && GetItemCount(CurrentFieldRequestId) == 0)
            {
                await System.Threading.Tasks.Task.Delay(10);
                InvokeOnMainThread(() =>
                {
                    ShowViewModel<FieldRequestItemSearchViewModel>(new { viewModelType = "false", fieldRequestId = CurrentFieldRequestId });
                });
            }
        }
        private void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ViewWillAppear"))
            {
                // Reloads the list when the view appears, so items added on the search screen show
                // up.
                RefreshAllTabs();
                UpdateFloatingButtonStatus();
            }
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                UpdateEmptyListMessageAndImage();
            }

        }

        public void UpdateList()
        {
            RefreshAllTabs();
            UpdateFloatingButtonStatus();
        }

        private void UpdateFloatingButtonStatus()
        {
            if (GetItemCount(CurrentFieldRequestId) == 0)
            {
                IsFloatingButtonEnable = false;
            }
            else
            {
                IsFloatingButtonEnable = true;
            }
        }

        public override void OnFloatingButtonClick()
        {
            ShowViewModel<FieldRequestDetailViewModel>(new { fieldRequestId = CurrentFieldRequestId });
        }

        public IMvxCommand SearchAssetsCommand
        {
            get { return new MvxCommand(() => ExecuteSearchAssetsCommand()); }
        }

        /// <summary>
        /// Search works online only. The id is re-read from the open request before the search
        /// screen is shown.
        /// </summary>
        private void ExecuteSearchAssetsCommand()
        {
            if (!OTUtilities.IsConnected)
            {
                ToastMessage = AppResources.search_not_available_offline;
            }
            else
            {
                CurrentFieldRequestId = dBManagerService.GetOpenFieldRequest().ID;
                ShowViewModel<FieldRequestItemSearchViewModel>(new { fieldRequestId = CurrentFieldRequestId });
            }
        }

        public IMvxCommand DeleteCommand
        {
            get { return new MvxCommand(() => ExecuteDeleteCommand()); }
        }

        private void ExecuteDeleteCommand()
        {
            ShowDeleteConfirmation();
        }

        /// <summary>
        /// Asks for confirmation only when the request has items; with none, nothing happens.
        /// </summary>
        private void ShowDeleteConfirmation()
        {
            if (GetItemCount(CurrentFieldRequestId) > 0)
            {
                var confirmMessage = AppResources.delete_request_items;
                ShowAlertDialog(AppResources.delete_all_items, confirmMessage, AppResources.yes,
                                new MvxCommand(OnDeleteClick), AppResources.no);
            }
        }

        /// <summary>
        /// Deletes the items before the request itself, then refreshes the list and disables the
        /// forward button.
        /// </summary>
        private void OnDeleteClick()
        {
            dBManagerService.DeleteFieldRequestItems(CurrentFieldRequestId);
            dBManagerService.DeleteFieldRequest(CurrentFieldRequestId);
            RefreshAllTabs();
            IsFloatingButtonEnable = false;
            UpdateEmptyListMessageAndImage();
        }

        /// <summary>
        /// Changes the message and image only while the list is empty; the image shows whether the
        /// device is online.
        /// </summary>
        private void UpdateEmptyListMessageAndImage()
        {
            if(IsNoResultFound)
            {
                EmptyListMessage = AppResources.request_empty_list_message;
                if (OTUtilities.IsConnected)
                {
                    EmptyListImage = "transfer_listview";
                }
                else
                {
                    EmptyListImage = "wifi_gray";
                }
            }
        }

        /// <summary>
        /// Only an open request shows the ellipsis icon, so closed requests give no way into the
        /// item menu.
        /// </summary>
        public override string GetAccessoryImageForItem(DBFieldRequestItem item)
        {
            if (IsOpenRequest)
            {
                return "transfer_ellipsesgrey";
            }
            else
            {
                return string.Empty;
            }
        }

        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
            // Single quotes in the id are doubled, so an id such as a'b becomes 'a''b' inside the
            // SQL literal.
            return $"FieldRequestId = '{CurrentFieldRequestId?.Replace("'", "''")}'";
        }

        public override List<string> GetSearchColumnList()
        {

            var dbFieldRequestItem = typeof(DBFieldRequestItem).Name;
            return new List<string> { "Model", "Manufacturer", "Descriptions", "AssetTypeName", "AssetCategoryName" };
        }

        /// <summary>
        /// Items are sorted by FieldRequestItemId, which holds the tick count at insertion, in
        /// descending order, so newer items come first while the tick strings are all the same
        /// length.
        /// </summary>
        public override List<string> GetOrderByColumns()
        {
            return new List<string> { "FieldRequestItemId" };
        }

        public override bool GetOrderByDescending()
        {
            return true;
        }

        public override void OnRightButtonClick(DBFieldRequestItem item)
        {
            ExecuteElipsisClickCommand(item);
        }

        /// <summary>
        /// Remembers the item and subscribes before showing the popup, so the reply can be matched
        /// to that item.
        /// </summary>
        private void ExecuteElipsisClickCommand(DBFieldRequestItem item)
        {
            currentSelectedItem = item;
            _tokenEllipsisMenuAction = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnEllipsisMenuActionResponse);
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { viewModelType = "ShowDialoug", ellipsisMenuCriteria = EllipsisMenuCriteria.FIELD_REQUEST_ITEM });
        }

        /// <summary>
        /// Closes the popup first. If no subscription is held, the message is ignored. Otherwise it
        /// unsubscribes and acts on the chosen index: 1 edits the quantity, 2 opens details and 3
        /// deletes the item.
        /// </summary>
        private void OnEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { viewModelType = "DissmissDialoug" });

            if (_tokenEllipsisMenuAction == null)
            {
                return;
            }
            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenEllipsisMenuAction);
            _tokenEllipsisMenuAction = null;
            if (!obj.cancelEllipsePopup)
            {
                if (obj.selctedActionIndex == 2)
                {
                    ShowViewModel<FieldRequestItemDetailsViewModel>(new { fieldRequestItemId = currentSelectedItem.FieldRequestItemId });
                }
                else if (obj.selctedActionIndex == 3)
                {
                    dBManagerService.Delete(currentSelectedItem);
                    // Removing the last item also deletes the empty request and disables the
                    // forward button.
                    if (GetItemCount(CurrentFieldRequestId) == 0)
                    {
                        IsFloatingButtonEnable = false;
                        dBManagerService.DeleteFieldRequest(CurrentFieldRequestId);
                    }
                    RefreshAllTabs();
                }
                else if (obj.selctedActionIndex == 1)
                {
                    // Editing passes the stored quantity string and isEditing = true to the same
                    // dialog the search screen uses to add items.
                    _tokenQuantityEdited = mvxMessanger.Subscribe<TransferQuantityMessage>(OnQuantityEditedResponse);
                    ShowViewModel<TransferItemQtyViewModel>(new
                    {
                        viewModelType = "ShowDialoug",
                        isEditing = true,
                        AssetCategory = currentSelectedItem.AssetCategoryId,
                        quantityCriteria = QuantityCriteria.FIELD_REQUEST_QUANTITY,
                        Quantity = currentSelectedItem.Quantity,
                        manufactureModel = currentSelectedItem.ManufacturerAndModelString,
                        description = currentSelectedItem.Descriptions,
                        unit = currentSelectedItem.MeasuredUnit
                    });
                }
            }
        }

        int GetItemCount(string fieldRequestId)
        {
            var requestListCount = dBManagerService.GetRecordsCount<DBFieldRequestItem>(null, "FieldRequestId COLLATE nocase = ?", new object[] { fieldRequestId });
            return requestListCount;
        }

        /// <summary>
        /// Saves only when the dialog was not cancelled and reports a changed quantity, formatted
        /// with invariant culture and up to three decimals, e.g. 4.0 becomes "4".
        /// </summary>
        private void OnQuantityEditedResponse(TransferQuantityMessage obj)
        {
            ShowViewModel<TransferItemQtyViewModel>(new { viewModelType = "DissmissDialoug" });
            mvxMessanger.Unsubscribe<TransferQuantityMessage>(_tokenQuantityEdited);
            _tokenQuantityEdited = null;

            if (!obj.IsCancelled)
            {
                if (obj.quantityEdited)
                {
                    currentSelectedItem.Quantity = obj.edited_quanity.ToString("0.###", CultureInfo.InvariantCulture);
                    dBManagerService.Update(currentSelectedItem);
                    RefreshAllTabs();
                }
            }
        }
    }
}
