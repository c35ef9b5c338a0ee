/*
 * Thirteen named criteria for an ellipsis menu, valued 0 to 12 in declaration order, with NONE as
 * 0, the value any unassigned field of this type holds.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// Ellipsis menu criteria.
	/// </summary>
	public enum EllipsisMenuCriteria
	{
		NONE,
		GLOBAL_MENU,
		UNIQUE_ASSET,
		CHECK_INVENTORY_FOUND_ASSET,
		LOCATION_ITEM,
		LOCATION_ITEM_ERRORS,
		VIEW_ERRORS,
		ONLY_REMOVE,
		FIELD_REQUEST,
		FIELD_REQUEST_ITEM,
		VIEW_ITEM,
		GENERIC_MENU,
		COMMODITY
	}
}
