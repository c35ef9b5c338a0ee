/*
 * Builds the row list of an action popup from the criteria the opener navigates with. The tap or
 * the cancel is reported over the MvvmCross messenger instead of being returned as a result. Init
 * picks the rows and keeps the criteria. The selection and cancel commands read the criteria again
 * to choose between a ClearListMessage and a TransferItemEllipsisMenuActionMessage.
 */
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// One row of the ellipsis menu. ActionIndex is the number the opening screen switches on.
	/// </summary>
	public class EllipsisMenuAction
	{
		public string Title { get; set; }
		/// <summary>
		/// Sent back unchanged in the message. One index can carry different titles: Remove and
		/// Delete both send 3.
		/// </summary>
		public int ActionIndex { get; set; }
	}

	/// <summary>
	/// Popup listing the actions for one row of a list. The answer goes back as a
	/// TransferItemEllipsisMenuActionMessage with the action index the callers switch on
	/// (1 edit quantity, 2 view details, 3 remove, 4 view errors, 5 add to transfer cart, 6 edit asset,
	/// 7 forward, 8 view requested items, 9 view PDF, 10 copy request); the global menu of the unsync
	/// screen answers with a ClearListMessage instead.
	/// </summary>
	public class EllipsisMenuPopUpViewModel : BaseViewModel
	{
		/// <summary>
		/// Stored by Init and read by both commands; GLOBAL_MENU makes them publish
		/// ClearListMessage.
		/// </summary>
		EllipsisMenuCriteria _menuCriteria;
		/// <summary>
		/// Starts as an empty list, so the bound list is never null before Init runs.
		/// </summary>
		List<EllipsisMenuAction> _menuItems = new List<EllipsisMenuAction>();

		public EllipsisMenuPopUpViewModel(IUserDialogs _userDialogs, INetworkService _networkService)
			: base(_userDialogs, _networkService)
		{
		}

		/// <summary>
		/// The defaults give the quantity menu. NONE matches no case and falls to the default
		/// branch, and isInventoryItem true leaves Edit quantity out of the view-item menus.
		/// </summary>
		public void Init(EllipsisMenuCriteria ellipsisMenuCriteria = EllipsisMenuCriteria.NONE, bool hideViewRequestPDF = false, bool isInventoryItem = true)
		{
			_menuCriteria = ellipsisMenuCriteria;
			var items = new List<EllipsisMenuAction>();
			switch (ellipsisMenuCriteria)
			{
				case EllipsisMenuCriteria.GLOBAL_MENU:
					// This index is never read: in the global menu, a selection publishes
					// ClearListMessage(true) whatever row was tapped.
					items.Add(new EllipsisMenuAction { Title = AppResources.clear_list, ActionIndex = 0 });
					break;
				case EllipsisMenuCriteria.UNIQUE_ASSET:
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					items.Add(new EllipsisMenuAction { Title = AppResources.edit_asset, ActionIndex = 6 });
					break;
				case EllipsisMenuCriteria.LOCATION_ITEM:
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					break;
				case EllipsisMenuCriteria.LOCATION_ITEM_ERRORS:
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					items.Add(new EllipsisMenuAction { Title = AppResources.view_errors, ActionIndex = 4 });
					break;
				case EllipsisMenuCriteria.VIEW_ERRORS:
					items.Add(new EllipsisMenuAction { Title = AppResources.edit_quantity, ActionIndex = 1 });
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					items.Add(new EllipsisMenuAction { Title = AppResources.view_errors, ActionIndex = 4 });
					break;
				case EllipsisMenuCriteria.ONLY_REMOVE:
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					break;
				case EllipsisMenuCriteria.FIELD_REQUEST:
					// Worked case: FIELD_REQUEST with hideViewRequestPDF false gives Delete (3),
					// Forward (7), View requested items (8) and Copy request (10). With true, View
					// PDF (9) comes before Copy request.
					items.Add(new EllipsisMenuAction { Title = AppResources.delete, ActionIndex = 3 });
					items.Add(new EllipsisMenuAction { Title = AppResources.forward_request, ActionIndex = 7 });
					items.Add(new EllipsisMenuAction { Title = AppResources.view_requested_items, ActionIndex = 8 });
					// The field request screen sets hideViewRequestPDF when the request has an attachment, its PDF.
					if (hideViewRequestPDF)
						items.Add(new EllipsisMenuAction { Title = AppResources.view_pdf, ActionIndex = 9 });
					items.Add(new EllipsisMenuAction { Title = AppResources.copy_request, ActionIndex = 10 });
					break;
				case EllipsisMenuCriteria.VIEW_ITEM:
				case EllipsisMenuCriteria.GENERIC_MENU:
				case EllipsisMenuCriteria.CHECK_INVENTORY_FOUND_ASSET:
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.add_to_transfer_cart, ActionIndex = 5 });
					items.Add(new EllipsisMenuAction { Title = AppResources.edit_asset, ActionIndex = 6 });
					// Here Edit quantity comes last, after Edit asset, whereas the quantity menus
					// put it first.
					if (!isInventoryItem)
						items.Add(new EllipsisMenuAction { Title = AppResources.edit_quantity, ActionIndex = 1 });
					break;
				default:
					// Quantity rows (commodities, consumables, field request items).
					items.Add(new EllipsisMenuAction { Title = AppResources.edit_quantity, ActionIndex = 1 });
					items.Add(new EllipsisMenuAction { Title = AppResources.view_details, ActionIndex = 2 });
					items.Add(new EllipsisMenuAction { Title = AppResources.remove, ActionIndex = 3 });
					break;
			}
			// Assigning a new list rather than filling the old one makes SetProperty raise a
			// change, so the bound list redraws.
			MenuItems = items;
		}

		public List<EllipsisMenuAction> MenuItems
		{
			get { return _menuItems; }
			set { SetProperty(ref _menuItems, value); }
		}

		public IMvxCommand SelectItemCommand
		{
			get
			{
				// A new command is made on each get; the list passes the tapped EllipsisMenuAction
				// as its parameter.
				return new MvxCommand<EllipsisMenuAction>(OnItemSelected);
			}
		}

		void OnItemSelected(EllipsisMenuAction item)
		{
			// A null parameter sends no message at all.
			if (item == null)
				return;
			if (_menuCriteria == EllipsisMenuCriteria.GLOBAL_MENU)
				Mvx.Resolve<IMvxMessenger>().Publish(new ClearListMessage(this, true));
			else
				Mvx.Resolve<IMvxMessenger>().Publish(new TransferItemEllipsisMenuActionMessage(this, item.ActionIndex, false));
		}

		public IMvxCommand CancelCommand
		{
			get
			{
				return new MvxCommand(OnCancelClick);
			}
		}

		void OnCancelClick()
		{
			// Cancel mirrors selection. The global menu gets ClearListMessage with false. Any
			// other menu gets index -1, which no action uses, with the last argument true where a
			// selection passes false.
			if (_menuCriteria == EllipsisMenuCriteria.GLOBAL_MENU)
				Mvx.Resolve<IMvxMessenger>().Publish(new ClearListMessage(this, false));
			else
				Mvx.Resolve<IMvxMessenger>().Publish(new TransferItemEllipsisMenuActionMessage(this, -1, true));
		}
	}
}
