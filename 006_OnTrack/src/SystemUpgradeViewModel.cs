/*
 * Screen model for an upgrade notice. Two labels, a button caption and a title come in through
 * Init, and the button opens a fixed web page externally or shows a browser-unavailable toast.
 */
using Acr.MvvmCross.Plugins.Network;

using Acr.UserDialogs;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

using OnTrack.ViewModel;

namespace OnTrack
{
	public class SystemUpgradeViewModel : BaseViewModel
	{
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

		public IMvxCommand ClickHereCommand
		{
			get
			{
				return new MvxCommand(OnBtnClick);
			}
		}

		/// <summary>
		/// The address is checked first with IsBrowserAvailable; only a positive check opens it,
		/// and otherwise ToastMessage is set.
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

		public SystemUpgradeViewModel(IUserDialogs _userDialogs, INetworkService _networkService) :
					base(_userDialogs, _networkService)
		{
		}

		/// <summary>
		/// The argument order is label one, button text, label two, then title, which differs from
		/// the order the properties are declared in.
		/// </summary>
		public void Init(string labelOne, string buttonText, string labelTwo, string _NavigationTitle)
		{
			NavigationTitle = _NavigationTitle;
			LabelOne = labelOne;
			ButtonText = buttonText;
			LabelTwo = labelTwo;
		}

		public override void Start()
		{
			base.Start();
		}
	}
}
