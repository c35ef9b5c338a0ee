/*
 * View model for a screen that shows license text as HTML. Init receives the flag, content and
 * title passed by navigation and exposes them as bindable properties, with the title going to
 * NavigationTitle.
 */
namespace OnTrack
{
    public class LicenceWebViewModel : OnTrack.ViewModel.BaseViewModel
    {
        string _htmlTextContent;
        string _screenTitle;
        bool _fromLogin;

        public string HtmlTextContent
        {
            get { return _htmlTextContent; }
            set { SetProperty (ref _htmlTextContent, value, "HtmlTextContent"); }
        }

        public string ScreenTitle
        {
            get { return _screenTitle; }
            set { SetProperty (ref _screenTitle, value, "ScreenTitle"); }
        }

        public bool FromLogin
        {
            get { return _fromLogin; }
            set { SetProperty (ref _fromLogin, value, "FromLogin"); }
        }

        public LicenceWebViewModel(Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base(_userDialogs, _networkService)
        {
        }

        /// <summary>
        /// MvvmCross fills these parameters by matching their names to the navigation object's
        /// properties.
        /// </summary>
        public void Init(bool forLogin, string textContent, string screenTitle)
        {
            FromLogin = forLogin;
            HtmlTextContent = textContent;
            NavigationTitle = screenTitle;
        }
    }
}
