/*
 * Backs a logout confirmation dialog. The constructor sets a localized title, message and
 * upper-cased button labels, and two commands handle the choices. Confirming logs the app out,
 * requests this same view model with dialog-dismiss parameters, shows the login screen and sets
 * IsNewUser to true in preferences. Cancelling does nothing in the view model.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.Utility;

namespace OnTrack
{
    public class LogoutViewModel : OnTrack.ViewModel.BaseViewModel
    {
        string _titleText;
        string _messageText;
        string _logoutButtonText;
        string _cancelButtonText;
       
        public string TitleText
        {
            get { return _titleText; }
            set { SetProperty (ref _titleText, value, "TitleText"); }
        }

        public string MessageText
        {
            get { return _messageText; }
            set { SetProperty (ref _messageText, value, "MessageText"); }
        }

        public string LogoutButtonText
        {
            get { return _logoutButtonText; }
            set { SetProperty (ref _logoutButtonText, value, "LogoutButtonText"); }
        }

        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set { SetProperty (ref _cancelButtonText, value, "CancelButtonText"); }
        }

        public LogoutViewModel(Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base(_userDialogs, _networkService)
        {
            TitleText = AppResources.logout;
            MessageText = AppResources.logout_msg;

            // ToUpper uses the current culture, so the labels follow the device's casing rules.
            CancelButtonText = AppResources.cancel.ToUpper();
            LogoutButtonText = AppResources.logout.ToUpper();
        }

        public IMvxCommand LogoutCommand
        {
            get { return new MvxCommand(OnLogoutClick); }
        }

        void OnLogoutClick()
        {
            OTUtilities.LogoutApp(this, false, null);

            // These parameter values go to the view layer as navigation parameters before the
            // login screen is requested.
            base.ShowViewModel<LogoutViewModel>(new { param = "DissmissDialoug", param1= "FinishMainActivity" });
            base.ShowViewModel<ViewModel.LoginViewModel>();
            Mvx.Resolve<Utility.IUserPreferences>().SetBool("IsNewUser", true);
        }

        public IMvxCommand CancelCommand
        {
            get { return new MvxCommand(OnCancelClick); }
        }

        void OnCancelClick()
        {
        }
    }
}
