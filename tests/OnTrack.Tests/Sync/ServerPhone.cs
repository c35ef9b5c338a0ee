using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Views;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Stubs.Server;

namespace OnTrack.Tests.Sync
{
    /// <summary>
    /// The phone pointed at stubs/Server (started in-process) through its local-server preferences, driven as a person drives it:
    /// views found by id or shown text (dialogs first), tapped and typed into on the UI thread.
    /// </summary>
    sealed class ServerPhone : IAsyncDisposable
    {
        public readonly Phone Phone = new Phone();
        public WebApplication Server;
        public ServerStore Store;

        /// <summary>Starts the server, then the phone on its login screen.</summary>
        public static async Task<ServerPhone> StartAsync()
        {
            var phone = new ServerPhone();
            var started = await ServerApp.StartAsync();
            phone.Server = started.App;
            phone.Store = ServerApp.StoreOf(started.App);
            var uri = new Uri(started.BaseUrl);
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("LOCAL_IP_KEY", uri.Host).PutString("LOCAL_PORT_KEY", uri.Port.ToString()).Commit();
            phone.Phone.Start();
            // The consumer key lives only in the hidden configuration; a try holds one the same way.
            OTConfiguration.CONSUMER_KEY = "testkey";
            return phone;
        }

        object main;

        /// <summary>Signs in from the login screen and answers the background scanning question.</summary>
        public async Task SignInAsync()
        {
            Type("username_edit_text", "tech1");
            Type("password_edit_text", "OnTrack#1");
            Tap("login_button");
            await Until(() => Shown("Postpone") != null);
            main = Main.ViewModel;
            Tap("Postpone");
        }

        /// <summary>The shown view (dialogs first) with that resource id, else the one showing that text.</summary>
        public static View Shown(string name)
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            return AndroidHost.RunNow(() => AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView).Append(AndroidHost.CurrentActivity?.Window.DecorView)
                .Where(v => v != null).SelectMany(s => s.Descendants()).Where(v => v.IsShown)
                .FirstOrDefault(v => (id != 0 && v.Id == id) || (v is TextView t && (t.Text == name || string.IsNullOrEmpty(t.Text) && t.Hint == name))));
        }

        public static void Tap(View view) => AndroidHost.RunNow(() => { AndroidHost.Tap(view); return true; });

        /// <summary>A tap on what is shown as name, once the screen shows it (within ten seconds).</summary>
        public static void Tap(string name)
        {
            View view = null;
            for (int i = 0; i < 100 && (view = Shown(name)) == null; i++)
                System.Threading.Thread.Sleep(100);
            Tap(view ?? throw new InvalidOperationException("nothing shown as " + name));
        }

        public static void Type(string name, string text)
        {
            var field = (TextView)Shown(name) ?? throw new InvalidOperationException("nothing shown as " + name);
            AndroidHost.RunNow(() => { field.Type(text); return true; });
        }

        /// <summary>The fragment of that type the current activity shows.</summary>
        public static T Showing<T>() where T : class =>
            (AndroidHost.CurrentActivity as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments.LastOrDefault(f => f.IsAdded && f is T) as T;

        public static MainContainerView Main => (MainContainerView)AndroidHost.CurrentActivity;

        public static string ToastShown => ((ConsoleUserDialogs)Mvx.Resolve<IUserDialogs>()).CurrentToast?.Message;

        /// <summary>Waits (up to the seconds given) for what the app does in the background.</summary>
        public static async Task<bool> Until(Func<bool> done, int seconds = 60)
        {
            for (int i = 0; i < seconds * 10 && !done(); i++)
                await Task.Delay(100);
            return done();
        }

        public async ValueTask DisposeAsync()
        {
            // The process ends: the main screen's sync timers (the transfer timer outlives a logout) end with it, the jobs under
            // way end (the server gone, their requests fail at once) and what they fired a moment later lands first.
            foreach (var timer in main?.GetType().GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.PropertyType.Name == "OTTimer") ?? Enumerable.Empty<PropertyInfo>())
                (timer.GetValue(main) as IDisposable)?.Dispose();
            await Server.StopAsync();
            var delta = typeof(OnTrack.Model.BackgroundJobsLayer.OTJobManagerService).GetProperty("IsDeltaExecutionInProgress", BindingFlags.NonPublic | BindingFlags.Static);
            await Until(() => !(bool)delta.GetValue(null), 10);
            await Task.Delay(1500);
            Phone.Dispose();
            // The active-tracking plug-in's database connection (opened by sign-in) ends with it too.
            var create = typeof(Plugin.ActiveTracking.DatabaseManager).GetMethod("CreateDatabaseManager", BindingFlags.NonPublic | BindingFlags.Static);
            typeof(Plugin.ActiveTracking.DatabaseManager).GetField("databaseManager", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new Lazy<Plugin.ActiveTracking.DatabaseManager>(() => (Plugin.ActiveTracking.DatabaseManager)create.Invoke(null, null), System.Threading.LazyThreadSafetyMode.PublicationOnly));
            OTConfiguration.CONSUMER_KEY = string.Empty;
            OTConfiguration.APPID = string.Empty;
            // So do the BLE features the signed-in user's modules switched on.
            OnTrack.Utility.OTConstants.ShowBLEFeatures = default;
        }
    }
}
