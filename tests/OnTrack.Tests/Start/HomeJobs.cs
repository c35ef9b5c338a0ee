using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Droid.Code.Views.General.Walkthrough;
using OnTrack.Droid.Views;
using Stubs.Server;
using Id = OnTrack.Droid.Resource.Id;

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
            string baseUrl;
            (Server, baseUrl) = await ServerApp.StartAsync();
            Prepare(Store);
            Phone = new Phone();
            Phone.UseServer(baseUrl);
            Phone.Start();
            Phone.SignIn();
            Phone.Tap(AppResources.postpone);
            Phone.Tap(Id.label_tf_textfield, AppResources.select_location);
            Phone.Type(Id.CiSearchSelectEditText_baseListFragmentSearchBar, "Main");
            Phone.Until(() => ((TextView)Phone.Find(Id.list_item)).Text.StartsWith("Main Warehouse"));
            Phone.Tap(Id.list_item);
            Phone.Tap(Id.label_tf_textfield, AppResources.select_language);
            Phone.Tap(Id.list_item, "English");
            Phone.Tap(Id.floatingbutton);
            Phone.Until(() => Fragment<HomeView>() != null);
            // The release notes over Home after the first sign-in, read to their end.
            for (var wait = 0; wait < 20 && Fragment<WalkthroughView>() == null; wait++)
                Thread.Sleep(100);
            for (var page = 0; page < 5 && Fragment<WalkthroughView>() != null; page++)
                Phone.Tap(Id.nexttextview);
            // The sync after the set-up is done once its last job has stored the asset statuses.
            Phone.Until(() => Mvx.Resolve<IDBManagerService>().GetRecordsCount<AssetStatusType>(null, null, null) > 0);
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

        /// <summary>Whether a view with that text or hint shows, once the app has made it.</summary>
        protected bool Sees(string text) => Phone.Until(() => Shows(text));

        /// <summary>Whether a view with that text or hint shows now.</summary>
        protected bool Shows(string text)
        {
            try { return Phone.Find(0, text) != null; }
            catch (System.ArgumentException) { return false; }
        }

        /// <summary>The toolbar's options-menu item at that place, selected through the activity.</summary>
        protected static void TapMenu(int place) => AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, place.ToString()));

        /// <summary>The fragment of type T shown on the main screen, if any.</summary>
        protected static T Fragment<T>() where T : Android.Support.V4.App.Fragment => AndroidHost.RunNow(() =>
            (AndroidHost.CurrentActivity as MainContainerView)?.SupportFragmentManager.Fragments.OfType<T>().LastOrDefault(f => f.IsAdded));
    }
}
