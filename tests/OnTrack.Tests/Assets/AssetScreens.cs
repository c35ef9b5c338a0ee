using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Stubs.Server;

namespace OnTrack.Tests.Assets
{
    /// <summary>
    /// The asset screens as a person reaches them: stubs/Server in-process, the phone started, tech1 signed in on the login
    /// screen and the initial set-up made, then Home; a finger (tap, type, enter) on what is shown.
    /// </summary>
    public abstract class AssetScreens : IDisposable
    {
        private protected readonly Phone Phone = new Phone();
        protected readonly WebApplication Server;

        protected AssetScreens()
        {
            var started = ServerApp.StartAsync().GetAwaiter().GetResult();
            Server = started.App;
            var uri = new Uri(started.BaseUrl);
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("LOCAL_IP_KEY", uri.Host).PutString("LOCAL_PORT_KEY", uri.Port.ToString()).Commit();
            Phone.Start();
            OnTrack.OTConfiguration.CONSUMER_KEY = "test-consumer-key";
            Type("username_edit_text", "tech1");
            Type("password_edit_text", "OnTrack#1");
            Tap("login_button");
            Tap("Allow");
            Tap("Select location");
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", "Main");
            Tap("list_item");
            Tap("Select language");
            Tap("English");
            Tap("floatingbutton");
            Shows("View item");
            Quiet();
        }

        protected ServerStore Store => ServerApp.StoreOf(Server);

        /// <summary>The screen on top of the main container.</summary>
        protected MvvmCross.Droid.Support.V4.MvxFragment Top => (AndroidHost.CurrentActivity as MainContainerView)?.GetTopFragment();

        /// <summary>Waits up to ten seconds for the condition.</summary>
        protected static bool Until(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            return condition();
        }

        /// <summary>The toast on screen.</summary>
        protected static string Toast => (Acr.UserDialogs.UserDialogs.Instance as Acr.UserDialogs.ConsoleUserDialogs)?.CurrentToast?.Message;

        /// <summary>An item of the toolbar's options menu, by its number.</summary>
        protected void Menu(string item)
        {
            Until(() => AndroidHost.RunNow(() => AndroidHost.OptionsItems(AndroidHost.CurrentActivity).Any(i => i.ItemId.ToString() == item)));
            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, item));
        }

        /// <summary>The shown view with that id, else showing that text; waits for it up to ten seconds (tries of 50 ms).</summary>
        protected View Find(string name, int tries = 200)
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            for (var i = 0; i < tries; i++)
            {
                // What is on top first: the dialogs, the top screen of the main container, then the whole activity.
                var top = (AndroidHost.CurrentActivity as MainContainerView)?.GetTopFragment()?.View;
                var screens = AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView).Append(top).Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null);
                var view = AndroidHost.RunNow(() => screens.SelectMany(s => s.Descendants()).Where(v => v.IsShown)
                    .OrderBy(v => v.Id == id && id != 0 ? 0 : 1).FirstOrDefault(v => (v.Id == id && id != 0) || Shows(v) == name));
                if (view != null)
                    return view;
                Thread.Sleep(50);
            }
            return null;
        }

        protected bool Shows(string name) => Find(name) != null;

        /// <summary>A field's text, else its hint.</summary>
        static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : null;

        protected void Tap(string name)
        {
            var view = Find(name) ?? throw new ArgumentException("not shown: " + name);
            AndroidHost.RunOnUiThread(() => AndroidHost.Tap(view));
        }

        protected void Type(string id, string text)
        {
            var field = (TextView)Find(id) ?? throw new ArgumentException("not shown: " + id);
            AndroidHost.RunOnUiThread(() => field.Type(text));
        }

        protected void Enter(string id)
        {
            var field = (TextView)Find(id) ?? throw new ArgumentException("not shown: " + id);
            AndroidHost.RunOnUiThread(() => AndroidHost.Enter(field));
        }

        protected void Back() => AndroidHost.RunOnUiThread(() => AndroidHost.CurrentActivity.OnBackPressed());

        /// <summary>Whether the app's sync jobs are still running (a full pass, a screen's jobs, one job, the request queue).</summary>
        static bool Syncing()
        {
            var manager = MvvmCross.Platform.Mvx.Resolve<OnTrack.IOTJobManagerService>();
            var flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            var api = MvvmCross.Platform.Mvx.Resolve<OnTrack.ServiceAccessLayer.IAPIManagerService>();
            return (bool)api.GetType().GetField("ProcessingRequestQueue", flags).GetValue(api)
                || (bool)manager.GetType().GetProperty("IsDeltaExecutionInProgress", flags).GetValue(null)
                || (string)manager.GetType().GetField("ModuleName", flags).GetValue(manager) != ""
                || manager.GetType().GetField("mJob", flags).GetValue(manager) != null
                || manager.GetType().GetField("DeltaJob", flags).GetValue(manager) != null
                || (bool)manager.GetType().GetField("ExecuteContinuousRunningJobs_inProgress", flags).GetValue(manager);
        }

        /// <summary>Waits until no job has run for two and a half seconds (a job's completion message comes a second after
        /// it), at most half a minute.</summary>
        static void Quiet()
        {
            var quiet = 0;
            for (var i = 0; i < 600 && quiet < 50; i++, Thread.Sleep(50))
                quiet = Syncing() ? 0 : quiet + 1;
        }

        public void Dispose()
        {
            // The process ends once the jobs it started are done.
            Quiet();
            Phone.Dispose();
            Server.StopAsync().GetAwaiter().GetResult();
        }
    }
}
