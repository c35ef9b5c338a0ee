using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Tests.Start;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    /// <summary>
    /// A person at the phone: the app started as the phone starts it, pointed at stubs/Server in-process, tech1 signed in on the
    /// login screen and through the initial set-up at the main warehouse, then Home. Taps, typing and the keyboard's action go to
    /// the view on top with that id or text, as the host's lines do; what the app writes (toasts) is kept.
    /// </summary>
    public abstract class TransferScreens : IAsyncLifetime
    {
        protected WebApplication Server;
        Phone phone;
        readonly StringWriter output = new StringWriter();
        TextWriter console;

        protected ServerStore Store => ServerApp.StoreOf(Server);

        /// <summary>The app's database.</summary>
        protected static IDBManagerService Db => Mvx.Resolve<IDBManagerService>();

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            Server = started.App;
            var uri = new Uri(started.BaseUrl);
            await BeforeSignIn(started.BaseUrl);
            phone = new Phone();
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("LOCAL_IP_KEY", uri.Host).PutString("LOCAL_PORT_KEY", uri.Port.ToString()).Commit();
            console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(output));
            phone.Start();
            // The consumer key a try's "key" line holds: the encrypted configuration is not in the sources.
            OnTrack.OTConfiguration.CONSUMER_KEY = "testkey";
            Type("username_edit_text", "tech1");
            Type("password_edit_text", "OnTrack#1");
            Tap("login_button");
            await TapWhenShown("Postpone", 30);
            await TapWhenShown("Select location");
            await Search("LOC-WH01");
            Assert.True(await Until(() => Find("Select location") == null && Find(SearchBar) == null));
            await TapWhenShown("Select language");
            await TapWhenShown("English");
            Assert.True(await Until(() => Find("Select language") == null && Find(SearchBar) == null));
            Tap("floatingbutton");
            // Home, under the walkthrough of what is new the first time in the process.
            Assert.True(await Until(() => Find("current_location") != null, 30));
            if (await Until(() => Find("nexttextview") != null, 3))
            {
                Tap("nexttextview");
                await TapWhenShown("nexttextview");
                Assert.True(await Until(() => Find("nexttextview") == null));
            }
        }

        /// <summary>What happens on the server before tech1 signs in.</summary>
        protected virtual Task BeforeSignIn(string baseUrl) => Task.CompletedTask;

        public async Task DisposeAsync()
        {
            // The sign-in's sync ends before the process does, so it reaches into no later one.
            var syncing = typeof(OnTrack.Model.BackgroundJobsLayer.OTJobManagerService).GetProperty("IsDeltaExecutionInProgress", BindingFlags.NonPublic | BindingFlags.Static);
            await Until(() => !(bool)syncing.GetValue(null), 30);
            // Work the app has put off for a moment (delayed messages) lands before the process ends.
            await Task.Delay(1500);
            phone.Dispose();
            Console.SetOut(console);
            await Server.StopAsync();
        }

        /// <summary>What the app wrote since it started (its toasts and dialogs).</summary>
        protected string Output => output.ToString();

        /// <summary>Shown views, those on top first: a frame's later child (a screen added over another) covers the earlier ones.</summary>
        static IEnumerable<View> TopFirst(View view)
        {
            yield return view;
            if (!(view is ViewGroup group))
                yield break;
            var children = Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt);
            foreach (var child in group is FrameLayout ? children.Reverse() : children)
                foreach (var inner in TopFirst(child))
                    yield return inner;
        }

        /// <summary>The view on top with that id, else the one showing that text or hint (dialogs first).</summary>
        protected static View Find(string name)
        {
            int id = AndroidHost.GetIdentifier(name, "id");
            var screens = AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView).Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null);
            var shown = screens.SelectMany(TopFirst).Where(v => v.IsShown).ToList();
            return shown.FirstOrDefault(v => id != 0 && v.Id == id)
                ?? shown.FirstOrDefault(v => v is TextView t && (t.Text == name || (string.IsNullOrEmpty(t.Text) && t.Hint == name)));
        }

        protected static void Tap(string name) => AndroidHost.RunOnUiThread(() => AndroidHost.Tap(Find(name) ?? throw new ArgumentException("nothing shown as " + name)));

        /// <summary>A tap once the view shows, waiting at most the given seconds.</summary>
        protected static async Task TapWhenShown(string name, int seconds = 10)
        {
            Assert.True(await Until(() => Find(name) != null, seconds), name + " is not shown");
            Tap(name);
        }

        protected static void Type(string name, string text) => AndroidHost.RunOnUiThread(() => ((TextView)Find(name)).Type(text));

        protected static void Enter(string name) => AndroidHost.RunOnUiThread(() => AndroidHost.Enter((TextView)Find(name)));

        const string SearchBar = "CiSearchSelectEditText_baseListFragmentSearchBar";

        /// <summary>A code typed into the list screen's search bar, then the keyboard's action, as a person does once the
        /// screen is up (its tabs laid out).</summary>
        protected static async Task Search(string code)
        {
            Assert.True(await Until(() => Find(SearchBar) != null));
            await Task.Delay(500);
            Type(SearchBar, code);
            Enter(SearchBar);
        }

        /// <summary>An item of the toolbar's options menu, by its number or title, once it is shown.</summary>
        protected static async Task Menu(string name)
        {
            Assert.True(await Until(() => AndroidHost.OptionsItems(AndroidHost.CurrentActivity).Any(i => i.ItemId.ToString() == name || i.Title == name)));
            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, name));
        }

        /// <summary>Polls until the condition holds, at most the given seconds.</summary>
        protected static async Task<bool> Until(Func<bool> condition, int seconds = 10)
        {
            for (var i = 0; i < seconds * 20; i++)
            {
                if (condition())
                    return true;
                await Task.Delay(50);
            }
            return condition();
        }
    }
}
