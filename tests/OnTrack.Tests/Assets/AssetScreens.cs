using System;
using System.Linq;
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
    /// screen and the initial set-up made (Main Warehouse; the language the phone's own, English), then Home; a finger on what is shown, named by its id,
    /// else by its text or hint.
    /// </summary>
    public abstract class AssetScreens : IDisposable
    {
        private protected readonly Phone Phone = new Phone();
        protected readonly WebApplication Server;

        protected AssetScreens()
        {
            var started = ServerApp.StartAsync().GetAwaiter().GetResult();
            Server = started.App;
            Phone.UseServer(started.BaseUrl);
            Phone.Start();
            Phone.SignIn();
            Tap("Allow");
            Tap("Select location");
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", "Main");
            Tap("list_item");
            Tap("floatingbutton");
            Shows("View item");
        }

        protected ServerStore Store => ServerApp.StoreOf(Server);

        /// <summary>The screen on top of the main container.</summary>
        protected MvvmCross.Droid.Support.V4.MvxFragment Top => (AndroidHost.CurrentActivity as MainContainerView)?.GetTopFragment();

        protected static bool Until(Func<bool> condition) => Phone.Until(condition);

        /// <summary>The toast on screen.</summary>
        protected static string Toast => (Acr.UserDialogs.UserDialogs.Instance as Acr.UserDialogs.ConsoleUserDialogs)?.CurrentToast?.Message;

        /// <summary>The view a person sees now with that id, else with that text or hint; null if none.</summary>
        protected View Seen(string name)
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            try { return AndroidHost.RunNow(() => Phone.Find(id, id == 0 ? name : null)); }
            catch (ArgumentException) { return null; }
        }

        protected bool Shows(string name) => Until(() => Seen(name) != null);

        protected void Tap(string name)
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            Phone.Tap(id, id == 0 ? name : null);
        }

        protected void Type(string name, string text)
        {
            Shows(name);
            var field = (TextView)Seen(name) ?? throw new ArgumentException("not shown: " + name);
            AndroidHost.RunOnUiThread(() => field.Type(text));
        }

        protected void Enter(string name)
        {
            var field = (TextView)Seen(name) ?? throw new ArgumentException("not shown: " + name);
            AndroidHost.RunOnUiThread(() => AndroidHost.Enter(field));
        }

        protected void Back() => Phone.Back();

        /// <summary>An item of the toolbar's options menu, by its number.</summary>
        protected void Menu(string item)
        {
            Until(() => AndroidHost.RunNow(() => AndroidHost.OptionsItems(AndroidHost.CurrentActivity).Any(i => i.ItemId.ToString() == item)));
            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, item));
        }

        public void Dispose()
        {
            Phone.Dispose();
            Server.StopAsync().GetAwaiter().GetResult();
        }
    }
}
