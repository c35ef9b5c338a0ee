using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Stubs.Server;

namespace OnTrack.Tests.Sync
{
    /// <summary>The phone (Start/Phone) against stubs/Server started in-process, whose store the tests change as the back end would.</summary>
    sealed class ServerPhone : IAsyncDisposable
    {
        public readonly Phone Phone = new Phone();
        public WebApplication Server;
        public ServerStore Store;
        object main;

        /// <summary>Starts the server, then the phone on its login screen; a phone set up earlier (Main Warehouse, English) signs in to Home.</summary>
        public static async Task<ServerPhone> StartAsync(bool setUp = false)
        {
            var phone = new ServerPhone();
            var started = await ServerApp.StartAsync();
            phone.Server = started.App;
            phone.Store = ServerApp.StoreOf(started.App);
            phone.Phone.UseServer(started.BaseUrl);
            if (setUp)
                phone.Phone.StoreSetup("2001", "en-US", "3001");
            phone.Phone.Start();
            return phone;
        }

        /// <summary>Signs in on the login screen, to the main screen.</summary>
        public void SignInToMain()
        {
            Phone.SignIn();
            Phone.Until(() => Main?.ViewModel != null);
            main = Main.ViewModel;
        }

        public static MainContainerView Main => AndroidHost.CurrentActivity as MainContainerView;

        /// <summary>The screen of that type the current activity shows.</summary>
        public static T Showing<T>() where T : class =>
            (AndroidHost.CurrentActivity as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments.LastOrDefault(f => f.IsAdded && f is T) as T;

        public static string ToastShown => ((ConsoleUserDialogs)Mvx.Resolve<IUserDialogs>()).CurrentToast?.Message;

        public async ValueTask DisposeAsync()
        {
            // The process ends: the main screen's sync timers end with it, the transfer timer too, which outlives a logout.
            foreach (var timer in main?.GetType().GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.PropertyType.Name == "OTTimer") ?? Enumerable.Empty<PropertyInfo>())
                (timer.GetValue(main) as IDisposable)?.Dispose();
            // The jobs under way end (the server gone, their requests fail at once), and what they fire a second later lands first.
            await Server.StopAsync();
            var delta = typeof(OnTrack.Model.BackgroundJobsLayer.OTJobManagerService).GetProperty("IsDeltaExecutionInProgress", BindingFlags.NonPublic | BindingFlags.Static);
            Phone.Until(() => !(bool)delta.GetValue(null));
            await Task.Delay(1500);
            Phone.Dispose();
            OTConfiguration.CONSUMER_KEY = string.Empty;
            OTConfiguration.APPID = string.Empty;
            OTConfiguration.AM3_BASE_URL = OTConfiguration.AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER = OTConfiguration.AM3_APPLICATION_ID = string.Empty;
        }
    }
}
