/*
 * Lists the quantity items of one transfer cart, which a SQL where clause limits to asset
 * categories 2 and 3 of the current cart id. An ellipsis popup on each item, whose reply arrives
 * over the messenger, lets the user edit the quantity, remove the item, open its asset details or
 * view its errors. The cart id is either a failed cart passed to Init or the currently open cart.
 * Removing an item first copies the item, its transfer details and its asset entries into fields
 * so the snackbar action can insert them again. When a removal empties a failed cart, the cart
 * itself is deleted and the user is sent to the queue or the home screen.
 */
using System;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.ViewModels;
using System.Linq;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// Confirm quantity view model.
	/// This contains the quantity items of the current transfer cart.
    /// Scanning a adding quantity is done from ConfirmScanViewModel . This model is handling quantity change and delete items.
	/// </summary>
	public class ConfirmQuantityViewModel:BaseListViewModel<DBTransferItem>
	{
        private IDBManagerService dbManagerService;
        private IMvxMessenger mvxMessanger;
        private DBTransferItem currentSelectedItem;
        /// <summary>
        /// Holds the popup subscription. It is non-null only between opening an ellipsis menu and
        /// handling that menu's reply.
        /// </summary>
        private MvxSubscriptionToken _tokenScanFinished;

        /// <summary>
        /// The remove action sets this to 3 and undo resets it to 0. Together with deletedItem it
        /// selects the single-item restore branch in SnackBarClickedAction.
        /// </summary>
        private int deletedFrom;
        private List<DBTransferItem> deletedTransferList;
		private List<DBAssetItem> deletedAssetItem;
        private DBTransferDetails deletedTransferDetails;
        private DBTransferItem deletedItem;
        
        private DBLocations UserDefaultLocation
        {
            get
            {
                return OTUtilities.AppLocation;
            }
        }

		/// <summary>
		/// Cart id passed to Init. It is read only while IsFailedCart is true (see
		/// CurrentTransferCartId).
		/// </summary>
		private string TransferCartId = "";
		private bool isFailedCart = false;

        /// <summary>
        /// A failed cart with a non-empty stored id uses that id. Every other case asks
        /// DBTransferCart for the open cart, so after Init("abc", false) this returns the open
        /// cart's id, not "abc". The setter stores the id without changing IsFailedCart.
        /// </summary>
        public string CurrentTransferCartId
		{
			get{
				if (IsFailedCart && !string.IsNullOrEmpty (TransferCartId)) {
					return TransferCartId;
				} else {
					return DBTransferCart.GetOpenTransferCart ().TransferCartId;
				}
			}
			set{ 
				TransferCartId = value; 
			}
        }

		public bool IsFailedCart{
			get{
				return isFailedCart;
			}
			set{ 
				isFailedCart = value; 
			}
		}

        #region Constructor

        public ConfirmQuantityViewModel(IDBManagerService dbService,IMvxMessenger iMvxMessanger,IUserDialogs _userDialogs, INetworkService _networkService,IUserPreferences _userPreferences ):base(iMvxMessanger,_userDialogs,_networkService)
        {
            dbManagerService = dbService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.confirm_quantity;
            PlaceHolderText = AppResources.enter_scancode_id_alternative_id;
            EnableSearch = true;
			IsFloatingButtonVisible = true;
            FloatingButtonImageName = "ic_action_forward";
			IsFloatingButtonEnable = true;
            
			// Listening to its own notifications lets IsNoResultFound and ListItemSource changes
			// update the empty-list text and the state of the menu item.
			this.PropertyChanged += Handle_PropertyChanged;
        }


		public void Init(string transferCartId = "",bool isFailedCart = false)
        {
			TransferCartId = transferCartId;
			this.isFailedCart = isFailedCart;
			// Search is offered only for the open cart; a failed cart is shown without it.
			if (isFailedCart)
				EnableSearch = false;
			else
				EnableSearch = true;
		}
		#endregion

        public override void HandleNetworkStateChange()
        {
			// All three branches refresh the list. Only an offline, non-empty list re-enables the
			// floating button. An empty list also raises IsNoResultFound, so
			// Handle_PropertyChanged picks the online or offline empty message.
			var temp = dbManagerService.GetRecordsCount<DBTransferItem>(null, FormattedWhereClauseForConfirmQuantity(),null);
            if (OTUtilities.IsConnected && temp > 0)
            {
                RefreshAllTabs();
            }
			else if (temp > 0)
		    {
                IsFloatingButtonEnable = true;
		        RefreshAllTabs();
		    }
		    else
		    {
                RefreshAllTabs();
                this.RaisePropertyChanged("IsNoResultFound");
		    }
        }

        // This is to disable Validate and Submit button based on list count.
		private void Handle_PropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals ("IsNoResultFound")) {
				UpdateEmptyListMessageAndImage ();
			} else if (e.PropertyName.Equals("ListItemSource")){
				// The count check guards menus with fewer than three entries. The third entry is
				// enabled only while the first tab's list has items.
				if (OptionsMenu.Count > 2){
					
					MenuItem item  = OptionsMenu.ElementAt (2);
					if (ListItemSource [0].Count > 0) {
						item.IsDisabled = false;
					} else {
						item.IsDisabled = true;
					}
				}	
			}
		}
        
		private void UpdateEmptyListMessageAndImage(){
			// The message changes only when the list is empty, and the icon and text follow
			// connectivity at the moment of the call.
			if (IsNoResultFound) {
				if (OTUtilities.IsConnected) {
					EmptyListMessage = AppResources.transfer_empty;
					EmptyListImage = "transfer_listview";
				} else {
					EmptyListMessage = AppResources.transfer_empty_offline;
					EmptyListImage = "wifi_gray";
				}
			}
		}
		public override string GetAccessoryImageForItem(DBTransferItem item)
		{
			return "transfer_ellipsesgrey";
		}
		public override void OnRightButtonClick(DBTransferItem item){
            ExecuteListItemElipsisClickCommand(item);
        }

        private void ExecuteListItemElipsisClickCommand(DBTransferItem item)
        {
            currentSelectedItem = item;
			// Subscribes before showing the popup so the reply cannot be missed. The handler
			// unsubscribes after the first reply.
			_tokenScanFinished = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage>(OnTransferItemEllipsisMenuActionResponse);
			// The checks run in order. A Locations item gets the location menu even if its
			// category is "1", and the errors menu is used only for a failed cart whose item has
			// multiple errors.
			if(item.TransferItemType=="Locations")
			{
				ShowViewModel<EllipsisMenuPopUpViewModel>(new {ShowHideDialoug="ShowDialoug",ellipsisMenuCriteria = EllipsisMenuCriteria.LOCATION_ITEM});
			}else if(item.assetCategoryId=="1"){
				ShowViewModel<EllipsisMenuPopUpViewModel>(new {ShowHideDialoug="ShowDialoug",ellipsisMenuCriteria = EllipsisMenuCriteria.UNIQUE_ASSET});
			}else if(isFailedCart && item.IsMultipleErrors){
				ShowViewModel<EllipsisMenuPopUpViewModel>(new {ShowHideDialoug="ShowDialoug",ellipsisMenuCriteria = EllipsisMenuCriteria.VIEW_ERRORS});
			}
			else{
				ShowViewModel<EllipsisMenuPopUpViewModel>(new {ShowHideDialoug="ShowDialoug"});
			}
        }

		private void OnTransferItemEllipsisMenuActionResponse(TransferItemEllipsisMenuActionMessage obj)
        {
            // The popup is dismissed first. A reply that arrives while no subscription token is
            // held goes no further than this.
            ShowViewModel<EllipsisMenuPopUpViewModel>(new {ShowHideDialoug="DissmissDialoug"});

			if (_tokenScanFinished == null) return;mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage>(_tokenScanFinished);
			_tokenScanFinished = null;

            // Index 2 opens asset details for the selected item's asset id, or for an empty id if
            // nothing is selected. Index 3 removes the item, 1 edits its quantity, and 4 lists
            // validation errors for the item's code in this cart.
            if(!obj.cancelEllipsePopup){
                if (obj.selctedActionIndex == 2)
                {

                    string serialServiceProfileId ="";
                    if (currentSelectedItem != null)
                        serialServiceProfileId = currentSelectedItem.assetId;

                    ShowAssetDetailViewModel("",serialServiceProfileId, "", true, false);
                }
                else if (obj.selctedActionIndex == 3)
                {
                            // implement remove
                    deletedTransferList = null;
                    deletedFrom = 3;
                    deletedItem = currentSelectedItem;
                    // The transfer details and, below, the asset entries are read before their
                    // delete calls. The snackbar undo reinserts exactly these copies.
                    deletedTransferDetails = DBTransferDetails.GetTransferDetails(CurrentTransferCartId);
					
                    dbManagerService.Delete(currentSelectedItem);
					deletedAssetItem = dbManagerService.GetAllAssetItemsForAssetId (currentSelectedItem.assetId, CurrentTransferCartId);
					// to remove the AssetTransferDetails for current selected item.
					DBTransferDetails.DeleteTransferDetails(CurrentTransferCartId);

					// To remove the AssetTransferItem for perticular asset Id
					DBAssetItem.DeleteEntryForAssetId(currentSelectedItem.assetId, CurrentTransferCartId);

					// Counts the quantity items left in the cart with the same clause the list
					// uses. Zero disables the floating button and leaves the screen.
					int temp = dbManagerService.GetRecordsCount<DBTransferItem>(null, FormattedWhereClauseForConfirmQuantity(),null);
                    if (temp == 0)
					{
						IsFloatingButtonEnable = false;
						// For a failed cart the second count has no category filter. A failed cart
						// that still holds items of other categories is therefore kept, and the
						// screen only pops.
						if (IsFailedCart) {
							// Handling case where all the list items are removed for failed cart.
							// This will delete the whole failed cart and will navigate user depending on whether there is pending cart or not.
							if (dbManagerService.GetRecordsCount<DBTransferItem>(null, "TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'",null) == 0) {
								dbManagerService.DeleteTransferCart (CurrentTransferCartId);
								DBTransferDetails.DeleteTransferDetails (CurrentTransferCartId);
								HandleNavigationIfFailedCartEmpty ();
							} else {
								ShowViewModel<ConfirmQuantityViewModel>(new { str = "pop"});
							}
						} else {
							ShowViewModel<ConfirmQuantityViewModel>(new { str = "pop"});
						}
					}
					RefreshAllTabs();
                    ActionType = OTConstants.SnackBarActionType.Action_Transfer;
					// The undo snackbar text is set only for the open cart, although the copies
					// are kept in both cases.
					if(!IsFailedCart)
                    ToastMessageWithAction = currentSelectedItem.ScancodeAndAlternateCodeString + AppResources.removed;
                }
                else if (obj.selctedActionIndex == 1)
                {
                    //Edit Quantity
                    showEditQuantityViemModel(currentSelectedItem);
                }
				else if(obj.selctedActionIndex == 4){
					ShowViewModel<ValidationErrorsViewModel>(new { code = currentSelectedItem.code,transferCartId = CurrentTransferCartId});
				}
            }
        }

		private void HandleNavigationIfFailedCartEmpty(){
			// Called after the failed cart was deleted, it counts every cart that is not Open. If
			// any remain, the user goes to the queue; if none remain, the user goes home.
			var temp = Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'",null);
			if (isFailedCart) {
				if (temp > 0) {
					ShowViewModel<TransferQueueViewModel> (new { str = typeof(TransferQueueViewModel).ToString()});
				} else {
					ShowViewModel<HomeViewModel> ();
				}
			}
				
		}

        public void showEditQuantityViemModel(DBTransferItem transferItem)
        {
            // Passes the item's scan code, asset id and category, plus the resolved cart id, as
            // string parameters.
            Dictionary<string,string> navObject = new Dictionary<string, string> ();
			navObject.Add("code", transferItem.ScanCode);
            navObject.Add("assetId", transferItem.assetId);
			navObject.Add("transferCartId",CurrentTransferCartId);
            navObject.Add("assetCategoryId", transferItem.assetCategoryId);
            ShowViewModel<EditQuantityViewModel>(navObject);
        }

		public override List<string> GetSearchColumnList(){
			return new List<string> (){
				"ScanCode",
				"AlternateCode",
				"FriendlyName",
			};
		}
            
        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
			return FormattedWhereClauseForConfirmQuantity();
        }

		public string FormattedWhereClauseForConfirmQuantity(){
			// The list query and both emptiness checks use this clause, so they agree on which
			// items belong to the screen. Example: cart id x'1 yields TransferCartId == 'x''1'.
			return "(assetCategoryId == '2' OR assetCategoryId == '3') AND TransferCartId == '" + EscapeSqlValue(CurrentTransferCartId) + "'";
		}

		private static string EscapeSqlValue(string value){
			// Doubles each single quote so the value stays inside a quoted SQL literal. Null
			// becomes an empty string.
			return (value ?? string.Empty).Replace("'", "''");
		}
        
        public override List<string> GetOrderByColumns()
        {
			string tableName = typeof(DBTransferItem).Name;
            List<string> ListOfShortByColumn = new List<string>();
            // Qualifies the column with the table name, giving
            // "DBTransferItem.TotalSelectedQtyDouble".
            ListOfShortByColumn.Add(string.Format("{0}.TotalSelectedQtyDouble", tableName));
			return ListOfShortByColumn;
        }

        public override void OnFloatingButtonClick()
        {
			ShowViewModel<TransferDetailsViewModel>(new {transferCartId = CurrentTransferCartId});
        }

        public override void SnackBarClickedAction()
        {
            base.SnackBarClickedAction();
            // Restores a kept list if there is one, otherwise the single item from the remove
            // action. Each copy is cleared or set to null after it is inserted, so a second tap
            // does not insert it twice.
            if (deletedTransferList != null && deletedTransferList.Count > 0)
            {
                dbManagerService.InsertAll(deletedTransferList);
                deletedTransferList.Clear();
                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
				if (deletedAssetItem != null && deletedAssetItem.Count > 0) {
					dbManagerService.InsertAll(deletedAssetItem);
					deletedAssetItem.Clear ();
				}
                IsFloatingButtonEnable = true;
            }
            else if (deletedFrom == 3 && deletedItem != null)
            {
                dbManagerService.Insert(deletedItem);
                if (deletedTransferDetails != null)
                {
                    dbManagerService.Insert(deletedTransferDetails);
                    deletedTransferDetails = null;
                }
                if (deletedAssetItem != null && deletedAssetItem.Count > 0) {
					dbManagerService.InsertAll(deletedAssetItem);
					deletedAssetItem.Clear ();
				}
                IsFloatingButtonEnable = true;
                deletedFrom = 0;
                deletedItem = null;
            }
            // Runs after either branch, and also when nothing was kept, so the list and the empty
            // message match the database.
            RefreshAllTabs();
			UpdateEmptyListMessageAndImage();
        }
	}
}
