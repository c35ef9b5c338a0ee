/*
 * Adds to the scanner base view model a bindable list of header items, each a section of form
 * rows. Assigning a new list goes through SetProperty so bound views are notified and rebuild.
 */
using MvvmCross.Plugins.Messenger;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using System.Collections.ObjectModel;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;

namespace OnTrack
{
	public class BaseFormViewModel : ScannerBaseViewModel
	{
		ObservableCollection<TableHeaderItem> formItemSource = new ObservableCollection<TableHeaderItem>();
		public ObservableCollection<TableHeaderItem> FormItemSource {
			get {
				return formItemSource;
			}
			set {
				SetProperty(ref formItemSource, value);
			}
		}

		public BaseFormViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessenger, _userDialogs, _networkService)
		{   
		}
	}
}
