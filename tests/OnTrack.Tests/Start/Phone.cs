using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Views;
using Android.Widget;
using Keystore.Plugin;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform.IoC;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using Plugin.CirrusAuthenticator;
using Plugin.Settings;
using SQLite.Net;
using SQLite.Net.Platform.XamarinAndroid;

namespace OnTrack.Tests.Start
{
    /// <summary>
    /// The program started as the phone starts it (MainApplication, then the launcher activity), in a data folder of its own.
    /// Dispose ends that process: the host, the Mvx container and the folders are put back as they were.
    /// </summary>
    sealed class Phone : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "ontrack-start-" + Guid.NewGuid().ToString("N"));
        readonly string settingsFolder = CrossSettings.Folder, keystoreFolder = CrossKeystore.Folder;
        readonly string dataDir = Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR"), documents = Environment.GetEnvironmentVariable("XDG_DOCUMENTS_DIR");

        public Phone()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("ONTRACK_DATA_DIR", folder);
            CrossSettings.Folder = folder;
            CrossKeystore.Folder = folder;
            AndroidHost.Reset();
            CirrusAuthenticator.Logout();
            ForgetUser();
        }

        /// <summary>An account as the sign-in plug-in keeps it after a sign-in.</summary>
        public void StoreAccount()
        {
            CrossSettings.Current.AddOrUpdateValue("CirrusAccount", JsonConvert.SerializeObject(new Account { Username = "tech1", AccessToken = "token-1" }));
        }

        /// <summary>The user's set-up as the app keeps it: the login, employee and tenant ids in the preferences, locale and location in
        /// its settings row.</summary>
        public void StoreSetup(string employeeId, string locale, string locationId)
        {
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("EmployeeId", employeeId).PutString("LoginId", "tech1").PutString("TenantId", "T100").Commit();
            AndroidHost.Dir("files");
            using (var db = new SQLiteConnection(new SQLitePlatformAndroid(), DatabaseFile))
            {
                db.CreateTable<DBSettings>();
                db.Insert(new DBSettings { EmployeeID = employeeId, UserName = "tech1", Locale = locale, LocationID = locationId });
            }
        }

        public Activity Start()
        {
            AndroidHost.ResourceClass = typeof(OnTrack.Droid.Resource);
            AndroidHost.ResourceDirectory = Path.Combine(RepoRoot(), "007_OnTrackDroid", "Resources");
            AndroidHost.Start(typeof(MainApplication));
            return AndroidHost.StartLauncher(typeof(MainApplication).Assembly);
        }

        public string DatabaseFile => Path.Combine(folder, "data", "files", "OTSQLite.db3");

        /// <summary>The app's local-server setting pointed at a server (stubs/Server) and the consumer key sign-in needs.</summary>
        public void UseServer(string baseUrl)
        {
            var uri = new Uri(baseUrl);
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("LOCAL_IP_KEY", uri.Host).PutString("LOCAL_PORT_KEY", uri.Port.ToString()).Commit();
            consumerKey = "test-consumer-key";
        }

        string consumerKey;

        /// <summary>The shown view with that id (any, if 0) and text or hint (any, if null) that a person sees: on the top dialog,
        /// else on the screen added last or on the activity around the screens.</summary>
        public View Find(int id, string text = null) => Shown(id, text) ?? throw new ArgumentException("no view shown with id " + AndroidHost.GetResourceName(id) + " " + text);

        static View Shown(int id, string text)
        {
            var activity = AndroidHost.CurrentActivity;
            var dialog = AndroidHost.Dialogs.LastOrDefault();
            var screens = (activity as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments
                .Where(f => f.IsAdded && f.View != null && !(f is Android.Support.V4.App.DialogFragment)).Select(f => f.View).ToList();
            var seen = dialog != null ? dialog.Window.DecorView.Descendants() : activity == null ? Enumerable.Empty<View>()
                : (screens?.LastOrDefault()?.Descendants() ?? Enumerable.Empty<View>()).Concat(activity.Window.DecorView.Descendants()
                    .Where(v => screens == null || !screens.Any(s => s.Descendants().Contains(v))));
            return seen.FirstOrDefault(v => (v.Id == id || id == 0) && v.IsShown && (text == null || Shows(v) == text));
        }

        /// <summary>A field's text, else its hint.</summary>
        static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : null;

        /// <summary>A tap on the view once it shows, as a person waits for it.</summary>
        public void Tap(int id, string text = null) => OnView(() => Shown(id, text), AndroidHost.Tap, "no view shown with id " + AndroidHost.GetResourceName(id) + " " + text);

        public void Tap(string text) => Tap(0, text);

        /// <summary>The Back key on a screen without a dialog.</summary>
        public void Back() => AndroidHost.RunOnUiThread(() => AndroidHost.CurrentActivity.OnBackPressed());

        public void Type(int id, string text) => OnView(() => Shown(id, null), v => ((TextView)v).Type(text), "no view shown with id " + AndroidHost.GetResourceName(id));

        /// <summary>What a person does to a view once it shows, once: the view is looked for and acted on in one step of the UI
        /// thread, as the phone hands a touch to the view under the finger at that moment (a view seen a moment earlier may since
        /// have been replaced, or not be set up yet).</summary>
        public static void OnView(Func<View> find, Action<View> act, string missing = "no such view shown")
        {
            var done = false;
            if (!Until(() => done || AndroidHost.RunNow(() =>
            {
                var view = find();
                if (view == null || done) return false;
                done = true;
                act(view);
                return true;
            })))
                throw new ArgumentException(missing);
        }

        /// <summary>Signs in on the login screen as a person does.</summary>
        public void SignIn(string password = "OnTrack#1")
        {
            OTConfiguration.CONSUMER_KEY = consumerKey;
            Type(OnTrack.Droid.Resource.Id.username_edit_text, "tech1");
            Type(OnTrack.Droid.Resource.Id.password_edit_text, password);
            Tap(OnTrack.Droid.Resource.Id.login_button);
        }

        /// <summary>Waits for the app's background work (or a view to show), at most twenty seconds.</summary>
        public static bool Until(Func<bool> condition)
        {
            // The app makes its views on threads of its own: a view not made yet is not shown yet.
            Func<bool> holds = () => { try { return condition(); } catch (Exception) { return false; } };
            for (var i = 0; i < 200; i++, System.Threading.Thread.Sleep(100))
                if (holds())
                    return true;
            return false;
        }

        static string RepoRoot([CallerFilePath] string here = null) => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", ".."));

        /// <summary>The core keeps the user's ids once read, and the features the sign-in turned on.</summary>
        static void ForgetUser()
        {
            OTUtilities.UserName = null;
            OTUtilities.EmployeeId = null;
            OTUtilities.TenantId = null;
            OnTrack.Utility.OTConstants.ShowBLEFeatures = OnTrack.Utility.OTConstants.BLEOptions.BLE_OFF;
        }

        public void Dispose()
        {
            // The process ends: the sync timers the main screen started end with it, those of a main screen closed by a log-out
            // too (its transfer timer outlives it).
            foreach (var main in AndroidHost.Activities.OfType<MainContainerView>().Append(MainContainerView.topActivity as MainContainerView)
                .Where(m => m?.ViewModel != null).Distinct())
                foreach (var timer in main.ViewModel.GetType().GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.PropertyType.Name == "OTTimer"))
                    (timer.GetValue(main.ViewModel) as IDisposable)?.Dispose();
            // Its work under way (the sync, jobs a screen started) is let finish: a thread of it left running would write
            // into the next start's phone.
            var sync = typeof(OnTrack.ViewModel.MainContainerViewModel).GetProperty("DeltaInProgress", BindingFlags.NonPublic | BindingFlags.Static);
            var jobs = typeof(OnTrack.Model.BackgroundJobsLayer.OTJobManagerService).GetProperty("IsDeltaExecutionInProgress", BindingFlags.NonPublic | BindingFlags.Static);
            Until(() => !(bool)sync.GetValue(null) && !(bool)jobs.GetValue(null) && !OnTrack.App.IsOTUnsyncedJobInProgress && !OnTrack.App.IsTransferJobInProgress
                && DateTime.UtcNow - File.GetLastWriteTimeUtc(DatabaseFile) > TimeSpan.FromSeconds(1));
            CirrusAuthenticator.Logout();
            ForgetUser();
            // The app's upgrade check, the camera reader and its decoder and the active-tracking plug-in's store are made once a process,
            // and the scanner type chosen starts over with it.
            ScannerManager.Type = default(ScannerType);
            global::Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary.Current?.CloseSharedObject();
            typeof(OnTrack.Droid.Code.Readers.CortexScanReader.CortexScanReader).GetField("sInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(UpgradeManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Plugin.ActiveTracking.DatabaseManager).GetField("databaseManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null,
                new Lazy<Plugin.ActiveTracking.DatabaseManager>(() => (Plugin.ActiveTracking.DatabaseManager)typeof(Plugin.ActiveTracking.DatabaseManager)
                    .GetMethod("CreateDatabaseManager", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)));
            AndroidHost.Reset();
            MainContainerView.topActivity = null;
            LoginView.topActivity = null;
            MvxAndroidSetupSingleton.Reset();
            MvxSimpleIoCContainer.Initialize();
            CrossSettings.Folder = settingsFolder;
            CrossKeystore.Folder = keystoreFolder;
            Environment.SetEnvironmentVariable("ONTRACK_DATA_DIR", dataDir);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", documents);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
