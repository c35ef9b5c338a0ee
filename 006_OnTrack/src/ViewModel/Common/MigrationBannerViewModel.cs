/*
 * View model of a banner screen. Navigation hands it two message texts through Init, which also
 * sets the title. Its command opens an upgrade page in the external browser, or shows a toast when
 * no browser can take it.
 */
using Acr.MvvmCross.Plugins.Network;

using Acr.UserDialogs;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace OnTrack.ViewModel.Common
{
	/// <summary>
	/// Banner announcing the migration to the new app: the migration start date and the feature text,
	/// with the same upgrade link as the schedule screen.
	/// </summary>
	public class MigrationBannerViewModel : BaseViewModel
	{
		public MigrationBannerViewModel(IUserDialogs _userDialogs, INetworkService _networkService) :
		  base(_userDialogs, _networkService)
		{

		}

		private string _migrationMessage1;

		public string MigrationMessage1
		{
			get
			{
				return _migrationMessage1;
			}
			set
			{
				// SetProperty raises the change notification only when the value differs, so bound
				// labels update when Init sets the texts.
				SetProperty(ref _migrationMessage1, value);
			}
		}

		private string _migrationMessage2;

		public string MigrationMessage2
		{
			get
			{
				return _migrationMessage2;
			}
			set
			{
				SetProperty(ref _migrationMessage2, value);
			}
		}

		public void Init(string migrationMessage1, string migrationMessage2)
		{
			NavigationTitle = AppResources.title_on_track_version_3_0;
			MigrationMessage1 = migrationMessage1;
			MigrationMessage2 = migrationMessage2;
		}

		public IMvxCommand ClickHereCommand
		{
			get
			{
				return new MvxCommand(OnBtnClick);
			}
		}

		void OnBtnClick()
		{
			IExternalBrowserService externalBrowserService = Mvx.Resolve<IExternalBrowserService>();
			// The browser service is resolved at each tap. The page opens only when a browser can
			// take the address; otherwise the toast text is set instead.
			if (externalBrowserService.IsBrowserAvailable("http://upgrade.example/ONTrack3Pilot"))
			{
				externalBrowserService.OpenURL("http://upgrade.example/ONTrack3Pilot");
			}
			else
			{
				ToastMessage = AppResources.browser_not_available;
			}
		}
	}
}
