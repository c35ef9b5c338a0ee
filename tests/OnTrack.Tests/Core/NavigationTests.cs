using MvvmCross.Core.ViewModels;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Core
{
    [Collection("Core")]
    public class NavigationTests
    {
        [Fact]
        public void LogoutErrorCodeReachesLoginInit()
        {
            CoreServices.Register();
            // The values MainContainerViewModel hands to the login screen when the server logs the user out.
            var request = new MvxViewModelRequest<LoginViewModel>(new { loginMessage = "CIR554" });

            var login = (LoginViewModel)new MvxViewModelLoader().LoadViewModel(request, null);

            Assert.Equal("CIR554", login.SnakbarMessageToBeDisplay);
            Assert.Equal(AppResources.login, login.LoginButtonText);
        }
    }
}
