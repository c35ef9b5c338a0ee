/*
 * Screen model that shows three text labels, a button caption and a title supplied at navigation.
 * Its button opens a fixed web page in an external browser, or shows a toast when no browser is
 * available.
 */
using Acr.MvvmCross.Plugins.Network;

using Acr.UserDialogs;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

using OnTrack.ViewModel;

namespace OnTrack
{
	public class MigrationScheduleViewModel : BaseViewModel
	{
		private string _labelZero;

		public MigrationScheduleViewModel(IUserDialogs _userDialogs, INetworkService _networkService) :
		  base(_userDialogs, _networkService)
		{

		}

		public string LabelZero
		{
			get
			{
				return _labelZero;
			}
			set
			{
				SetProperty(ref _labelZero, value);
			}
		}

		private string _labelOne;

		public string LabelOne
		{
			get
			{
				return _labelOne;
			}
			set
			{
				SetProperty(ref _labelOne, value);
			}
		}

		private string _labelTwo;

		public string LabelTwo
		{
			get
			{
				return _labelTwo;
			}
			set
			{
				SetProperty(ref _labelTwo, value);
			}
		}

		public string _buttonText;

		public string ButtonText
		{
			get
			{
				return _buttonText;
			}
			set
			{
				SetProperty(ref _buttonText, value);
			}
		}

		/// <summary>
		/// Every displayed string arrives as a navigation argument, and each setter goes through
		/// SetProperty so bound views refresh.
		/// </summary>
		public  void Init(string labelZero, string labelOne, string buttonText, string labelTwo,string _NavigationTitle)
		{
			NavigationTitle = _NavigationTitle;
			LabelZero = labelZero;
			LabelOne = labelOne;
			ButtonText = buttonText;
			LabelTwo = labelTwo;
		}

		/// <summary>
		/// A new command wrapping OnBtnClick is made on each read.
		/// </summary>
		public IMvxCommand ClickHereCommand
		{
			get
			{
				return new MvxCommand(OnBtnClick);
			}
		}

		/// <summary>
		/// Checks the browser service against the same address it then opens; if the check fails,
		/// the toast text is set and nothing is opened.
		/// </summary>
		void OnBtnClick()
		{
			IExternalBrowserService externalBrowserService = Mvx.Resolve<IExternalBrowserService>();
			if (externalBrowserService.IsBrowserAvailable("http://upgrade.example/ONTrack3Pilot"))
			{
				externalBrowserService.OpenURL("http://upgrade.example/ONTrack3Pilot");
			}
			else
			{
				ToastMessage = AppResources.browser_not_available;
			}
		}

		public override void Start()
		{
			base.Start();
		}
	}
}
