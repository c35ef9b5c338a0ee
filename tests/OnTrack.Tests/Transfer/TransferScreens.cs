using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Stubs.Server;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Transfer
{
    /// <summary>
    /// A person at the phone: the app started as the phone starts it against stubs/Server in-process, tech1 signed in on the
    /// login screen with the set-up done at the main warehouse, the release notes paged through, then Home. What the app
    /// writes (its toasts) is kept.
    /// </summary>
    public abstract class TransferScreens : IAsyncLifetime
    {
        protected WebApplication Server;
        private protected Phone Phone;
        readonly StringWriter output = new StringWriter();
        TextWriter console;

        protected ServerStore Store => ServerApp.StoreOf(Server);

        /// <summary>The app's database.</summary>
        protected static IDBManagerService Db => Mvx.Resolve<IDBManagerService>();

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            Server = started.App;
            await BeforeSignIn(started.BaseUrl);
            console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(output));
            Phone = new Phone();
            Phone.UseServer(started.BaseUrl);
            Phone.StoreSetup("2001", "en-US", "3001");
            Phone.Start();
            Phone.SignIn();
            Phone.Tap(Id.nexttextview, AppResources.next);
            Phone.Tap(Id.nexttextview, AppResources.done);
            Assert.True(Phone.Until(() => (AndroidHost.CurrentActivity as MainContainerView)?.GetTopFragment() is HomeView));
            // The first sync brings the locations.
            Assert.True(Phone.Until(() => Db.GetRecordsCount<OnTrack.DataLayer.DBLocations>(null, null, null) > 0));
        }

        /// <summary>What happens on the server before tech1 signs in.</summary>
        protected virtual Task BeforeSignIn(string baseUrl) => Task.CompletedTask;

        public async Task DisposeAsync()
        {
            Phone.Dispose();
            Console.SetOut(console);
            await Server.StopAsync();
        }

        /// <summary>What the app wrote since it started (its toasts and dialogs).</summary>
        protected string Output => output.ToString();

        /// <summary>Whether the screen on top shows that text (the texts it shows, if not).</summary>
        protected void Sees(string text)
        {
            if (!Phone.Until(() => Phone.Find(0, text) != null))
                Assert.Fail(text + " is not shown: " + AndroidHost.RunNow(() => string.Join(" | ",
                    ((AndroidHost.CurrentActivity as MainContainerView)?.GetTopFragment()?.View?.Descendants() ?? Enumerable.Empty<Android.Views.View>()).OfType<TextView>().Select(t => t.Text))));
        }

        /// <summary>A code typed into the list screen's search bar, then the keyboard's action, as a person does once the
        /// screen is up (its tabs laid out).</summary>
        protected void Search(string code)
        {
            TextView bar = null;
            Assert.True(Phone.Until(() => (bar = (TextView)Phone.Find(Id.CiSearchSelectEditText_baseListFragmentSearchBar)) != null));
            // What the screen still sets up as it opens may clear the field: the person looks before pressing the key.
            for (var tries = 0; tries < 3 && bar.Text != code; tries++)
            {
                Thread.Sleep(500);
                Phone.Type(Id.CiSearchSelectEditText_baseListFragmentSearchBar, code);
                Thread.Sleep(300);
            }
            AndroidHost.RunOnUiThread(() => AndroidHost.Enter(bar));
        }

        /// <summary>An item of the toolbar's options menu, by its number, once it is shown.</summary>
        protected static void Menu(string item)
        {
            Assert.True(Phone.Until(() => AndroidHost.OptionsItems(AndroidHost.CurrentActivity).Any(i => i.ItemId.ToString() == item)));
            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, item));
        }
    }
}
