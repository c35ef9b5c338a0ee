/*
 * Shows a searchable, ordered list of asset services and reports the picked one to the screen that
 * opened it. The constructor sets the title, the search placeholder and the recents flag. Search
 * and ordering both use the ServiceName column.
 */
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class ServiceListViewModel : BaseListViewModel<AssetService>
    {
        public ServiceListViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.service_list;
            EnableSearch = true;
            PlaceHolderText = AppResources.search_service;
            MaintainRecents = true;
        }

        public override void OnItemClick(AssetService item)
        {
            // Only the ServiceTaskId goes into the message, not the whole AssetService, and the
            // message is published before the pop is requested.
            Mvx.Resolve<IMvxMessenger>().Publish(new ServiceSelectMessage(this, item.ServiceTaskId));
            ShowViewModel<ServiceListViewModel>(new { nav = "pop" });
        }
        public override List<string> GetSearchColumnList()
        {
            return new List<string>()
            {
                "ServiceName"
            };
        }
        public override List<string> GetOrderByColumns()
        {
            return new List<string>()
            {
                "ServiceName" };
        }
    }
}
