/*
 * Signs in on a simulated phone against the stub server and checks what can be reached from Home:
 * the tiles and side-menu entries, the release notes, log out, and Identify with the network off.
 * xUnit makes a new instance for each test, so each test gets its own server through
 * InitializeAsync and DisposeAsync, and its own Phone disposed by using. SignInToHome leaves the
 * release notes on top of Home, and PastReleaseNotes closes them. Top and Menu read and drive the
 * main container's fragments and its side menu.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;
using OnTrack.Droid;
using OnTrack.Droid.Code.Views.General.Walkthrough;
using OnTrack.Droid.Views;
using Stubs.Server;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Start
{
    /// <summary>What a person does from Home: its tiles and side menu, the release notes, log out.</summary>
    public class HomeTests : IAsyncLifetime
    {
        Microsoft.AspNetCore.Builder.WebApplication server;
        string baseUrl;

        public async Task InitializeAsync() => (server, baseUrl) = await ServerApp.StartAsync();

        public Task DisposeAsync() => server.StopAsync();

        [Fact]
        public void TilesAndSideMenuEntriesOpenTheirScreens()
        {
            using (var phone = new Phone())
            {
                SignInToHome(phone);
                PastReleaseNotes(phone);

                // Each tile's label is paired with the view it should open. After each tile, the
                // side menu's home entry must bring Home back before the next tile is tried.
                foreach (var (tile, screen) in new[] { (AppResources.add_item, typeof(AddItemView)), (AppResources.field_request, typeof(FieldRequestView)),
                    (AppResources.check_inventory, typeof(LocationSelectionView)), (AppResources.view_item, typeof(ViewItemView)), (AppResources.settings, typeof(SettingsView)) })
                {
                    phone.Tap(Id.title, tile);
                    // The tile label is the assertion's message, so a failure names the tile that
                    // did not open its screen.
                    Assert.True(Phone.Until(() => Top()?.GetType() == screen), tile);
                    Menu(phone, AppResources.home);
                    Assert.True(Phone.Until(() => Top() is HomeView));
                }
                Menu(phone, AppResources.unsynced_data);
                Assert.True(Phone.Until(() => Top() is UnsyncView));

                // From the Transfer screen a side-menu entry lands on its screen, which stays.
                Menu(phone, AppResources.transfer);
                Assert.True(Phone.Until(() => Top() is TransferCartView));
                Menu(phone, AppResources.settings);
                Assert.True(Phone.Until(() => Top() is SettingsView));
                // Waits a second and checks again, so a screen that opened and then switched away
                // fails the test.
                System.Threading.Thread.Sleep(1000);
                Assert.IsType<SettingsView>(Top());
            }
        }

        [Fact]
        public void ReleaseNotesPageThroughAndClose()
        {
            using (var phone = new Phone())
            {
                SignInToHome(phone);
                Assert.True(Phone.Until(() => Top() is WalkthroughView));

                PastReleaseNotes(phone);
                // Closing the notes must set, in OTPreferences, the flag that marks these release
                // notes as shown.
                Assert.True(AndroidHost.GetSharedPreferences("OTPreferences").GetBoolean("WalkthroughShown_ReleaseNotesWalkthrough", false));
            }
        }

        [Fact]
        public void LogOutReturnsToLogin()
        {
            using (var phone = new Phone())
            {
                SignInToHome(phone);

                Menu(phone, AppResources.logout);
                // Log out asks for confirmation, and its button text is matched in upper case.
                phone.Tap(Id.confirm_button_id, AppResources.logout.ToUpper());

                Assert.True(Phone.Until(() => AndroidHost.CurrentActivity is LoginView));
                // Logging out must also clear the static Cirrus access token.
                Assert.Null(Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken);
            }
        }

        [Fact]
        public void IdentifyWaitsForThePhonesNetwork()
        {
            using (var phone = new Phone())
            {
                SignInToHome(phone);
                PastReleaseNotes(phone);
                var network = Android.Net.ConnectivityManager.Phone;
                try
                {
                    // Airplane mode: the app hears of it through its connectivity receiver, and Home's Identify is off.
                    AndroidHost.RunOnUiThread(() => network.Switch(false));
                    phone.Tap(Id.title, AppResources.identify_item);
                    // Gives a tap that did open Identify time to do so, before checking that Home
                    // is still on top.
                    System.Threading.Thread.Sleep(1000);
                    Assert.IsType<HomeView>(Top());
                }
                finally
                {
                    // Turned back on in finally so a failed assertion cannot leave the network
                    // off. The second tap below must then open Identify.
                    AndroidHost.RunOnUiThread(() => network.Switch(true));
                }
                phone.Tap(Id.title, AppResources.identify_item);
                // Identify is looked for among all fragments of the single main container, not
                // only as the top one.
                Assert.True(Phone.Until(() => AndroidHost.Activities.OfType<MainContainerView>().Single().SupportFragmentManager.Fragments.Any(f => f is IdentifyView)));
            }
        }

        /// <summary>Sign-in on a phone whose set-up is done: Home, with the release notes of a new version over it.</summary>
        void SignInToHome(Phone phone)
        {
            phone.UseServer(baseUrl);
            // Stores a finished setup for user 2001 with locale en-US and location 3002, so
            // sign-in lands on Home.
            phone.StoreSetup("2001", "en-US", "3002");
            phone.Start();
            phone.SignIn();
        }

        /// <summary>The release notes paged through and closed: Home shows.</summary>
        static void PastReleaseNotes(Phone phone)
        {
            // The notes have two pages: Next turns the page, then Done closes them.
            phone.Tap(Id.nexttextview, AppResources.next);
            phone.Tap(Id.nexttextview, AppResources.done);
            Assert.True(Phone.Until(() => Top() is HomeView));
        }

        /// <summary>The screen on top of the main container.</summary>
        static Android.Support.V4.App.Fragment Top() => (AndroidHost.CurrentActivity as MainContainerView)?.SupportFragmentManager.Fragments.LastOrDefault(f => f.IsAdded);

        /// <summary>A tap on a side-menu entry.</summary>
        static void Menu(Phone phone, string entry)
        {
            // The side menu is searched anew through OnView for a title view whose text equals the
            // entry, and that view is tapped through AndroidHost.Tap.
            Phone.OnView(() => phone.Find(Id.elvSideMenu).Descendants().First(v => v.Id == Id.title && ((TextView)v).Text == entry), AndroidHost.Tap);
        }
    }
}
