/*
 * Checks where a cold start lands according to what is stored on the phone. No account leads to
 * login, an account without setup leads to the initial setup inside the main container, and an
 * account with setup leads to Home. No server is started here; stored state alone decides the
 * route. The file also checks that the popup's dismiss request removes its fragment and leaves no
 * dialog. It confirms too that start registers the active-tracking scan scheduler in the plug-in's
 * container.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using OnTrack.ViewModel;
using Plugin.ActiveTracking;
using Xunit;

namespace OnTrack.Tests.Start
{
    public class StartTests
    {
        [Fact]
        public void WithoutAccountStartReachesLogin()
        {
            using (var phone = new Phone())
            {
                phone.Start();

                var login = Assert.IsType<LoginView>(AndroidHost.CurrentActivity);
                Assert.IsType<LoginViewModel>(login.ViewModel);
                Assert.NotNull(login.FindViewById(OnTrack.Droid.Resource.Id.username_edit_text));
                // Start creates the database file even with no account stored.
                Assert.True(File.Exists(phone.DatabaseFile));
            }
        }

        [Fact]
        public void WithStoredAccountAndNoSetupStartReachesInitialSetup()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();

                phone.Start();

                var main = Assert.IsType<MainContainerView>(AndroidHost.CurrentActivity);
                // Both the view model's ViewIndex and the added fragment are checked, so a route
                // that set one without the other fails.
                Assert.Equal(ViewSection.InitialSetup, Assert.IsType<MainContainerViewModel>(main.ViewModel).ViewIndex);
                var shown = main.SupportFragmentManager.Fragments.Where(f => f.IsAdded).ToList();
                Assert.Contains(shown, f => f is InitialSetupView setup && setup.ViewModel is InitialSetupViewModel);
            }
        }

        [Fact]
        public void WithStoredAccountAndSetupStartReachesHome()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();
                // The presence of a stored setup is what sends start to Home rather than to the
                // initial setup.
                phone.StoreSetup("E1", "en", "L1");

                phone.Start();

                var main = Assert.IsType<MainContainerView>(AndroidHost.CurrentActivity);
                Assert.Equal(ViewSection.Home, Assert.IsType<MainContainerViewModel>(main.ViewModel).ViewIndex);
                Assert.Contains(main.SupportFragmentManager.Fragments, f => f.IsAdded && f is HomeView home && home.ViewModel is HomeViewModel);
            }
        }

        [Fact]
        public void PopupClosesOnItsDismissRequest()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();
                phone.StoreSetup("E1", "en", "L1");
                phone.Start();
                var main = (MainContainerView)AndroidHost.CurrentActivity;
                // Shown through the presenter as the app would, with the ShowDialoug parameter;
                // Single fails unless exactly one added popup results.
                Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest<OpenServicePopupViewModel>(new { ShowDialoug = "ShowDialoug" }));
                var popup = main.SupportFragmentManager.Fragments.OfType<OpenServicePopupView>().Single(f => f.IsAdded);

                // Yes: the view model asks the presenter to dismiss with nav = "DissmissDialoug".
                ((OpenServicePopupViewModel)popup.ViewModel).ProceedConfirmationCommand.Execute(null);

                // Both the fragment and any dialog must be gone.
                Assert.False(popup.IsAdded);
                Assert.Empty(AndroidHost.Dialogs);
            }
        }

        [Fact]
        public void StartRegistersActiveTrackingServices()
        {
            // The plug-in's container as a new process has it: nothing registered.
            typeof(IoCContainer).GetField("containerObject", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The private static field is cleared by reflection before the phone starts, so
            // Assert.Same shows that start itself registered the scheduler's shared instance.
            using (var phone = new Phone())
            {
                phone.Start();

                Assert.Same(ScanCycleScheduler.Instance, IoCContainer.RegisteredScanCycleScheduler);
            }
        }
    }
}
