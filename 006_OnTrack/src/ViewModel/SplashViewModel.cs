/*
 * Splash screen view model that only passes the dialog and network services on to BaseViewModel
 * and adds no behavior of its own.
 */
using MvvmCross.Core.ViewModels;
using OnTrack;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ViewModel;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
    public class SplashViewModel : BaseViewModel
    {
        public SplashViewModel(IUserDialogs _userDialogs, INetworkService _networkService)
			: base(_userDialogs, _networkService)
        {
		}
    }
}
