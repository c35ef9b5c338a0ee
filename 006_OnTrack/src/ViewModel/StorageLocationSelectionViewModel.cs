/*
 * Lists stored storage locations with search and recents, and searches and orders them by LocName.
 * Picking an item publishes a StorageLocationSelectedMessage and then navigates with a pop
 * parameter. The add menu opens AddStorageLocationViewModel prefilled with the search text, first
 * letter capitalized, and subscribes for NewStorageLocationMessage. When that message arrives, the
 * subscription is dropped and the new location is handled as if the user had picked it.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using OnTrack;
using Mvx = MvvmCross.Platform.Mvx;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ViewModel;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.DataLayer;

namespace OnTrack.ViewModel
{
	public class StorageLocationSelectionViewModel :BaseListViewModel<DBStorageLocations>
    {
		/// <summary>
		/// Static, so a pending add subscription is shared by every instance of this view model.
		/// </summary>
		static MvxSubscriptionToken _tokenAddStorageLocation ;

		MvxCommand addCommand;

		public StorageLocationSelectionViewModel (IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService)
			:base(iMvxMessanger, _userDialogs, _networkService)
        {
			NavigationTitle = AppResources.storage_location;
			PlaceHolderText = AppResources.search_storage_location;
			IsFloatingButtonVisible = false;
			MaintainRecents = true;
			EnableSearch = true;
			// Reading AddCommand here creates and caches the command before the menu is shown.
			Menus.Add (new MenuItem () { ImageName = "circular_add_white", Command = AddCommand });

        }

		public override void OnItemClick (DBStorageLocations item)
		{
			Mvx.Resolve<IMvxMessenger> ().Publish (new StorageLocationSelectedMessage (this, item));
            ShowViewModel<StorageLocationSelectionViewModel>(new { pop = "pop" });
		}
			

		public override List<string> ShowProgressForAPI ()
		{
			return new List<string> () {
				"storageLocations"
			};
		}

		public IMvxCommand AddCommand {
			get {
				return addCommand ?? (addCommand = new MvxCommand(OnAddCommand));
			}
		}

		private void OnAddCommand()
		{
			_tokenAddStorageLocation = Mvx.Resolve<IMvxMessenger>().Subscribe<NewStorageLocationMessage>(OnNewStorageLocationAddedMessage);
			string name = StringHelper.FirstLetterAsCapital(SearchString);
            ShowViewModel<AddStorageLocationViewModel>(new { name = name  });			
		}

		private void OnNewStorageLocationAddedMessage (NewStorageLocationMessage msg)
		{
			// A null token means no add is pending, so the message is ignored.
			if (_tokenAddStorageLocation == null) {
				return;
			}

			Mvx.Resolve<IMvxMessenger> ().Unsubscribe<NewStorageLocationMessage> (_tokenAddStorageLocation);
			_tokenAddStorageLocation = null;

			// Reuses the selection path, so the new location is published and the list navigates
			// with pop just as for a tapped item.
			OnItemClick (msg.newlyAddedLocation);
		}

		public override List<string> GetSearchColumnList ()
		{
			return new List<string> () {
				"LocName"
			};
		}

		public override List<string> GetOrderByColumns()
		{
			return new List<string> () {
				"LocName"
			};
		}
    }
}
