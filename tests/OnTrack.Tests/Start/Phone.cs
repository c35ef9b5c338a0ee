using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;
using Keystore.Plugin;
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Views;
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

        /// <summary>The user's set-up as the app keeps it: the employee id in the preferences, locale and location in its settings row.</summary>
        public void StoreSetup(string employeeId, string locale, string locationId)
        {
            AndroidHost.GetSharedPreferences("OTPreferences").Edit().PutString("EmployeeId", employeeId).Commit();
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

        static string RepoRoot([CallerFilePath] string here = null) => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", ".."));

        /// <summary>The core keeps the user's ids once read.</summary>
        static void ForgetUser()
        {
            OTUtilities.UserName = null;
            OTUtilities.EmployeeId = null;
            OTUtilities.TenantId = null;
        }

        public void Dispose()
        {
            // The process ends: the sync timers the main screen started end with it.
            if (AndroidHost.CurrentActivity is MainContainerView main && main.ViewModel != null)
                foreach (var timer in main.ViewModel.GetType().GetProperties(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.PropertyType.Name == "OTTimer"))
                    (timer.GetValue(main.ViewModel) as IDisposable)?.Dispose();
            CirrusAuthenticator.Logout();
            ForgetUser();
            // The app's upgrade check and the active-tracking plug-in's database connection go with the process (the folder
            // they read is deleted below).
            typeof(OnTrack.UpgradeManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var create = typeof(Plugin.ActiveTracking.DatabaseManager).GetMethod("CreateDatabaseManager", BindingFlags.NonPublic | BindingFlags.Static);
            typeof(Plugin.ActiveTracking.DatabaseManager).GetField("databaseManager", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new Lazy<Plugin.ActiveTracking.DatabaseManager>(() => (Plugin.ActiveTracking.DatabaseManager)create.Invoke(null, null), System.Threading.LazyThreadSafetyMode.PublicationOnly));
            AndroidHost.Reset();
            MvxAndroidSetupSingleton.Reset();
            MvxSplashScreenActivity.Reset();
            MvxSimpleIoCContainer.Initialize();
            CrossSettings.Folder = settingsFolder;
            CrossKeystore.Folder = keystoreFolder;
            Environment.SetEnvironmentVariable("ONTRACK_DATA_DIR", dataDir);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", documents);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
