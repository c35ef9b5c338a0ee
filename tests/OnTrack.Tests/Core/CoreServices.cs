/*
 * Prepares the MvvmCross container for core tests. Register puts a new SQLite file in the temp
 * folder and registers the database, network, API, job and transfer services as real objects. The
 * platform-bound services are registered as Defaults proxies. It then initializes the cache
 * manager and returns the file's path. Each call therefore gives the next test an empty database,
 * while the messenger alone is kept once registered. Defaults builds an object for any interface
 * whose calls all return a default value.
 */
using System;
using System.IO;
using System.Reflection;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.Keychain;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using SQLite.Net;
using SQLite.Net.Platform.XamarinAndroid;

namespace OnTrack.Tests.Core
{
    /// <summary>
    /// Registers what the core resolves, as the Android setup would: a database file of its own per call,
    /// and the platform services as objects answering defaults ("" for text).
    /// </summary>
    static class CoreServices
    {
        public static string Register()
        {
            // A GUID in the name keeps each call's database apart, so no test sees rows that
            // another inserted.
            var file = Path.Combine(Path.GetTempPath(), "ontrack-core-" + Guid.NewGuid().ToString("N") + ".db3");
            Mvx.RegisterSingleton<ISQLite>(new FileSQLite(file));
            Mvx.RegisterSingleton<IDBManagerService>(new DBManagerService());
            Mvx.RegisterSingleton<IDeviceManager>(Defaults.Of<IDeviceManager>());
            Mvx.RegisterSingleton<OnTrack.Code.Utility.IDeviceInfo>(Defaults.Of<OnTrack.Code.Utility.IDeviceInfo>());
            Mvx.RegisterSingleton<IMetadataService>(Defaults.Of<IMetadataService>());
            Mvx.RegisterSingleton<IUserPreferences>(Defaults.Of<IUserPreferences>());
            Mvx.RegisterSingleton<IKeychain>(Defaults.Of<IKeychain>());
            Mvx.RegisterSingleton<INetworkService>(new NetworkService());
            Mvx.RegisterSingleton<IUserDialogs>(new ConsoleUserDialogs());
            Mvx.RegisterSingleton<OnTrack.ServiceAccessLayer.IAPIManagerService>(new OnTrack.ServiceAccessLayer.APIManagerService());
            Mvx.RegisterSingleton<OnTrack.ViewModel.Localize.ILocalize>(new OnTrack.Droid.Utility.Localize());
            // The file store is rooted in the same temp folder as the database file.
            Mvx.RegisterSingleton<MvvmCross.Plugins.File.IMvxFileStore>(new MvvmCross.Plugins.File.MvxFileStore(Path.GetDirectoryName(file)));
            Mvx.RegisterSingleton<IOTJobManagerService>(new OnTrack.Model.BackgroundJobsLayer.OTJobManagerService());
            Mvx.RegisterSingleton<IExternalBrowserService>(Defaults.Of<IExternalBrowserService>());
            Mvx.RegisterSingleton<ITransferProcessorService>(new OnTrack.Model.BackgroundJobsLayer.TransferProcessorService());
            // Registered only if none is there yet, so a hub and whatever is subscribed to it
            // survive later calls.
            if (!Mvx.CanResolve<IMvxMessenger>())
                Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            // Called last, after every service above has been registered.
            OnTrack.CacheManager.Initialize();
            return file;
        }

        class FileSQLite : ISQLite
        {
            /// <summary>
            /// One connection is opened per instance and handed out on every call, so all callers
            /// share it.
            /// </summary>
            readonly SQLiteConnection connection;

            public FileSQLite(string file)
            {
                connection = new SQLiteConnection(new SQLitePlatformAndroid(), file);
            }

            public SQLiteConnection GetConnection() => connection;

            /// <summary>
            /// Always answers false without copying anything.
            /// </summary>
            public bool CopyDBFileToSDCard() => false;
        }
    }

    /// <summary>An object of interface T whose every call answers its return type's default, "" for text.</summary>
    public class Defaults : DispatchProxy
    {
        /// <summary>
        /// DispatchProxy.Create requires T to be an interface, and every call on the returned
        /// object goes to Invoke below.
        /// </summary>
        public static T Of<T>() where T : class => Create<T, Defaults>();

        /// <summary>
        /// Chooses the answer from the called method's return type, and never reads the arguments.
        /// A string gets an empty string, void gets nothing and Task gets a completed task. Any
        /// other value type gets its zero value from Activator.CreateInstance, such as 0 for int or
        /// false for bool. Any other reference type gets null.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var type = targetMethod.ReturnType;
            if (type == typeof(string))
                return "";
            if (type == typeof(void))
                return null;
            if (type == typeof(System.Threading.Tasks.Task))
                return System.Threading.Tasks.Task.CompletedTask;
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
