using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// View asset based on.
	/// </summary>
	public enum ViewAssetBasedOn
	{
		/// <summary>
		/// None is 0, so an unset field of this type means no filter was chosen.
		/// </summary>
		None,
		AllAssets,
		CurrentResponsibleEmployee,
		CurrentLocation,
		/// <summary>
		/// The inventory found.
		/// </summary>
		InventoryFound,
		/// <summary>
		/// The inventory not found.
		/// </summary>
		InventoryNotFound,
		/// <summary>
		/// The inventory unidentified.
		/// </summary>
		InventoryUnidentified,
		GlobalAssets
	};
}
