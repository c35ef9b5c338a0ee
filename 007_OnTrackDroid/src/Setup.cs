/*
 * Bootstraps MvvmCross on Android. The constructor keeps the application context and registers a
 * connectivity broadcast receiver. CreateApp fills the IoC container with platform services,
 * installs crash handlers on reader devices, loads configuration and returns the App. The other
 * overrides supply the view-model-to-view map, the view assemblies, custom binding targets and a
 * presenter. The three crash paths share one cleanup: disconnect both readers, then finish
 * MainContainerView.topActivity if one is recorded.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Acr.MvvmCross.Plugins.Network;
using Acr.MvvmCross.Plugins.Network.Droid;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Views;
using MvvmCross.Plugins.DownloadCache;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Keychain;
using MvvmCross.Plugins.Keychain.Droid;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using OnTrack.Code.Utility;
using OnTrack.DataAccessLayer;
using OnTrack.Droid.Code.Utility;
using OnTrack.Droid.SidemenuToggle;
using OnTrack.Droid.Utility;
using OnTrack.Droid.Views;
using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;
using OnTrack.ViewModel.Localize;
using OnTrack.Utility;
using ModernHttpClient;
using Uri = Android.Net.Uri;

namespace OnTrack.Droid
{
    public class Setup : MvxAndroidSetup
    {
        /// <summary>
        /// The application context, used for the network receiver and passed to the sound, metadata
        /// and reader services that need a Context.
        /// </summary>
        private Context _context;
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
            _context = applicationContext;
            // Runs inside the constructor, before CreateApp. It uses _context, so it must come
            // after the assignment above.
            RegisterNetworkReceiver();
        }

        protected override IMvxApplication CreateApp()
        {
            // Each registration takes a factory, so the service is built the first time it is
            // resolved and that same instance is returned afterwards.
            Mvx.RegisterSingleton<ISQLite>(() => { return new Utility.SQLite(); });
            Mvx.RegisterSingleton<ILocalize>(() => { return new Utility.Localize(); });
            Mvx.RegisterSingleton<IDeviceInfo>(() => { return new Code.Utility.DeviceInfo(); });
            Mvx.RegisterSingleton<IUserPreferences>(() => { return new Utility.AndroidUserPreferences(); });
            Mvx.RegisterSingleton<IMvxMessenger>(() => { return new MvxMessengerHub(); });
            Mvx.RegisterSingleton<IUserPreferences>(() => { return new Utility.AndroidUserPreferences(); });
            Mvx.RegisterSingleton<INetworkService>(() => { return new DroidNetworkService(); });
            Mvx.RegisterSingleton<IDeviceManager>(() => { return new Utility.DeviceManager(); });

            // Droid Specific Platforms
            Mvx.RegisterSingleton<ISoundPlayer>(() => { return new SoundPlayer(_context); });
            Mvx.RegisterSingleton<IMetadataService>(() => { return new MetadataService(_context); });
            Mvx.RegisterSingleton<IKeychain>(() => { return new DroidKeychain(); });
            Mvx.RegisterSingleton<IMediaPermissions>(() => { return new MediaPermissions(); });
            Mvx.RegisterSingleton<IReaderManager>(() => { return new Utility.ReaderManager(_context); });
            Mvx.RegisterSingleton<IExternalBrowserService>(() => { return new ExternalBrowserService(); });
            Mvx.RegisterSingleton<IAnalyticsService>(() => { return new AnalyticsService(); });
            Mvx.RegisterSingleton<IVibrate>(() => { return new Code.Utility.Vibrate(); });
            Mvx.RegisterSingleton<IAESEncrypter>(() => { return new Code.Utility.AESEncrypter(); });
            Mvx.RegisterSingleton<INonceGenerator>(() => new AndroidNonceGenerator());

            // The crash hooks are installed only when IsATReader returns true; on other devices
            // unhandled exceptions get no reader cleanup from this class.
            if (OTUtilities.IsATReader())
            {
                // Managed exceptions and exceptions raised through the Android runtime reach
                // separate events, so both are hooked to handlers that do the same cleanup.
                AppDomain.CurrentDomain.UnhandledException += HandleUnhandledExceptionEventHandler;
                AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledAndroidExceptions;
                // This replaces the process-wide Java default handler. The new handler passes the
                // throwable on to the one it replaces.
                Java.Lang.Thread.DefaultUncaughtExceptionHandler = new OTUncaughtExceptionHandler(this);
            }

            // Resolves IUserPreferences, so it must stay after that service is registered above.
            OTConfiguration.CheckAndLoadConfiguration(Mvx.Resolve<IUserPreferences>());
            return new App();
        }

        protected override void InitializeViewLookup()
        {
            // Maps each view model type to the view type shown for it. A repeated key would throw
            // ArgumentException while this initializer runs.
            var viewModelViewLookup = new Dictionary<Type, Type>
            {
                { typeof(LoginViewModel), typeof(LoginView)},
                { typeof(AddItemViewModel), typeof(AddItemView) },
                { typeof(TransferItemViewModel), typeof(TransferItemView) },
                { typeof(TransferCartViewModel), typeof(TransferCartView) },
                { typeof(ConfirmDeliveryViewModel), typeof(ConfirmDeliveryView) },
                { typeof(CheckInventoryViewModel), typeof(CheckInventoryView) },
                { typeof(ViewItemViewModel), typeof(ViewItemView) },
                { typeof(IdentifyViewModel), typeof(IdentifyView) },
                { typeof(SettingsViewModel), typeof(SettingsView) },
            { typeof(LogoutViewModel), typeof(LogoutView) },
            { typeof(APIRedirectionViewModel), typeof(APIRedirectionView) },
            { typeof(MainContainerViewModel), typeof(MainContainerView) }
            };
            // Adds the pairs to the views container that the base setup registered.
            Mvx.Resolve<IMvxViewsContainer>().AddAll(viewModelViewLookup);
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }

        /// <summary>
        /// Handles AppDomain unhandled exceptions. It frees both readers and closes the top
        /// activity, but it cannot stop the process from terminating.
        /// </summary>
        private void HandleUnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e)
        {
            DeInitializeScanners();

            if (MainContainerView.topActivity != null)
            {
                MainContainerView.topActivity.Finish();
            }
        }

        /// <summary>
        /// Does the same cleanup for exceptions raised through the Android runtime. It never sets
        /// e.Handled, so the exception is still treated as unhandled.
        /// </summary>
        private void HandleUnhandledAndroidExceptions(object sender, RaiseThrowableEventArgs e)
        {
            DeInitializeScanners();

            if (MainContainerView.topActivity != null)
            {
                MainContainerView.topActivity.Finish();
            }
        }

        protected override void InitializeLastChance()
        {
            // The base last-chance step runs first; the three plugins are then loaded explicitly.
            base.InitializeLastChance();
            MvvmCross.Plugins.DownloadCache.PluginLoader.Instance.EnsureLoaded();
            MvvmCross.Plugins.File.PluginLoader.Instance.EnsureLoaded();
            MvvmCross.Plugins.PictureChooser.PluginLoader.Instance.EnsureLoaded();
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // One instance serves as the framework's presenter and is also registered as
            // ICustomPresenter, so code that resolves the interface talks to the presenter
            // actually in use.
            var customPresenter = new CustomPresenter();
            Mvx.RegisterSingleton<ICustomPresenter>(customPresenter);
            return customPresenter;
        }

        protected override IEnumerable<Assembly> GetViewAssemblies()
        {
            // Starts from the base list and adds the assembly of each custom widget, so MvvmCross
            // can find these widget types when layouts name them. Widgets that share an assembly
            // add it more than once.
            var AssembleAsm = base.GetViewAssemblies().ToList();
            AssembleAsm.Add(typeof(CiBorderLessEditText).Assembly);
            AssembleAsm.Add(typeof(CiSearchSelectEditText).Assembly);
            AssembleAsm.Add(typeof(CiClearableEditText).Assembly);
            AssembleAsm.Add(typeof(CiPencilEditText).Assembly);
            AssembleAsm.Add(typeof(CiMultilinePencilEditText).Assembly);
            AssembleAsm.Add(typeof(CiSearchEditText).Assembly);
            AssembleAsm.Add(typeof(CiDateTimeEditText).Assembly);
            AssembleAsm.Add(typeof(CiEditText).Assembly);
            AssembleAsm.Add(typeof(CiButton).Assembly);
            AssembleAsm.Add(typeof(CiTextView).Assembly);
            AssembleAsm.Add(typeof(CiTextViewWhite).Assembly);
            AssembleAsm.Add(typeof(CiHeaderTextView).Assembly);
            AssembleAsm.Add(typeof(CiFloatingActionButton).Assembly);
            AssembleAsm.Add(typeof(CiProgressBar).Assembly);
            AssembleAsm.Add(typeof(CiMvxImageView).Assembly);
            AssembleAsm.Add(typeof(CiUploadButton).Assembly);
            AssembleAsm.Add(typeof(CiTabLayout).Assembly);
            return AssembleAsm;
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Adds a FocusChange binding target for EditText and a Click target for
            // FloatingActionButton. Both are registered before the base call adds its defaults.
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.EditText>("FocusChange", (view) => new FocusChangeEventBinding(view)));
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Support.Design.Widget.FloatingActionButton>("Click", (view) => new ClickEventBinding(view)));
            base.FillTargetFactories(registry);
        }

        /// <summary>
        /// Both readers, barcode and RFID, are disconnected whichever one is in use. This runs from crash
        /// handlers, so it resolves the reader manager on each call.
        /// </summary>
        private void DeInitializeScanners()
        {
            IReaderManager readerManager = Mvx.Resolve<IReaderManager>();
			readerManager.Disconnect(ScannerType.Barcode);
			readerManager.Disconnect(ScannerType.RFID);
        }

        void RegisterNetworkReceiver()
        {
            // Listens only for the connectivity-change broadcast; each matching intent goes to
            // NetworkConnectionBroadcastReceiver.
            var filter = new IntentFilter();
            filter.AddAction(Android.Net.ConnectivityManager.ConnectivityAction);
            var reciever = new NetworkConnectionBroadcastReceiver();
            _context.RegisterReceiver(reciever, filter);
        }

        /// <summary>
        /// The Java-level default handler for throwables no thread catches. CreateApp installs it
        /// only on reader devices.
        /// </summary>
        public class OTUncaughtExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
        {
            private Setup _setup;
            private Java.Lang.Thread.IUncaughtExceptionHandler _previousHandler;

            public OTUncaughtExceptionHandler(Setup setup)
            {
                _setup = setup;
                // Captured in the constructor, which runs just before CreateApp installs this
                // object as the default, so this is the handler being replaced. It may be null.
                _previousHandler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
            }

            public void UncaughtException(Java.Lang.Thread thread, Java.Lang.Throwable throwable)
            {
                // The finally block makes sure the previous handler still receives the throwable
                // even if disconnecting the readers or finishing the activity throws.
                try
                {
                    _setup.DeInitializeScanners();
                    if (MainContainerView.topActivity != null)
                    {
                        MainContainerView.topActivity.Finish();
                    }
                }
                finally
                {
                    // When no handler existed before, the throwable goes no further than this
                    // cleanup.
                    _previousHandler?.UncaughtException(thread, throwable);
                }
            }
        }
    }
}
