using System.Linq;
using Android.App;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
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

        [Fact]
        public void PickerClosesOnItsPopRequest()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();
                phone.StoreSetup("E1", "en", "L1");
                phone.Start();
                // The user row sign-in stores: Home, shown again under the picker, reads it.
                Mvx.Resolve<IDBManagerService>().Insert(new DBUsers { EmployeeID = "E1", UserName = "tech1" });
                var main = (MainContainerView)AndroidHost.CurrentActivity;
                Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest<ManufacturerSelectionViewModel>(null));
                var picker = main.SupportFragmentManager.Fragments.OfType<ManufacturerSelectionView>().Single(f => f.IsAdded);

                // A pick closes the picker with nav = "pop".
                ((ManufacturerSelectionViewModel)picker.ViewModel).OnItemClick(new DBManufactures { AssetManufactureID = "5001" });

                Assert.False(picker.IsAdded);
            }
        }
    }
}
