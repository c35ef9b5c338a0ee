/*
 * List screen of AssetStatusType items. When an item is tapped, it publishes the chosen item on
 * the messenger and then navigates to ManagedAsSelectionViewModel with a pop parameter. The
 * messenger passed in is both handed to the base class and kept here for publishing.
 */
namespace OnTrack.ViewModel
{
    using Acr.MvvmCross.Plugins.Network;
    using Acr.UserDialogs;
    using MvvmCross.Plugins.Messenger;
    using OnTrack.DataLayer;
    using OnTrack.ViewModel.DataModels;
    using OnTrack.Utility.Messages;
    using MvvmCross.Core.ViewModels;

    public class AssetStatusSelectionViewModel : BaseListViewModel<AssetStatusType>
    {
        private readonly IMvxMessenger mvxMessanger;

        public AssetStatusSelectionViewModel(
        IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService
            ) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            this.NavigationTitle = AppResources.asset_status;
            this.mvxMessanger = iMvxMessanger;
        }

        public override void OnItemClick(AssetStatusType item)
        {
            // The selection is published before navigation is requested, so subscribers already
            // have the chosen status when the next view model is asked for.
            this.mvxMessanger.Publish(new AssetStatusTypeSelectedMessage(this, item));
            this.ShowViewModel<ManagedAsSelectionViewModel>(new { pop = "pop" });
        }

        public override bool ShouldClearMenus()
        {
            // Always true for this screen, whatever the list contents.
            return true;
        }
    }
}
