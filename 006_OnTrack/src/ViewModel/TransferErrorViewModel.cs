/*
 * Shows the transfer errors of one cart and adds a discard menu action. The action deletes the
 * cart and its error records, then pops this screen. The cart id comes from Init, and search is
 * off.
 */
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
	public class TransferErrorViewModel : BaseListViewModel<DBTransferErrors>
	{
        private IDBManagerService dbManagerService;
		private string TransferCartId;

        #region Constructor

		public TransferErrorViewModel(IDBManagerService _dBManagerService,IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService):base(iMvxMessanger,_userDialogs,_networkService){

            dbManagerService = _dBManagerService;
            NavigationTitle = AppResources.transfer_errors;
			PlaceHolderText = AppResources.enter_scancode_id_alternative_id;
			EnableSearch = false;
			Menus.Add(new MenuItem(){
				ImageName = "discard",
				Command = MoreCommand
			});
		}
        #endregion
		public void Init(string _transferCartId){
			TransferCartId = _transferCartId;
		}

		public IMvxCommand MoreCommand{
            // Each read of this property builds a new command, and each of those commands runs
            // ExecuteMoreCommand.
            get { return new MvxCommand(ExecuteMoreCommand); }
		}

		void ExecuteMoreCommand(){
			// Without a cart id nothing is deleted, but the screen is still popped.
			if (!string.IsNullOrEmpty (TransferCartId)) {
				dbManagerService.DeleteTransferCart (TransferCartId);
				dbManagerService.DeleteTransferError (TransferCartId);
			}

			ShowViewModel<TransferErrorViewModel> (new{ str = "pop"});
		}
	}
}
