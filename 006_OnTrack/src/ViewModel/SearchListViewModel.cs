/*
 * Base for search screens. Assigning SearchTxt raises its change notification and then calls the
 * virtual StartSearch. The skip and search commands call virtual hooks that are empty here.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;

namespace OnTrack.ViewModel
{
	public class SearchListViewModel : BaseViewModel
	{
		private bool _isSkipButtonEnable;
		private string _searchTxt = string.Empty;

		public SearchListViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
		{
		}

		public string SearchTxt
		{
			get
			{
				return _searchTxt;
			}
			set
			{
				// Unlike SetProperty, this runs on every assignment, so StartSearch is called even
				// when the value is unchanged.
				_searchTxt = value;
				RaisePropertyChanged(() => SearchTxt);
				StartSearch();
			}
		}

		public bool IsSkipButtonEnable
		{
			get { return _isSkipButtonEnable; }
			set { SetProperty(ref _isSkipButtonEnable, value); }
		}


		public virtual void StartSearch()
		{
		}
		public IMvxCommand SkipButtonCommand
		{
			get
			{
				return new MvxCommand(ExecuteSkipButtonCommand);
			}
		}

		public virtual void ExecuteSkipButtonCommand() { }

		public MvxCommand SelectSearchCommand
		{
			get
			{
				return new MvxCommand(ExecuteSearchCommand);
			}
		}
		public virtual void ExecuteSearchCommand() { }
	}
}
