/*
 * Drives the login activity on a simulated phone against an in-process stub server. The server is
 * started fresh for each test through IAsyncLifetime, so every test sees its own seeded store.
 * Each test creates a Phone, points it at the server's URL, starts the app and acts through taps
 * and typing, then polls with Phone.Until because screens change asynchronously. Toast captures a
 * message by comparing the console dialogs' current toast before and after an action. Shown lists
 * the fragments still added to the login activity.
 */
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Views.InputMethods;
using Android.Widget;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using Stubs.Server;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Start
{
    /// <summary>The login screen's jobs, against stubs/Server in-process: sign-in, its own checks, legal and licence.</summary>
    public class LoginTests : IAsyncLifetime
    {
        /// <summary>
        /// Set by InitializeAsync before each test and stopped in DisposeAsync;
        /// ServerApp.StoreOf(server) reaches the store on it, so edits there change the data the
        /// phone signs in against.
        /// </summary>
        Microsoft.AspNetCore.Builder.WebApplication server;
        string baseUrl;

        public async Task InitializeAsync() => (server, baseUrl) = await ServerApp.StartAsync();

        public Task DisposeAsync() => server.StopAsync();

        [Fact]
        public void SignInOpensTheInitialSetup()
        {
            using (var phone = new Phone())
            {
                phone.UseServer(baseUrl);
                phone.Start();

                phone.SignIn();

                Assert.True(Phone.Until(() => AndroidHost.CurrentActivity is MainContainerView main && main.HasWindowFocus
                    && main.SupportFragmentManager.Fragments.Any(f => f.IsAdded && f is InitialSetupView)));
            }
        }

        /// <summary>A user whose employee record lists no role signs in all the same.</summary>
        [Fact]
        public void SignInWithoutRolesOpensTheInitialSetup()
        {
            // Empties tech1's role list in the store before the phone starts, so sign-in meets an
            // employee with no roles.
            ServerApp.StoreOf(server).Change("users", u => (string)u["loginId"] == "tech1", u => u["employee"]["getRoleResponses"] = new Newtonsoft.Json.Linq.JArray());
            using (var phone = new Phone())
            {
                phone.UseServer(baseUrl);
                phone.Start();

                phone.SignIn();

                Assert.True(Phone.Until(() => AndroidHost.CurrentActivity is MainContainerView main
                    && main.SupportFragmentManager.Fragments.Any(f => f.IsAdded && f is InitialSetupView)));
            }
        }

        [Fact]
        public void LoginRefusesAnEmptyPasswordAndWrongOnesAndLocksAfterFive()
        {
            using (var phone = new Phone())
            {
                phone.UseServer(baseUrl);
                phone.Start();
                phone.Type(Id.username_edit_text, "tech1");

                // Pressing Done on the password field with no password typed must raise the
                // empty-password toast rather than a server answer.
                Assert.Equal(AppResources.please_enter_password, Toast(() =>
                    AndroidHost.RunOnUiThread(() => ((TextView)phone.Find(Id.password_edit_text)).OnEditorAction(ImeAction.Done))));
                // Four wrong passwords each get the plain invalid-credentials toast. The fifth
                // gets the lockout message formatted with 15. After that even a SignIn with no
                // argument gets the same lockout, and the login activity stays current.
                for (var i = 0; i < 4; i++)
                    Assert.Equal(AppResources.invalid_username_or_password, Toast(() => phone.SignIn("wrong")));
                Assert.Equal(string.Format(AppResources.Server_Msg_1, 15), Toast(() => phone.SignIn("wrong")));
                Assert.Equal(string.Format(AppResources.Server_Msg_1, 15), Toast(() => phone.SignIn()));
                Assert.IsType<LoginView>(AndroidHost.CurrentActivity);
            }
        }

        [Fact]
        public void LegalOpensTheLicenceAndBackReturns()
        {
            using (var phone = new Phone())
            {
                var login = (LoginView)phone.Start();

                // Opens the legal fragment, then the licence web view from it; each Back pops one
                // fragment until none is added and the login activity is still current.
                phone.Tap(Id.legal_text);
                phone.Tap(Id.label_textview, AppResources.licenses);
                Assert.Equal(new[] { typeof(LegalView), typeof(LicenceWebView) }, Shown(login));
                phone.Back();
                Assert.Equal(new[] { typeof(LegalView) }, Shown(login));
                phone.Back();

                Assert.Empty(Shown(login));
                Assert.Same(login, AndroidHost.CurrentActivity);
            }
        }

        /// <summary>
        /// Filters to added fragments, so popped ones drop out of the comparison.
        /// </summary>
        static System.Type[] Shown(LoginView login) => login.SupportFragmentManager.Fragments.Where(f => f.IsAdded).Select(f => f.GetType()).ToArray();

        /// <summary>The toast the action shows.</summary>
        static string Toast(System.Action action)
        {
            // The cast holds only where the dialogs instance is the console implementation. The
            // toast before the action is kept so a toast left from an earlier step is not taken
            // for the new one; the wait below needs a different, non-null toast.
            var dialogs = (ConsoleUserDialogs)UserDialogs.Instance;
            var before = dialogs.CurrentToast;
            action();
            Assert.True(Phone.Until(() => dialogs.CurrentToast != null && dialogs.CurrentToast != before));
            return dialogs.CurrentToast.Message;
        }
    }
}
