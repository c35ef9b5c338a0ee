/*
 * Lets the user pick a manufacturer from a searchable list that keeps recents; a pick is published
 * as ManufacturerSelectedMessage, followed by a "pop" navigation request. The toolbar add item
 * opens AddManufacturerViewModel seeded with the search text. It first subscribes to
 * NewManufacturerMessage, so a newly added manufacturer is handled exactly as if it had been
 * tapped in the list.
 */
using System;
using MvvmCross.Platform;
using System.Collections.Generic;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility.Messages;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.ViewModel
{
    public class ManufacturerSelectionViewModel : BaseListViewModel<OnTrack.DataLayer.DBManufactures>
    {
        private readonly IMvxMessenger mvxMessanger;
        private MvxCommand addManufacturerCommand;
        /// <summary>
        /// Static, so all instances share it; it holds the pending subscription from opening the
        /// add screen until the first NewManufacturerMessage arrives.
        /// </summary>
        static MvxSubscriptionToken _tokenNewManufacturerAdded;

      public ManufacturerSelectionViewModel(IMvxMessenger iMvxMessanger,
                                            IUserDialogs _userDialogs, 
                                            INetworkService _networkService) : base(iMvxMessanger,_userDialogs, _networkService)
        {
         mvxMessanger = iMvxMessanger;
			NavigationTitle = AppResources.manufacturer;
			PlaceHolderText = AppResources.search_manufacturer;
			IsFloatingButtonVisible = false;
			MaintainRecents = true;
			EnableSearch = true;

            // Reading AddManufacturerCommand here makes its lazy getter build the MvxCommand
            // during construction.
            Menus.Add(new MenuItem() { ImageName = "circular_add_white", Command = AddManufacturerCommand, IsOnlineOnly = true });
        }

        public override void OnItemClick(OnTrack.DataLayer.DBManufactures item)
        {
         mvxMessanger.Publish(new ManufacturerSelectedMessage(this, item));
         ShowViewModel<ManufacturerSelectionViewModel>(new { nav = "pop" });
		}

        public override List<string> ShowProgressForAPI()
        {
            return new List<string>() { "assetManufacturers" };
        }

        public IMvxCommand AddManufacturerCommand { get { return addManufacturerCommand ?? (addManufacturerCommand = new MvxCommand(OnAddManufacturerCommand)); } }
        public void OnAddManufacturerCommand()
        {
            // When offline, the command only sets a toast; no subscription is made and no screen
            // opens.
            if (OTUtilities.IsConnected)
            {
                _tokenNewManufacturerAdded = mvxMessanger.Subscribe<NewManufacturerMessage>(OnNewManufacturerAddedMessage);

					string manufacturer = StringHelper.FirstLetterAsCapital(SearchString);
                ShowViewModel<AddManufacturerViewModel>(new { searchText = manufacturer });
            }
            else
                ToastMessage = AppResources.no_network_connection;
        }

		private void OnNewManufacturerAddedMessage(NewManufacturerMessage msg)
		{
			// A null token means no add is pending, so the message is ignored; otherwise the
			// subscription is dropped, so only one message per add is handled.
			if (_tokenNewManufacturerAdded != null)
			{
                mvxMessanger.Unsubscribe<NewManufacturerMessage>(_tokenNewManufacturerAdded);
				_tokenNewManufacturerAdded = null;
			}
			else
				return;        
			
			var item = msg.Manufacturer;
			// A non-null manufacturer goes through OnItemClick, which publishes the selection and
			// pops this list.
			if (item != null)
				OnItemClick(item);
		}

		public override List<string> GetSearchColumnList()
		{
			return new List<string> { "AssetManufactureName" };
		}

		public override List<string> GetOrderByColumns()
		{
			return new List<string> { "AssetManufactureName" };
		}


    }
}
