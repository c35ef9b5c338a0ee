/*
 * Lists asset category types for a "managed by" choice; tapping one publishes it in a
 * ManagedAsSelectedMessage on the messenger, then requests navigation with nav set to "pop".
 */
using MvvmCross.Platform;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.ViewModel
{
	public class ManagedAsSelectionViewModel : BaseListViewModel<OnTrack.DataLayer.DBAssetCategoryType>
	{
		private readonly IMvxMessenger mvxMessanger;

		public ManagedAsSelectionViewModel(IMvxMessenger iMvxMessanger,IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger,_userDialogs, _networkService)
		{
			NavigationTitle = AppResources.managedBy;
            // Kept so OnItemClick publishes through the same messenger instance handed to the base
            // class.
            mvxMessanger = iMvxMessanger;
		}

		public override void OnItemClick(OnTrack.DataLayer.DBAssetCategoryType item)
		{
         mvxMessanger.Publish(new ManagedAsSelectedMessage(this, item));
         ShowViewModel<ManagedAsSelectionViewModel>(new { nav = "pop" });
		}
	}
}
