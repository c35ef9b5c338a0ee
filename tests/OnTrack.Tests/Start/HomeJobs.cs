using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Droid;
using OnTrack.Droid.Code.Views.General.Walkthrough;
using OnTrack.Droid.Views;
using Stubs.Server;
using static OnTrack.Tests.Start.Person;

namespace OnTrack.Tests.Start
{
    /// <summary>
    /// Jobs a person starts on Home: stubs/Server in-process, the Phone pointed at it, tech1 signed in on the login screen,
    /// background scanning postponed, the set-up done (Main Warehouse, English), the release notes read and the sync done.
    /// </summary>
    public abstract class HomeJobs : Xunit.IAsyncLifetime
    {
        protected WebApplication Server;
        private protected Phone Phone;

        protected ServerStore Store => ServerApp.StoreOf(Server);

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            Server = started.App;
            Prepare(Store);
            var uri = new Uri(started.BaseUrl);
            Phone = new Phone();
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("LOCAL_IP_KEY", uri.Host).PutString("LOCAL_PORT_KEY", uri.Port.ToString()).Commit();
            Phone.Start();
            // The consumer key only the hidden configuration holds, as a try's key line gives it.
            OTConfiguration.CONSUMER_KEY = "testkey";
            Type("username_edit_text", "tech1");
            Type("password_edit_text", "OnTrack#1");
            Tap("login_button");
            await Sees("Postpone");
            Tap("Postpone");
            await Sees("Select location");
            Tap("Select location");
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", "Main");
            await Until(() => (Find("list_item", false) as TextView)?.Text.StartsWith("Main Warehouse") == true);
            Tap("list_item");
            Tap("Select language");
            Tap("English");
            Tap("floatingbutton");
            await Until(() => Fragment<HomeView>() != null);
            // The release notes over Home (after the first sign-in), read to their end.
            await Until(() => Fragment<WalkthroughView>() != null, 2);
            for (var page = 0; page < 5 && Fragment<WalkthroughView>() != null; page++)
                Tap("nexttextview");
            // The sync after the set-up is done once its last job has stored the asset statuses.
            await Until(() => Mvx.Resolve<IDBManagerService>().GetRecordsCount<AssetStatusType>(null, null, null) > 0);
        }

        /// <summary>What the server holds before the person signs in.</summary>
        protected virtual void Prepare(ServerStore store)
        {
        }

        public async Task DisposeAsync()
        {
            // The app's last messages after its jobs (a second after each) go out before its process ends.
            await Task.Delay(1500);
            Phone.Dispose();
            await Server.StopAsync();
        }

        /// <summary>The fragment of type T shown on top of the main screen, if any.</summary>
        protected static T Fragment<T>() where T : Android.Support.V4.App.Fragment => AndroidHost.RunNow(() =>
            (AndroidHost.CurrentActivity as MainContainerView)?.SupportFragmentManager.Fragments.OfType<T>().LastOrDefault(f => f.IsAdded));
    }
}
