/*
 * Adds an optional ellipsis action menu to the rows of an asset list. When the menu is enabled,
 * each row shows an accessory image, and a right-button tap opens a popup after subscribing to the
 * popup's reply message. The reply handler dismisses the popup, drops its subscription and then
 * acts on the chosen index: show details, add to the transfer cart, edit, or open a quantity
 * editor. The quantity editor's reply goes through a second subscription that saves the new
 * quantity and refreshes the tabs. The tapped asset is kept in a field so that these later replies
 * know which item they apply to.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility.Messages;
using System.Globalization;

namespace OnTrack.ViewModel
{
    public class BaseAssetsListViewModel<T> : BaseListViewModel<T> where T : DBModel
    {
        /// <summary>
        /// The same messenger is passed to the base class; this copy is used to subscribe to the
        /// popup and quantity-dialog replies.
        /// </summary>
        private readonly IMvxMessenger mvxMessanger;

        public BaseAssetsListViewModel(IMvxMessenger iMvxMessanger,
            IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessanger,_userDialogs, _networkService)
        {
            mvxMessanger = iMvxMessanger;
        }

        private bool enableEllipsisMenu;
        /// <summary>
        /// Gates both the accessory image and right-button handling; SetProperty raises change
        /// notification so bound rows can redraw.
        /// </summary>
        public bool EnableEllipsisMenu
        {
            get { return enableEllipsisMenu; }
            set
            {
                SetProperty (ref enableEllipsisMenu, value);
            }
        }

        /// <summary>
        /// An empty string means the row gets no accessory image.
        /// </summary>
        public override string GetAccessoryImageForItem (T item)
        {
            if (EnableEllipsisMenu) {
                return "transfer_ellipsesgrey";
            }
            return string.Empty;
        }

        public override void OnRightButtonClick (T item)
        {
            if (EnableEllipsisMenu) {
                ExecuteListItemElipsisClickCommand (item);
            }
        }

        /// <summary>
        /// Subclasses override this to choose which menu variant the popup shows.
        /// </summary>
        public virtual EllipsisMenuCriteria GetEllipsisMenuCriteria ()
        {
            return EllipsisMenuCriteria.GENERIC_MENU;
        }

        /// <summary>
        /// Kept between opening the popup and handling its reply, because the reply arrives later
        /// in a separate callback.
        /// </summary>
        private DBAssets CurrentSelectedItem;
        private void ExecuteListItemElipsisClickCommand (T item)
        {
            // The `as` cast yields null for rows that are not DBAssets, and the method then opens
            // nothing.
            CurrentSelectedItem = (object)item as DBAssets;
            if (CurrentSelectedItem == null)
                return;
            // The subscription is made before the popup is shown, and its token is kept so the
            // handler can detach itself after the first reply.
            _tokenScanFinished = mvxMessanger.Subscribe<TransferItemEllipsisMenuActionMessage> (OnTransferItemEllipsisMenuActionResponse);
            ShowViewModel<EllipsisMenuPopUpViewModel>(new
            {
                dialogAction = "ShowDialoug",
                ellipsisMenuCriteria = GetEllipsisMenuCriteria (),
                isInventoryItem = CurrentSelectedItem.AssetCategoryId == "1"
            });
        }

        private MvxSubscriptionToken _tokenScanFinished;

        /// <summary>
        /// The popup is always dismissed first; a null token means the reply was already handled,
        /// so each subscription acts on at most one reply.
        /// </summary>
        private void OnTransferItemEllipsisMenuActionResponse (TransferItemEllipsisMenuActionMessage obj)
        {
            ShowViewModel<EllipsisMenuPopUpViewModel>(new { dialogAction = "DissmissDialoug" });
            if (_tokenScanFinished == null)
                return;
            mvxMessanger.Unsubscribe<TransferItemEllipsisMenuActionMessage> (_tokenScanFinished);
            _tokenScanFinished = null;
            // A cancelled popup skips every action; otherwise index 2 shows details, 5 adds to the
            // cart, 6 edits, and 1 edits quantity.
            if (!obj.cancelEllipsePopup) {
                if (obj.selctedActionIndex == 2) {
                    var assetId = CurrentSelectedItem == null ? string.Empty : CurrentSelectedItem.AssetId;
                    var assetItemId = CurrentSelectedItem == null ? string.Empty : CurrentSelectedItem.AssetItemId;

                    ShowAssetDetailViewModel("", assetId, assetItemId, false);

                } else if (obj.selctedActionIndex == 5) {
                    TriggerAnalyticsAddToTransferCartFromWorkFlow();
                    AddToTransferCart (CurrentSelectedItem);
                } else if (obj.selctedActionIndex == 6) {
                    TriggerAnalyticsEditAssetFromWorkFlow (null, null);
                    ShowEditAssetViewModel (CurrentSelectedItem);
                } else if (obj.selctedActionIndex == 1) {
                    // Any earlier quantity subscription is dropped first so that only one handler
                    // listens for the dialog's reply.
                    if (_tokenQuantityEditMessage != null) {
                        mvxMessanger.Unsubscribe<TransferQuantityMessage> (_tokenQuantityEditMessage);
                        _tokenQuantityEditMessage = null;
                    }
                    _tokenQuantityEditMessage = mvxMessanger.Subscribe<TransferQuantityMessage> (OnQuantityEditedResponse);

                    // The quantity dialog opens in editing mode, seeded with the current asset's
                    // codes, category, quantity and descriptive text.
                    ShowViewModel<TransferItemQtyViewModel>(new
                    {
                        dialogAction = "ShowDialoug",
                        quantityCriteria = QuantityCriteria.INVENTORY_QUANTITY,
                        ScanCode = CurrentSelectedItem.ScanCode,
                        AlternateCode = CurrentSelectedItem.AlternateCode,
                        AssetCategory = CurrentSelectedItem.AssetCategoryId,
                        isEditing = true,
                        Quantity = CurrentSelectedItem.InventoryQty,
                        manufactureModel = CurrentSelectedItem.ManufacturerAndModelString,
                        description = CurrentSelectedItem.Descriptions,
                        unit = CurrentSelectedItem.MeasuredUnit
                    });
                }
            }
        }
        private MvxSubscriptionToken _tokenQuantityEditMessage;
        /// <summary>
        /// Follows the same pattern as the menu handler: dismiss, act only once via the token, then
        /// unsubscribe.
        /// </summary>
        private void OnQuantityEditedResponse (TransferQuantityMessage obj)
        {
            ShowViewModel<TransferItemQtyViewModel>(new { dialogAction = "DissmissDialoug" });
            if (_tokenQuantityEditMessage == null)
                return;
            mvxMessanger.Unsubscribe<TransferQuantityMessage> (_tokenQuantityEditMessage);
            _tokenQuantityEditMessage = null;
            if (obj.quantityEdited && CurrentSelectedItem != null) {
                // The "0.###" format keeps at most three decimals and drops trailing zeros: 12.50
                // gives "12.5", 3.14159 gives "3.142" and 4 gives "4". The invariant culture
                // always uses '.' as the separator.
                CurrentSelectedItem.InventoryQty = obj.edited_quanity.ToString ("0.###", CultureInfo.InvariantCulture);
                // The asset is saved to the local database before the tabs are refreshed, so the
                // reloaded lists show the new quantity.
                Mvx.Resolve<IDBManagerService> ().Update (CurrentSelectedItem);
                RefreshAllTabs();
            }
        }
    }
}
