/*
 * Hosts every screen of the app as fragments inside one content container of a single portrait
 * activity, with a side drawer menu beside it. The activity registers itself with
 * SidemenuToggle.ICustomPresenter, so view-model navigation requests reach Show. Show maps the
 * request's view-model type to a ViewSection, either shows a dialog fragment or adds a page
 * fragment, and tracks the active workflow in CurrentApplicationFlow. Every back-stack change runs
 * OnBackStackChanged, which re-derives the toolbar title, drawer lock, workflow and highlighted
 * side-menu item from whichever fragment is now on top. Requests that arrive between OnPause and
 * OnResume are queued and replayed in order on resume, and startup chains the permission prompts
 * and wires NFC foreground dispatch so tag intents arrive in OnNewIntent.
 */
using System;
using Android;
using Android.App;
using MvvmCross.Core;
using MvvmCross.Binding;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using Android.OS;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.Code.Utility.Messages;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Droid.Support.V4;
using OnTrack.ViewModel;
using Android.Provider;
#pragma warning disable 0618
using MvvmCross.Plugins.File;
using System.Linq;
using OnTrack.DataAccessLayer;
#pragma warning restore 0618
using MvvmCross.Plugins.Keychain;
using OnTrack.DataLayer;
using OnTrack.Droid.Widgets;
using OnTrack.Droid.DrawerToggle;
using Android.Graphics;
using MvvmCross.Droid.Views;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using OnTrack.ViewModel.DataModels;
using OnTrack.Droid.Utility;
using IOTConnected;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.Media;
using System.IO;
using Acr.UserDialogs;
using System.Threading.Tasks;
using OnTrack.Code.Utility.Nfc;
using OnTrack.Droid.Code.Views.Transfer;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// SingleTop launch makes an intent aimed at this activity while it is already on top arrive in
    /// OnNewIntent instead of creating a second instance, which the NFC foreground dispatch relies
    /// on. Because orientation, screen size and keyboard changes are listed, those changes do not
    /// recreate the activity; Android calls OnConfigurationChanged instead. As
    /// SidemenuToggle.IFragmentHost the class receives Show and ChangePresentation calls, and it
    /// also listens to back-stack changes, side-menu child clicks and drawer state.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", LaunchMode = Android.Content.PM.LaunchMode.SingleTop,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden,ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainContainerView : MvxAppCompatActivity, SidemenuToggle.IFragmentHost, global::Android.Support.V4.App.FragmentManager.IOnBackStackChangedListener, Android.Widget.ExpandableListView.IOnChildClickListener, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        /// <summary>
        /// Compared with OTConfiguration.APPID. On a match, OnCreate sets up the NFC adapter and
        /// its state receiver, and OnBackStackChanged moves the Unsync and Settings highlight one
        /// group down when BLE features are on.
        /// </summary>
        private const string DRADERIO_DEV_APP_ID = "3b5d1b86";
        /// <summary>
        /// Request code for both permission sets. OnRequestPermissionsResult does not look at it,
        /// so either request leads to the same follow-up.
        /// </summary>
        private const int PERMISSIONS_REQUEST_CODE = 0;
        /// <summary>
        /// Request code of the battery-optimisation settings screen. OnActivityResult matches only
        /// this code and then continues to ResolveLocationSettings, whatever the result code was.
        /// </summary>
        private const int BATTERY_OPTIMISATION_REQUEST_CODE = 20;

        /// <summary>
        /// Side-menu list, assigned inside the try in OnCreate. HeighlightMenuItem and
        /// OnPropertyChanged read its MenuAdapter to move the highlight.
        /// </summary>
        private CiExpandableListView ListView;
        public int ActualUsableScreenHeight { get; set; } = 400;
        /// <summary>
        /// Full set asked for when background scanning is granted: both location permissions plus
        /// storage and camera.
        /// </summary>
        private readonly string[] allPermissions = new string[]
        {
                    Manifest.Permission.AccessCoarseLocation,
                    Manifest.Permission.AccessFineLocation,
                    Manifest.Permission.ReadExternalStorage,
                    Manifest.Permission.WriteExternalStorage,
                    Manifest.Permission.Camera
        };

        /// <summary>
        /// Subset asked for when background scanning is off, postponed or not offered; it leaves
        /// out the location permissions.
        /// </summary>
        private readonly string[] requiredPermissions = new string[]
        {
                    Manifest.Permission.ReadExternalStorage,
                    Manifest.Permission.WriteExternalStorage,
                    Manifest.Permission.Camera
        };
        private string _title;
        /// <summary>
        /// True only while ClearBackstackToHome disposes and pops the back stack.
        /// </summary>
        private bool _isClearingBackstack;
        private LinearLayout _drawerRoot;
        /// <summary>
        /// Messenger subscription tokens are kept as fields because MvvmCross messenger
        /// subscriptions are held weakly by default and end once their token is collected.
        /// </summary>
        private MvxSubscriptionToken BLETagDetectedToken;
        private MvxSubscriptionToken NavigateToScreenToken;
        private MvxSubscriptionToken BgScanPermissionToken;
        /// <summary>
        /// Side-menu position last highlighted, already shifted for the maintenance and migration
        /// groups; OnPropertyChanged replays it with isChildClicked set. It starts at group 1,
        /// child 0.
        /// </summary>
        private int MGroupPosition = 1;
        private int MChildPosition = 0;
        /// <summary>
        /// Dialog fragment chosen by the most recent Show that got as far as the section switch. It
        /// is reset to null there, so a later page request forgets it. getTopLayout searches it
        /// first, and the dismiss request finds the shown dialog by its class-name tag.
        /// </summary>
        private MvxDialogFragment dialog_Frag;
        /// <summary>
        /// Fragment that was on top just before Show added the current page. OnBackStackChanged
        /// calls AssociatedViewDidAppear only when the top fragment differs from it; Show and
        /// OnBackPressed reset it to null first.
        /// </summary>
        private MvxFragment lastFragment;
        private OnTrack.Droid.Listeners.DisplayStateListener _displayListener;
        private NFCStatusBroadcastReceiver _nfcListener;
        private IReaderManager _readerManager;
        /// <summary>
        /// True from OnPause until OnResume has re-registered the presenter; while it is set, Show
        /// only queues requests.
        /// </summary>
        private bool IsActivityPaused { get; set; }
        /// <summary>
        /// Drawer state seen in the previous OnDrawerStateChanged call. The value -1 matches no
        /// DrawerLayout state, so the first call never closes the drawer.
        /// </summary>
        private int _prevDrawerState = -1;
        /// <summary>
        /// Set to the latest instance in OnCreate. The background-scanning dialog uses it as its
        /// context, and getTopActivity returns it.
        /// </summary>
        public static Android.App.Activity topActivity;
        /// <summary>
        /// Last layout found by getTopLayout.
        /// </summary>
        public static ViewGroup topLayout;
        public Android.Support.V7.Widget.Toolbar toolbar { get; set; }

        public DrawerLayout _drawer { get; set; }
        public SlideMenuActionBarDrawerToggle _drawerToggle { get; set; }
        private ApplicationFlow CurrentApplicationFlow { get; set; }
        public bool IsDialogVisible { get; set; }
        /// <summary>
        /// FIFO of requests that arrived while paused. It is created in OnCreate and drained by
        /// ProcessBackloggedShowRequest during OnResume.
        /// </summary>
        public Queue<MvxViewModelRequest> RequestToBeProcessed { get; set; }
        /// <summary>
        /// Set when, on API levels below 16, the toolbar item opens the side menu from HomeView.
        /// The next OnBackPressed only clears it and returns.
        /// </summary>
        public bool IsBackActionHanedled { get; set; }
        /// <summary>
        /// Set by Show for the tag activation and walkthrough sections: false when the request
        /// carries OTScan_Deactivate, true otherwise. OnNewIntent uses it to choose between
        /// activating and deactivating a tag.
        /// </summary>
        public bool IsActivateMode;

        /// <summary>
        /// NFC enabled state as last read when BLETagActivationView became the top fragment.
        /// </summary>
        public bool nfcStatus = false;
        /// <summary>
        /// Assigned only in OnCreate when the app ID matches and NFC permission is granted. It
        /// stays null otherwise, and every NFC use in this class checks for that.
        /// </summary>
        public NfcAdapter _nfcAdapter;
        public  BLETagInfo bleInfoItemRef;
        /// <summary>
        /// Set by OnStop and cleared by OnResume after it republishes the background message. While
        /// it is set, BLEStatusCheck does not enable foreground dispatch.
        /// </summary>
        public bool IsAppEnteredBackground = false;
        /// <summary>
        /// Set when OnCreate shows the background-scanning prompt during initial setup, so the next
        /// ShowBgScanningPermissionsPopUpMessage is absorbed instead of prompting a second time.
        /// </summary>
        bool IsBgScanFromInitialSetUp = false;
        public IsoDep _isodep;

        /// <summary>
        /// Returns the static reference written in OnCreate; it is null before any instance has
        /// been created.
        /// </summary>
        public static Android.App.Activity getTopActivity()
        {
            return topActivity;
        }

        /// <summary>
        /// Looks up the view tagged collapsing_toolbar and caches it in the static topLayout. It
        /// searches the dialog fragment from the last Show when there is one, and otherwise the top
        /// page fragment. With no dialog pending it needs a fragment in the content container, and
        /// the result is null when no child carries that tag.
        /// </summary>
        public ViewGroup getTopLayout()
        {
            if (dialog_Frag != null)
            {
                topLayout = (ViewGroup)dialog_Frag.View.FindViewWithTag("collapsing_toolbar");
                return topLayout;
            }
            topLayout = (ViewGroup)((MvxFragment)GetTopFragment()).View.FindViewWithTag("collapsing_toolbar");
            return topLayout;
        }

        /// <summary>
        /// Null or whitespace titles become an empty string before wrapping. The CustomFontSpan
        /// covers the whole text from 0 to its length, with ExclusiveExclusive so characters
        /// inserted at either edge would not take the font, and the result goes to TitleFormatted.
        /// </summary>
        public void SetCustomActionBarTitleFont(string Title)
        {
            if (string.IsNullOrWhiteSpace(Title))
                Title = "";

            var s = new SpannableString(Title);
            s.SetSpan(new CustomFontSpan(this, "fonts/Regular.ttf"), 0, s.Length(), SpanTypes.ExclusiveExclusive);
            SupportActionBar.TitleFormatted = s;
        }

        /// <summary>
        /// Resolved once in OnCreate; the location-access dialog writes its acknowledgement time
        /// through it.
        /// </summary>
        IUserPreferences userPreference;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Acr.UserDialogs is given this activity before anything else in creation runs.
            UserDialogs.Init(this);
            // Passing null rather than savedInstanceState keeps the support fragment manager from
            // restoring the previous fragments, so the screen stack is always rebuilt through
            // Init.
            base.OnCreate(null);

            // When the system recreates the activity from saved state, the registered IMvxAppStart
            // is run again before the views are built.
            if (savedInstanceState != null)
            {
                MvvmCross.Platform.Mvx.Resolve<IMvxAppStart>().Start();
            }

            // Created before Init issues the first navigation, since Show enqueues into it
            // whenever the activity counts as paused.
            RequestToBeProcessed = new Queue<MvxViewModelRequest>();

            userPreference = Mvx.Resolve<IUserPreferences>();

            // Set before CheckAndShowBgScanningPermissionsPopUp at the end of this method, which
            // builds its dialog on topActivity.
            topActivity = this;
            // The layout for API levels below 16 has no drawer, so _drawer, _drawerRoot and
            // _drawerToggle stay null there. That is why the rest of the class uses null checks
            // and null-conditional calls on them.
            if (IsAPILessThanJellyBean())
            {
                SetContentView(Resource.Layout.Main_Container_View_2_3);
            }
            else
            {
                SetContentView(Resource.Layout.Main_Container_View);

                _drawer = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
                _drawerRoot = FindViewById<LinearLayout>(Resource.Id.drawer);
                _drawerRoot.SetBackgroundColor(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
                // The toggle links the drawer to the toolbar's home button; the two string
                // resources describe the open and close actions.
                _drawerToggle = new SlideMenuActionBarDrawerToggle(this, _drawer,
               Resource.String.drawer_open, Resource.String.drawer_close);
                // This activity receives the drawer callbacks so OnDrawerStateChanged can track
                // state transitions.
                _drawer.AddDrawerListener(this);
            }

           // Both handlers run on each published message for as long as this instance holds the
           // tokens.
           BLETagDetectedToken =Mvx.Resolve<IMvxMessenger>().Subscribe<BLETagDetectedMessage>(BLEStatusCheck);
            BgScanPermissionToken = Mvx.Resolve<IMvxMessenger>().Subscribe<ShowBgScanningPermissionsPopUpMessage>(OnShowBgScanningPermissionsPopUpMessage);
            // SideMenuViewModel wraps the side-menu view model; its Value supplies the menu
            // sections and is read again when the list adapter is built.
            var viewModel = ((MainContainerViewModel)ViewModel).SideMenuViewModel;

            _title = Title;

            // The toolbar becomes the support action bar, so every SupportActionBar call in this
            // class acts on it.
            toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR)));

            // Inflated without a parent and attached as the action bar's custom view; it is
            // visible only after ShowCustomTitle(true).
            View mCustomView = LayoutInflater.Inflate(Resource.Layout.custom_actionbar_text, null);

            SupportActionBar.SetCustomView(mCustomView, new Android.Support.V7.App.ActionBar.LayoutParams((int)GravityFlags.CenterHorizontal));

            // Registration must come before Init, which starts the first navigation, because
            // requests only reach Show once this host is registered.
            RegisterForDetailsRequests();

            MainContainerViewModel mcvm = (MainContainerViewModel)ViewModel;

            // Chooses the start screen. If setup is done, a stored InitialSetup index becomes Home
            // and any other stored index is kept. If setup is not done, InitialSetup is forced
            // whatever was stored.
            if (OTUtilities.IsInitialSetupDone())
            {
                if (mcvm.ViewIndex == ViewSection.InitialSetup)
                {
                    mcvm.ViewIndex = ViewSection.Home;
                }
            }
            else
            {
                mcvm.ViewIndex = ViewSection.InitialSetup;
            }
            // Init runs the first navigation through the side-menu commands, which end in Show.
            Init(((MainContainerViewModel)ViewModel).ViewIndex);

            // Registered after Init. OnResume calls OnBackStackChanged directly, so the toolbar is
            // still synced to whatever Init displayed.
            SupportFragmentManager.AddOnBackStackChangedListener(this);
            // Binds the expandable side menu to SectionItems. If the view is missing or the cast
            // fails, the exception is swallowed and ListView may stay null, which
            // OnPropertyChanged checks.
            try
            {
                ListView = (CiExpandableListView)FindViewById(Resource.Id.elvSideMenu);
                ListView.SetOnChildClickListener(this);
                ListView.SetAdapter(new MenuAdapter(ListView.Context, (IMvxAndroidBindingContext)BindingContext, viewModel.Value.SectionItems));
            }
            catch (Exception ex)
            {
            }

            // Section-item, location and notification changes in the side menu re-apply the
            // highlight in OnPropertyChanged.
            if (viewModel.Value != null)
                viewModel.Value.PropertyChanged += OnPropertyChanged;

            ((BaseViewModel)ViewModel).PropertyChanged += OnBVMPropertyChanged;

            // The screen on/off receiver is registered only on AT reader devices; OnDestroy
            // unregisters it under the same check.
            if(OTUtilities.IsATReader())
            {
                if (_displayListener == null)
                {
                    _displayListener = new OnTrack.Droid.Listeners.DisplayStateListener();
                    var filter = new IntentFilter(Intent.ActionScreenOn);
                    filter.AddAction(Intent.ActionScreenOff);
                    RegisterReceiver(_displayListener, filter);
                }
            }

            // Opens the RFID connection at creation. OnPause disconnects RFID and BLE and OnResume
            // reconnects RFID, both only on AT reader devices, and OnDestroy disconnects both.
            _readerManager = Mvx.Resolve<IReaderManager>();
            _readerManager.Connect(ScannerType.RFID);

            // The message is published even when no notification was clicked, and then it carries
            // an id of 0.
            var lastClickId = App.NotificationClickId;
            // reset the value
            App.NotificationClickId = 0;

            // publish the message for notification click with the notification click id 
            Mvx.Resolve<IMvxMessenger>().Publish(new NotificationClickedMessage(this, lastClickId));
            
            // Creation counts as being in the foreground.
            IsAppEnteredBackground = false;
            // NFC setup happens only for the matching app ID and a granted NFC permission.
            if (OTConfiguration.APPID.Equals(DRADERIO_DEV_APP_ID))
            {
                var deviceManager = Mvx.Resolve<IDeviceManager>();
                if (deviceManager.IsNFCPermissionGranted())
                {
                    // GetDefaultAdapter returns null on a device without NFC. The state-change
                    // receiver is registered only when the device reports NFC support.
                    _nfcAdapter = NfcAdapter.GetDefaultAdapter(this);
                    if (deviceManager.IsDeviceSupportNFC())
                    {
                        _nfcListener = new NFCStatusBroadcastReceiver();
                        this.RegisterReceiver(this._nfcListener, new IntentFilter(NfcAdapter.ActionAdapterStateChanged));
                    }
                }

            }
            // During initial setup the background-scanning prompt is shown at once, and the flag
            // lets the first prompt message from elsewhere be ignored.
            if (!OTUtilities.IsInitialSetupDone()) {
                IsBgScanFromInitialSetUp = true;
                CheckAndShowBgScanningPermissionsPopUp();
                }
        }

        /// <summary>
        /// If any of the five permissions is missing, all five are requested together and the chain
        /// continues in OnRequestPermissionsResult. If all are already granted there is no system
        /// prompt, so the background service and the battery request are started here directly, the
        /// same steps the result callback takes.
        /// </summary>
        private void CheckAndRequestAllPermissions()
        {
            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessFineLocation) != Permission.Granted
               || ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessCoarseLocation) != Permission.Granted
               || ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) != Permission.Granted
               || ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadExternalStorage) != Permission.Granted
               || ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, allPermissions, PERMISSIONS_REQUEST_CODE);
            }
            else
            {
                ((MainContainerViewModel)ViewModel).StartActiveTrackingBackgroundService();
                RequestBatteryOptimizationPermission();
            }
        }
        
        /// <summary>
        /// Asks for storage and camera only if one of them is missing. When all three are granted
        /// nothing happens; unlike CheckAndRequestAllPermissions, this path does not start the
        /// background service itself.
        /// </summary>
        private void CheckAndRequestRequredPermission()
        {
            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) != Permission.Granted
              || ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadExternalStorage) != Permission.Granted
              || ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, requiredPermissions, PERMISSIONS_REQUEST_CODE);
            }

        }

        /// <summary>
        /// Runs after either permission request and ignores both the request code and the grant
        /// results. The background service is started and the battery-optimisation step attempted
        /// whether the user allowed or denied.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {            
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            ((MainContainerViewModel)ViewModel).StartActiveTrackingBackgroundService();
            RequestBatteryOptimizationPermission();
        }
        /// <summary>
        /// Does nothing unless background scanning is granted. If the app is not yet exempt from
        /// battery optimisation, the system prompt is opened for this package, given as a package:
        /// URI, and OnActivityResult continues to ResolveLocationSettings. If the app is already
        /// exempt, location settings are resolved at once. When no activity can take the intent,
        /// the chain stops here.
        /// </summary>
        private void RequestBatteryOptimizationPermission()
        {
            if (OTUtilities.IsBgScanningGranted)
            {
                if (!IsIgnoringBatteryOptimization())
                {
                    Intent intent = new Intent();
                    intent.SetAction(Android.Provider.Settings.ActionRequestIgnoreBatteryOptimizations);
                    intent.SetData(Android.Net.Uri.Parse("package:" + BaseContext.PackageName));
                    if (CanHandleIntent(intent))
                    {
                        StartActivityForResult(intent, BATTERY_OPTIMISATION_REQUEST_CODE);
                    }
                }
                else
                {
                    ResolveLocationSettings();
                }
            }
        }
       

        /// <summary>
        /// Checks the grant again because OnActivityResult reaches here directly; enabling location
        /// goes through the StickyNotification singleton.
        /// </summary>
        private void ResolveLocationSettings()
        {
            if (OTUtilities.IsBgScanningGranted)
            {
                StickyNotification.Instance.EnableLocationService();
            }
        }

        /// <summary>
        /// ResolveActivity returns null when no installed activity matches, so
        /// StartActivityForResult is only called for an intent that can be delivered.
        /// </summary>
        private bool CanHandleIntent(Intent intent)
        {
            PackageManager packageManager = this.PackageManager;
            if (intent.ResolveActivity(packageManager) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// PowerManager.IsIgnoringBatteryOptimizations exists from API 23. Older releases are
        /// reported as already exempt, which sends RequestBatteryOptimizationPermission straight to
        /// location settings.
        /// </summary>
        private bool IsIgnoringBatteryOptimization()
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                string packageName = BaseContext.PackageName;
                PowerManager pwrm = GetSystemService(Context.PowerService) as PowerManager;
                return pwrm.IsIgnoringBatteryOptimizations(packageName);
            }

            return true;
        }

        /// <summary>
        /// True only for API levels above 28; OnResume uses it as one of the three conditions for
        /// the location-access dialog.
        /// </summary>
        private bool IsAndroidVersionGreaterThanPie()
        {
            if ((int)Build.VERSION.SdkInt > 28)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only when the background location permission, checked by its raw manifest name, is
        /// granted; OnResume shows the location-access dialog when this is false.
        /// </summary>
        private bool IsLocationPermissionSetToAlwaysAllow()
        {
            if (ContextCompat.CheckSelfPermission(this, "android.permission.ACCESS_BACKGROUND_LOCATION") == Permission.Granted)
            {
                return true;
            }
            return false;
         }

        /// <summary>
        /// Shown only when the BLE module is enabled and background scanning is granted. The three
        /// message parts are joined with line breaks. The dialog cannot be cancelled, so OK is the
        /// only way out, and OK stores the current UTC time in seconds under
        /// LocationAccessPopupTimestamp.
        /// </summary>
        private void ShowATLocationAccessPopUp()
        {
            if (OTUtilities.IsBLEModuleEnabled && OTUtilities.IsBgScanningGranted)
            {
                string message = AppResources.active_tracking_location_access_message1 + "\n" + AppResources.active_tracking_location_access_message2 + "\n" + AppResources.active_tracking_location_access_message3;

                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle(AppResources.active_tracking_location_access);
                builder.SetMessage(message);
                builder.SetCancelable(false);
                builder.SetPositiveButton(AppResources.ok, delegate (object senderAlert, DialogClickEventArgs args) {
                    userPreference.SetLong("LocationAccessPopupTimestamp", (long)DateTimeHelper.UTCTimeStampSeconds());
                });
                Dialog dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// The MigrationBannerBgScanCheck preference marks a prompt as already pending. If it is
        /// false and the prompt did not just come from initial setup, the preference is set and the
        /// prompt flow runs. Otherwise nothing is shown and a set IsBgScanFromInitialSetUp is
        /// cleared, so the first message after a setup-time prompt is swallowed and the next one is
        /// handled. Either dialog button sets the preference back to false.
        /// </summary>
        public void OnShowBgScanningPermissionsPopUpMessage(ShowBgScanningPermissionsPopUpMessage message)
        {
            
                if (!Mvx.Resolve<IUserPreferences>().GetBool("MigrationBannerBgScanCheck") && !IsBgScanFromInitialSetUp)
                {
                    Mvx.Resolve<IUserPreferences>().SetBool("MigrationBannerBgScanCheck", true);
                    CheckAndShowBgScanningPermissionsPopUp();
                }
                else
                {
                    if (IsBgScanFromInitialSetUp)
                        IsBgScanFromInitialSetUp = false;
                }

        }

        /// <summary>
        /// Chooses a path. A disabled background service leads to the storage and camera request.
        /// An enabled service with scanning granted leads to the full permission request. If
        /// scanning is not granted but ShouldAskBgScanningPermission is true, the dialog is shown;
        /// otherwise the storage and camera request runs. The dialog cannot be cancelled and uses
        /// topActivity as its context.
        /// </summary>
        private void CheckAndShowBgScanningPermissionsPopUp() {
            if (OTUtilities.IsBackgroundServiceEnabled)
            {
                if (OTUtilities.IsBgScanningGranted)
                {
                    CheckAndRequestAllPermissions();
                }
                else
                {
                    if (OTUtilities.ShouldAskBgScanningPermission())
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(topActivity);
                        builder.SetTitle(AppResources.background_scanning);
                        builder.SetMessage(AppResources.background_scanning_permission_popup_message);
                        builder.SetCancelable(false);
                        // Allow records the grant, requests all permissions, runs the app update
                        // check when HomeView is on top, and clears the pending-prompt preference.
                        builder.SetPositiveButton(AppResources.allow, delegate (object senderAlert, DialogClickEventArgs args) {
                            ((MainContainerViewModel)ViewModel).BgScanningGranted();
                            CheckAndRequestAllPermissions();
                            // The update check takes its update type, version and no-thanks state
                            // from the logged-in user and runs through OTUtilities.RunAsync.
                            DBUsers loggedUser = OTUtilities.LoggedInUser;
                            MvxFragment _frag = GetTopFragment();
                            if (_frag is HomeView)

                                OTUtilities.RunAsync(((HomeViewModel)((HomeView)_frag).ViewModel).CheckAndUpdateNewApplicationVersion(loggedUser.UpdateType, loggedUser.ForVersion, loggedUser.IsNoThanksClicked));
                            Mvx.Resolve<IUserPreferences>().SetBool("MigrationBannerBgScanCheck", false);
                        });
                        // Postpone records the denial and asks only for storage and camera, then
                        // runs the same update check and clears the preference.
                        builder.SetNegativeButton(AppResources.postpone, delegate (object senderAlert, DialogClickEventArgs args) {
                            ((MainContainerViewModel)ViewModel).BgScanningDenied();
                            CheckAndRequestRequredPermission();
                            DBUsers loggedUser = OTUtilities.LoggedInUser;
                            MvxFragment _frag = GetTopFragment();
                            if (_frag is HomeView)

                                OTUtilities.RunAsync(((HomeViewModel)((HomeView)_frag).ViewModel).CheckAndUpdateNewApplicationVersion(loggedUser.UpdateType, loggedUser.ForVersion, loggedUser.IsNoThanksClicked));
                            Mvx.Resolve<IUserPreferences>().SetBool("MigrationBannerBgScanCheck", false);
                        });
                        Dialog dialog = builder.Create();
                        dialog.Show();
                    }
                    else
                    {
                        CheckAndRequestRequredPermission();
                    }
                }
            }
            else
            {
                CheckAndRequestRequredPermission();
            }
        }

        /// <summary>
        /// Only status 201 acts, and only while the app is in the foreground, by enabling NFC
        /// foreground dispatch; other statuses are ignored here.
        /// </summary>
        public void BLEStatusCheck(BLETagDetectedMessage message)
        {
            if (201 == message.Status && !IsAppEnteredBackground)
            {
                EnableForeGroundDispatch();
            }
        }

        /// <summary>
        /// Passes the container's NetworkState to the top page's view model. Because of the cast,
        /// any fragment in the content container must carry a BaseViewModel whenever this property
        /// changes.
        /// </summary>
        private void OnBVMPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("NetworkState"))
            {
                MvxFragment currentFragment = GetTopFragment();
                if (currentFragment != null)
                {
                    ((BaseViewModel)currentFragment.ViewModel).OnNetworkStateChanged(((MainContainerViewModel)ViewModel).NetworkState);
                }
            }
        }


        /// <summary>
        /// The open, close and slide callbacks are required by DrawerLayout.IDrawerListener and do
        /// nothing.
        /// </summary>
        public void OnDrawerClosed(View drawerView)
        {
        }

        public void OnDrawerOpened(View drawerView)
        {
        }

        public void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        /// <summary>
        /// Closes the drawer when a drag starts while it is still settling, that is, when the user
        /// grabs it mid-animation: Settling followed by Dragging triggers CloseDrawer. Every state
        /// is recorded for the next call.
        /// </summary>
        public void OnDrawerStateChanged(int newState)
        {
            if (_prevDrawerState == DrawerLayout.StateSettling && newState == DrawerLayout.StateDragging)
            {
                _drawer.CloseDrawer(_drawerRoot);
            }
            _prevDrawerState = newState;
        }

        /// <summary>
        /// Looks up the tapped item by group and child index in SectionItems. An inaccessible item
        /// consumes the tap and does nothing; otherwise the select command runs. Group 0 items and
        /// the items titled logout or confirm delivery are not highlighted; titles are compared
        /// with the localized texts. The method always returns true, so the list never applies its
        /// own child-click handling, and any exception is ignored.
        /// </summary>
        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            try
            {
                var viewModel = ((MainContainerViewModel)ViewModel).SideMenuViewModel.Value;
                var viewItem = viewModel.SectionItems[groupPosition][childPosition];
                if (!viewItem.CanAccess)
                {
                    return true;
                }
                viewModel.SelectMenuItemCommand.Execute(viewModel.SectionItems[groupPosition][childPosition]);
                
                if (groupPosition == 0)
                {
                    return true;
                }

                if (viewItem.Title != AppResources.logout && viewItem.Title != AppResources.confirm_delivery)
                {
                    HeighlightMenuItem(groupPosition, childPosition, true);
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }

        /// <summary>
        /// OnBackStackChanged and Show pass positions for a menu without the optional groups. With
        /// isChildClicked false these are shifted by one when maintenance is enabled and by two
        /// when a database migration is READY_FOR_EXECUTION. Example: CheckInventory passes (2, 3);
        /// with both groups present the highlighted group is 2 + 1 + 2 = 5, child 3. Clicks and
        /// OnPropertyChanged pass real positions and skip the shift.
        /// </summary>
        private void HeighlightMenuItem(int GroupPosition, int ChildPosition, bool isChildClicked = false)
        {
            try
            {
                if (((MainContainerViewModel)ViewModel).SideMenuViewModel.Value.IsMaintenanceEnable() && !isChildClicked)
                {
                    GroupPosition = GroupPosition + 1;
                }

                var dbManagerService = Mvx.Resolve<IDBManagerService>();
                if (dbManagerService.GetDBMigration() != null && dbManagerService.GetDBMigration().MigrationStatus != null && dbManagerService.GetDBMigration().MigrationStatus.Equals("READY_FOR_EXECUTION")
                    && !isChildClicked)
                {
                    GroupPosition = GroupPosition + 2;
                }

                // The selection lives in the adapter; NotifyDataSetChanged redraws the list so the
                // old highlight disappears.
                var listAdapter = (MenuAdapter)ListView.ExpandableListAdapter;
                listAdapter.SelectedGroupPosition = GroupPosition;
                listAdapter.SelectedChildPosition = ChildPosition;
                listAdapter.NotifyDataSetChanged();

                // The adjusted positions are stored. OnPropertyChanged passes them back with
                // isChildClicked set, so the shift is not applied a second time.
                MGroupPosition = GroupPosition;
                MChildPosition = ChildPosition;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On location, notification or section-item changes, the stored and already shifted
        /// highlight is reapplied without a further shift, and every group is expanded again.
        /// Exceptions are ignored.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName.Equals("LocationChanged") || e.PropertyName.Equals("NotificationChanged")
                    || e.PropertyName.Equals("SectionItems"))
                {
                    if (ListView != null)
                    {
                        // Without a side-menu view model there is nothing to highlight.
                        if (((MainContainerViewModel)ViewModel).SideMenuViewModel.Value == null)
                        {
                            return;
                        }
                        HeighlightMenuItem(MGroupPosition, MChildPosition, true);
                        ListView.ExpandAllGroups();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Puts the bar into the home look: drawer unlocked, custom view instead of a text title,
        /// an empty text title and the drawer indicator shown, plus the menu icon on API levels
        /// below 16. As a side effect it sets the flow to HOME.
        /// </summary>
        public void SetToolbarForHome()
        {
            _drawer?.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
            CurrentApplicationFlow = ApplicationFlow.HOME;
            ShowCustomTitle(true);
            SetCustomActionBarTitleFont("");
            if (_drawerToggle != null)
            {
                _drawerToggle.DrawerIndicatorEnabled = true;
                _drawerToggle.SyncState();
            }
            if (IsAPILessThanJellyBean())
            {
                toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.x_menu_3x);
            }
        }

        /// <summary>
        /// Runs on every back-stack change and is also called from OnResume and OnBackPressed. It
        /// refreshes the toolbar from the new top fragment, tells that fragment's view model it
        /// appeared, and refreshes some list screens. It then derives CurrentApplicationFlow and
        /// the highlighted side-menu item from the fragment type. Only Java.Lang.Exception is
        /// caught, so a .NET exception here reaches the caller.
        /// </summary>
        public void OnBackStackChanged()
        {
            try
            {
                // Below API 16 the back icon is the default; the Home and setup paths replace it.
                if (IsAPILessThanJellyBean())
                {
                    toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.sidemenu_back_icon);
                }

                // An empty content container leaves the toolbar and flow as they are.
                MvxFragment currentFragment = GetTopFragment();
                if (currentFragment == null)
                {
                    return;
                }

                // The appear notification is skipped when the top fragment is still the one Show
                // recorded before adding a page.
                if (currentFragment is BaseFragment && lastFragment != currentFragment)
                {
                    ((BaseViewModel)currentFragment.ViewModel).AssociatedViewDidAppear();
                }

                // Chooses the title. HomeView gets the home look; fragments with a menu get their
                // view model's NavigationTitle and the drawer indicator; other BaseFragment and
                // LicenceWebView pages show their NavigationTitle as a plain title.
                if (currentFragment is HomeView)
                {
                    SetToolbarForHome();
                }
                else if (currentFragment is BaseFragmentWithMenu)
                {
                    ShowCustomTitle(false);
                    SetCustomActionBarTitleFont(((BaseViewModel)((BaseFragment)currentFragment).ViewModel).NavigationTitle);
                    SupportActionBar.Title = "";
                    if (_drawerToggle != null)
                    {
                        _drawerToggle.DrawerIndicatorEnabled = true;
                        _drawerToggle.SyncState();
                    }
                }
                else
                {
                    ShowCustomTitle(false);
                    if (currentFragment is BaseFragment)
                    {
                        SetCustomActionBarTitleFont(((BaseViewModel)((BaseFragment)currentFragment).ViewModel).NavigationTitle);
                    }
                    else if (currentFragment is LicenceWebView)
                    {
                        SetCustomActionBarTitleFont(((BaseViewModel)((LicenceWebView)currentFragment).ViewModel).NavigationTitle);
                    }
                }

                // This reads the flow as it stood before the fragment-type checks update it, so
                // the setup lock applies right after Show has started INITIAL_SETUP.
                if (CurrentApplicationFlow == ApplicationFlow.INITIAL_SETUP)
                {
                    SupportActionBar.SetDisplayHomeAsUpEnabled(false);
                    _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                    if (IsAPILessThanJellyBean())
                    {
                        toolbar.NavigationIcon = null;
                    }
                }

                // Returning to these transfer and field-request screens refreshes their lists or
                // re-evaluates which follow-up screen to show.
                if (currentFragment is TransferItemView)
                {
                    ((TransferItemViewModel)((TransferItemView)currentFragment).ViewModel).UpdateTransferListCommand.Execute();
                }
                if (currentFragment is TransferCartView)
                {
                    ((TransferCartViewModel)((TransferCartView)currentFragment).ViewModel).UpdateTransferListCommand.Execute();
                }
                if (currentFragment is TransferQueueView)
                {
                    ((TransferQueueViewModel)((TransferQueueView)currentFragment).ViewModel).CheckAndShowTransferCartViewModel();
                }
                if (currentFragment is FieldRequestItemsView)
                {
                    ((FieldRequestItemsViewModel)((FieldRequestItemsView)currentFragment).ViewModel).CheckAndShowRequestItemSearchViewModel();
                }

                // Sets flow and highlight by fragment type. The positions are for the menu without
                // optional groups; HeighlightMenuItem adds the maintenance and migration shift.
                // Fragments not listed keep the current flow and highlight.
                if (currentFragment is HomeView)
                {
                    CurrentApplicationFlow = ApplicationFlow.HOME;
                    (currentFragment as HomeView).ResizeGridItems();
                    // The home highlight is group 1, child 0 before shifting.
                    HeighlightMenuItem(1, 0);
                }
                else if (currentFragment is InitialSetupView)
                {
                    CurrentApplicationFlow = ApplicationFlow.INITIAL_SETUP;
                }
                else if (currentFragment is AddItemView)
                {
                    CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                    HeighlightMenuItem(2, 0);
                }
                else if (currentFragment is TransferItemView || currentFragment is TransferCartView
                    || currentFragment is TransferTypeSelectionView || currentFragment is ValidationErrorsView)
                {
                    CurrentApplicationFlow = ApplicationFlow.TRANSFER_ASSET;
                    HeighlightMenuItem(2, 1);
                }
                else if (currentFragment is FieldRequestView)
                {
                    CurrentApplicationFlow = ApplicationFlow.FIELD_REQUEST;
                    HeighlightMenuItem(2, 2);
                }
                else if (currentFragment is CheckInventoryView)
                {
                    CurrentApplicationFlow = ApplicationFlow.CHECK_INVENTORY;
                    HeighlightMenuItem(2, 3);
                }
                else if (currentFragment is ViewItemView)
                {
                    CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                    HeighlightMenuItem(2, 4);
                }
                else if (currentFragment is IdentifyView)
                {
                    CurrentApplicationFlow = ApplicationFlow.IDENTIFY_ASSET;
                    HeighlightMenuItem(2, 5);
                }
                else if (currentFragment is ConfirmDeliveryView)
                {
                    CurrentApplicationFlow = ApplicationFlow.CONFIRM_DELIVERY;
                    HeighlightMenuItem(2, 6);
                }
                else if (currentFragment is AssetViewDetailsView)
                {
                    // A details page counts as Identify only when its view model is in the
                    // identify workflow; otherwise the flow is left unchanged.
                    if (((AssetViewDetailsViewModel)(currentFragment as AssetViewDetailsView).ViewModel).IsIdentifyWorkflow)
                    {
                        CurrentApplicationFlow = ApplicationFlow.IDENTIFY_ASSET;
                        HeighlightMenuItem(2, 5);
                    }
                }
                else if (currentFragment is UnsyncView)
                {
                    CurrentApplicationFlow = ApplicationFlow.UNSYNC_DATA;
                    // Unsync is in group 3, or group 4 when the app ID matches and BLE features
                    // are on; with maintenance enabled as well, HeighlightMenuItem makes that 5.
                    int groupPosition = 3;
                    if (OTConfiguration.APPID.Equals(DRADERIO_DEV_APP_ID) && OTConstants.ShowBLEFeatures == OTConstants.BLEOptions.BLE_ON)
                    {
                        groupPosition++;
                    }
                    HeighlightMenuItem(groupPosition, 1);
                }
                else if (currentFragment is SettingsView)
                {
                    CurrentApplicationFlow = ApplicationFlow.SETTINGS;
                    // Same group rule as Unsync, with Settings at child 0.
                    int groupPosition = 3;
                    if (OTConfiguration.APPID.Equals(DRADERIO_DEV_APP_ID) && OTConstants.ShowBLEFeatures == OTConstants.BLEOptions.BLE_ON)
                    {
                        groupPosition++;
                    }
                    HeighlightMenuItem(groupPosition, 0);
                }
                else if (currentFragment is LocationSelectionView)
                {
                    // The selection type decides the flow. Check-inventory and confirm-delivery
                    // locations highlight their workflow; other location types change nothing.
                    var locationType = ((LocationSelectionViewModel)((LocationSelectionView)currentFragment).ViewModel)._locationSelectionType;
                    if (locationType == OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation)
                    {
                        CurrentApplicationFlow = ApplicationFlow.CHECK_INVENTORY;
                        HeighlightMenuItem(2, 3);
                    }
                    else if (locationType == OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation)
                    {
                        CurrentApplicationFlow = ApplicationFlow.CONFIRM_DELIVERY;
                        HeighlightMenuItem(2, 6);
                    }
                }
                else if (currentFragment is BLETagActivationView)
                {
                    // Flow and highlight come from the view model's scan flow type. When an
                    // adapter is present, a disabled NFC is reported through BLETagDetectedMessage
                    // with status 202 and the NFC-off text, and the current state is stored in
                    // nfcStatus.
                    var activationViewModel = (BLETagActivationViewModel)(currentFragment as BLETagActivationView).ViewModel;
                    CheckCurrnetFlow(activationViewModel._flowType);
                    if (_nfcAdapter != null)
                    {
                        if (!_nfcAdapter.IsEnabled)
                        {
                            Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.nfc_off, 202, null));
                        }
                        nfcStatus = _nfcAdapter.IsEnabled;
                    }
                }
                else if (currentFragment is BLETagActivateWalkthroughView)
                {
                    // The activate and deactivate walkthroughs highlight group 3, children 0 and
                    // 1; replace and add keep the parent workflow without moving the highlight.
                    switch (((BLETagActivateWalkthroughViewModel)(currentFragment as BLETagActivateWalkthroughView).ViewModel)._flowType)
                    {
                        case OTConstants.OTScanFlowType.OTScan_Activate:
                            CurrentApplicationFlow = ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH;
                            HeighlightMenuItem(3, 0);
                            break;
                        case OTConstants.OTScanFlowType.OTScan_Deactivate:
                            CurrentApplicationFlow = ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH;
                            HeighlightMenuItem(3, 1);
                            break;
                        case OTConstants.OTScanFlowType.OTScan_Replace:
                            CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                            break;
                        case OTConstants.OTScanFlowType.OTScan_Add:
                            CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                            break;
                    }
                }
                else if (currentFragment is ReplaceTagView)
                {
                    // The replace screen is told whether NFC is on before its flow is set.
                    var replaceTagViewModel = (ReplaceTagViewModel)(currentFragment as ReplaceTagView).ViewModel;
                    if (_nfcAdapter != null)
                    {
                        replaceTagViewModel.IsNFCEnabled = _nfcAdapter.IsEnabled;
                    }
                    CheckCurrnetFlow(replaceTagViewModel._flowType);
                }
                else if (currentFragment is Code.Views.General.Walkthrough.WalkthroughView)
                {
                    // Walkthrough and migration-banner screens keep the drawer locked closed.
                    _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                }
                else if (currentFragment is MigrationBannerView)
                {
                    _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                }
            }
            catch (Java.Lang.Exception exp)
            {
            }
        }

        /// <summary>
        /// Runs the first navigation. Home selects item 0 of the home group, found at index 1 plus
        /// one for maintenance and plus two for a ready migration; with both it selects
        /// SectionItems[4][0]. InitialSetup opens the setup view directly. Any other index selects
        /// SectionItems[3][0] with no shift. Any exception, such as an index past the sections, is
        /// swallowed.
        /// </summary>
        public void Init(ViewSection viewIndex)
        {
            try
            {
                var sideMenuViewModel = ((MainContainerViewModel)ViewModel).SideMenuViewModel.Value;
                if (viewIndex == ViewSection.Home)
                {
                    int groupPosition = 1;
                    if (sideMenuViewModel.IsMaintenanceEnable())
                    {
                        groupPosition++;
                    }

                    var dbManagerService = Mvx.Resolve<IDBManagerService>();
                    if (dbManagerService.GetDBMigration() != null && dbManagerService.GetDBMigration().MigrationStatus != null && dbManagerService.GetDBMigration().MigrationStatus.Equals("READY_FOR_EXECUTION"))
                    {
                        groupPosition += 2;
                    }
                    sideMenuViewModel.SelectMenuItemCommand.Execute(sideMenuViewModel.SectionItems[groupPosition][0]);
                }
                else if (viewIndex == ViewSection.InitialSetup)
                {
                    sideMenuViewModel.OpenViewCommand.Execute(viewIndex);
                }
                else
                {
                    sideMenuViewModel.SelectMenuItemCommand.Execute(sideMenuViewModel.SectionItems[3][0]);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Points the custom presenter at this instance; OnResume repeats this so navigation keeps
        /// reaching the live activity.
        /// </summary>
        private void RegisterForDetailsRequests()
        {
            Mvx.Resolve<SidemenuToggle.ICustomPresenter>().Register(this);
        }

        /// <summary>
        /// Disposes the view models of all non-home page fragments, then synchronously pops up to
        /// and including the first back-stack entry. That leaves only what was added without an
        /// entry, which in Show is HomeView or InitialSetupView. With no entries nothing is popped.
        /// Disposal comes before the pop, so the removed pages already have disposed view models.
        /// </summary>
        private void ClearBackstackToHome()
        {
            _isClearingBackstack = true;
            if(this.SupportFragmentManager.BackStackEntryCount > 0)
            {
                DisposeAllFragmentsToHome();
                var first = this.SupportFragmentManager.GetBackStackEntryAt(0);
                this.SupportFragmentManager.PopBackStackImmediate(first.Id, (int)PopBackStackFlags.Inclusive);
            }
            _isClearingBackstack = false;
            
        }

        /// <summary>
        /// Disposes the top page's view model unless the page is HomeView. Callers then pop
        /// asynchronously, so disposal always precedes removal.
        /// </summary>
        private void DisposeTopFragment()
        {
            if (SupportFragmentManager != null)
            {
                var _frag = GetTopFragment();
                if (_frag != null && _frag is BaseFragment && !(_frag is HomeView) && _frag.ViewModel != null)
                {
                    ((BaseViewModel)_frag.ViewModel).Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes the view model of every added BaseFragment except HomeView, whatever its place
        /// in the stack.
        /// </summary>
        private void DisposeAllFragmentsToHome()
        {
            if (SupportFragmentManager != null)
            {             
                foreach(var fragment in SupportFragmentManager.Fragments)
                {
                    if (fragment is BaseFragment && !(fragment is HomeView) && (fragment as BaseFragment).ViewModel != null)
                    {
                        ((fragment as BaseFragment).ViewModel as BaseViewModel).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// True shows the inflated custom view and hides the text title; false does the opposite.
        /// </summary>
        private void ShowCustomTitle(bool value)
        {
            if (value == true)
            {
                SupportActionBar.SetDisplayShowCustomEnabled(true);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
            }
            else
            {
                SupportActionBar.SetDisplayShowCustomEnabled(false);
                SupportActionBar.SetDisplayShowTitleEnabled(true);
            }

        }

        /// <summary>
        /// Presenter entry point; it always returns true. Control parameters are handled first:
        /// pop, popToViewModel and dialog dismissal. Then the view-model type selects a
        /// ViewSection, and the switch picks a page fragment or a dialog and updates
        /// CurrentApplicationFlow; top-level sections first clear the stack to home. A page of the
        /// same type as the top is dropped, a dialog is shown only if none is visible, and other
        /// pages are added to the container. The finally block closes the drawer on every exit.
        /// </summary>
        public bool Show(MvxViewModelRequest request)
        {
            // While paused the request is queued, and OnResume replays it in arrival order.
            if (IsActivityPaused)
            {
                RequestToBeProcessed.Enqueue(request);
                return true;
            }

            try
            {

                lastFragment = null;

                // "pop" as either a parameter key or a parameter value closes the top page: its
                // view model is disposed, then one entry is popped asynchronously.
                if (request.ParameterValues != null && (request.ParameterValues.ContainsKey("pop") || request.ParameterValues.Values.Contains("pop")))
                {
                    DisposeTopFragment();
                    this.SupportFragmentManager.PopBackStack();
                    return true;
                }

                // The value is a view-model type's full name, as compared in popToViewModel; an
                // empty value clears to home.
                if (request.ParameterValues != null && request.ParameterValues.Keys.Contains("popToViewModel"))
                {
                    string viewModelValue;
                    request.ParameterValues.TryGetValue("popToViewModel", out viewModelValue);
                    if (!string.IsNullOrEmpty(viewModelValue))
                    {
                        popToViewModel(viewModelValue);
                    }
                    else
                    {
                        ClearBackstackToHome();
                    }
                    return true;
                }
                // Dismiss dialogue
                if (request.ParameterValues != null && (request.ParameterValues.ContainsKey("DissmissDialoug") || request.ParameterValues.Values.Contains("DissmissDialoug")))
                {
                    // Clearing the flag lets the next dialog request show again; this is the only
                    // place in the class that resets it.
                    IsDialogVisible = false;
                    if (dialog_Frag != null)
                    {
                        // Dialogs are shown with their class simple name as tag, so the same name
                        // finds the live instance.
                        var fragment = (Android.Support.V4.App.DialogFragment)SupportFragmentManager.FindFragmentByTag(dialog_Frag.Class.SimpleName);
                        if (fragment != null)
                            fragment.Dismiss();
                    }
                    // A screen shown as a page (the enlarged picture) is dismissed by leaving it.
                    else if (GetTopFragment()?.ViewModel?.GetType() == request.ViewModelType)
                    {
                        DisposeTopFragment();
                        this.SupportFragmentManager.PopBackStack();
                    }
                    // FinishMainActivity, as a key or a value, also closes the whole activity
                    // after the dismissal.
                    if (request.ParameterValues.ContainsKey("FinishMainActivity") || request.ParameterValues.Values.Contains("FinishMainActivity"))
                    {
                        Finish();
                    }
                    return true;
                }
                // Coming from initial setup, the container's ViewIndex becomes Home.
                if (request.ParameterValues != null && request.ParameterValues.ContainsKey("InitialSetup"))
                {
                    ((MainContainerViewModel)ViewModel).ViewIndex = ViewSection.Home;
                }

                var viewModel = ((MainContainerViewModel)ViewModel).SideMenuViewModel.Value;

                MvxFragment _fragment = null;

                // Reset so that a page request does not leave the previous dialog as the one
                // getTopLayout and dismissal use; each case sets either _fragment or dialog_Frag.
                dialog_Frag = null;
                var isHomeView = false;

                // The side-menu view model derives the ViewSection from the requested view-model
                // type.
                var section = viewModel.GetSectionForViewModelType(request.ViewModelType);
                bool addToBackstack = true;

                // Defaults for a generic page: bar visible, drawer unlocked, a text title, and the
                // back icon below API 16. Individual cases override them.
                SupportActionBar.Show();

                _drawer?.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);

                ShowCustomTitle(false);
                
                if (IsAPILessThanJellyBean())
                {
                    toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.sidemenu_back_icon);
                }

                var preference = Mvx.Resolve<IUserPreferences>();
                // The walkthrough flags are cleared when leaving the tag screens.
                // showActivationWalkthrough survives only a BLETagActivationView request or the
                // BLETAGSACTIVATION flow, and showDeactivationWalkthrough likewise with
                // BLETAGSDEACTIVATION. Example: requesting Transfer from Settings clears both.
                if (section != ViewSection.BLETagActivationView && CurrentApplicationFlow != ApplicationFlow.BLETAGSACTIVATION)
                {
                    preference.SetBool("showActivationWalkthrough", false);
                }
                if (section != ViewSection.BLETagActivationView && CurrentApplicationFlow != ApplicationFlow.BLETAGSDEACTIVATION)
                {
                    preference.SetBool("showDeactivationWalkthrough", false);
                }

                switch (section)
                {
                    // A repeated Home request inside the HOME flow only restores the custom title.
                    // Otherwise the stack is cleared and a new HomeView replaces the container
                    // content with no back-stack entry.
                    case ViewSection.Home:

                        SupportActionBar.SetDisplayHomeAsUpEnabled(true);                       
                        if (IsAPILessThanJellyBean())
                        {
                            toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.x_menu_3x);
                        }

                        _drawer?.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);

                        if (ApplicationFlow.HOME == CurrentApplicationFlow)
                        {
                            ShowCustomTitle(true);
                            return true;
                        }

                        CurrentApplicationFlow = ApplicationFlow.HOME;

                        if (this.SupportFragmentManager.BackStackEntryCount > 0)
                        {
                            ClearBackstackToHome();
                        }

					
					ShowCustomTitle(true);
                        _fragment = new HomeView();
                        addToBackstack = false;
                        isHomeView = true;
                        break;

                    // Initial setup hides the up button, locks the drawer, clears the stack and
                    // adds the setup view without a back-stack entry.
                    case ViewSection.InitialSetup:
                        CurrentApplicationFlow = ApplicationFlow.INITIAL_SETUP;
                        SupportActionBar.SetDisplayHomeAsUpEnabled(false);

                        _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

                        if (IsAPILessThanJellyBean())
                        {
                            toolbar.NavigationIcon = null;
                        }

                        if (this.SupportFragmentManager.BackStackEntryCount > 0)
                        {
                            ClearBackstackToHome();
                        }

                        _fragment = new InitialSetupView();
                        addToBackstack = false;
                        break;
                    // Top-level sections such as this one share a pattern. A request inside the
                    // same flow is ignored; otherwise the flow is set, the stack is cleared to
                    // home and the new page is pushed.
                    case ViewSection.Settings:

                        if (ApplicationFlow.SETTINGS == CurrentApplicationFlow)
                        {
                            ShowCustomTitle(true);
                            return true;
                        }

                        CurrentApplicationFlow = ApplicationFlow.SETTINGS;
                        ClearBackstackToHome();
                        _fragment = new SettingsView();
                        addToBackstack = true;
                        break;
                    // Sub-screens are pushed onto the current stack without changing the flow.
                    case ViewSection.LanguageSelection:
                        _fragment = new LanguageSelectionView();
                        addToBackstack = true;
                        break;

                    case ViewSection.SelectLocation:
                        // Without LocationSelectionType the view is pushed on the current stack.
                        // Enum.Parse throws on a name that is not in OTLocationSelectionType, and
                        // Show has no catch for it.
                        if (request.ParameterValues != null && request.ParameterValues.ContainsKey("LocationSelectionType"))
                        {
                            OTConstants.OTLocationSelectionType locationType = (OTConstants.OTLocationSelectionType)Enum.Parse(typeof(OTConstants.OTLocationSelectionType), request.ParameterValues["LocationSelectionType"]);
                            // Check-inventory and confirm-delivery locations begin their own flow,
                            // which is skipped if already in it, and clear the stack to home.
                            if (OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation == locationType)
                            {
                                if (CurrentApplicationFlow == ApplicationFlow.CHECK_INVENTORY)
                                {
                                    return true;
                                }
                                CurrentApplicationFlow = ApplicationFlow.CHECK_INVENTORY;
                                ClearBackstackToHome();
                            }
                            else if(OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation == locationType)
                            {
                                if (CurrentApplicationFlow == ApplicationFlow.CONFIRM_DELIVERY)
                                {
                                    return true;
                                }
                                CurrentApplicationFlow = ApplicationFlow.CONFIRM_DELIVERY;
                                ClearBackstackToHome();
                            }
                        }

                            _fragment = new LocationSelectionView();
                        addToBackstack = true;
                        break;
                    case ViewSection.SelectStorageLocation:
                        _fragment = new StorageLocationSelectionView();
                        addToBackstack = true;
                        break;

                    // Popup
                    case ViewSection.Popup:
                        // Dialog sections only set dialog_Frag. They are shown after the switch
                        // and never change the back stack or the flow.
                        dialog_Frag = new PopUpBaseView();
                        break;

                    case ViewSection.OpenServicePopup:
                        dialog_Frag = new OpenServicePopupView();
                        break;

                    case ViewSection.ElipsisPopup:
                        dialog_Frag = new EllipsisMenuPopUpView();
                        break;

                    // A force-sync dialog over HomeView restores the home bar look that the
                    // defaults replaced.
                    case ViewSection.ForceSyncConfirmation:
                        dialog_Frag = new ForceSyncView();
                        var _frag = GetTopFragment();
                        if (_frag is HomeView)
                        {
                            if (IsAPILessThanJellyBean())
                            {
                                toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.x_menu_3x);
                            }
                            ShowCustomTitle(true);
                            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                        }
                        break;

                    case ViewSection.DeleteConfirmation:
                        dialog_Frag = new DeleteConfirmationView();
                        break;

                    case ViewSection.SideMenu:
                        ShowCustomTitle(true);
                        if (IsAPILessThanJellyBean())
                        {
                            toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.x_menu_3x);
                        }
                        dialog_Frag = new SideMenuView();
                        break;

                    case ViewSection.ScanModeSelection:
                        dialog_Frag = new ScanModeSelectionView();
                        break;

                    case ViewSection.QuantityPopup:
                        dialog_Frag = new TransferItemQtyView();
                        break;

                    case ViewSection.LogoutPopup:
                        // Logout over HomeView restores the home look in the same way as force
                        // sync.
                        var _frag1 = GetTopFragment();
                        if (_frag1 is HomeView)
                        {
                            if (IsAPILessThanJellyBean())
                            {
                                toolbar.NavigationIcon = ContextCompat.GetDrawable(this, Resource.Drawable.x_menu_3x);
                            }
                            ShowCustomTitle(true);
                            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                        }
                        dialog_Frag = new LogoutView();
                        break;

                    case ViewSection.CustomeAlertView:
                        dialog_Frag = new CustomeAlertView();
                        break;

                    case ViewSection.ManufacturerSelection:
                        _fragment = new ManufacturerSelectionView();
                        addToBackstack = true;
                        break;

					case ViewSection.AddManufacturer:
                        _fragment = new AddManufacturerView();
                        addToBackstack = true;
                        break;
                    case ViewSection.AssetGroupSelection:
                        _fragment = new AssetGroupSelectionView();
                        addToBackstack = true;
                        break;

                    case ViewSection.AddAssetGroup:
                        _fragment = new AddAssetGroupView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ResponsibleEmployeeSelection:
                        _fragment = new ResponsiblePersonSelectionView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ManagedAsSelection:
                        _fragment = new ManagedAsSelectionView();
                        addToBackstack = true;
                        break;

                    case ViewSection.AddAsset:
                        // Within ADD_ASSET a repeated request returns at once, hiding the bar when
                        // the tag walkthrough is on top.
                        if (ApplicationFlow.ADD_ASSET == CurrentApplicationFlow)
                        {
                            var currentviewmodel = GetTopFragment();
                            if (currentviewmodel is BLETagActivateWalkthroughView)
                            {
                                SupportActionBar.Hide();
                            }
                            return true;
                        }

                        CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                        ClearBackstackToHome();
                        _fragment = new AddItemView();
                        addToBackstack = true;
                        break;
                    case ViewSection.AddAssetSecond:
                        _fragment = new AddItemSecondView();
                        addToBackstack = true;
                        break;
                    case ViewSection.AddAssetDetail:
                        _fragment = new AssetDetailView();
                        addToBackstack = true;
                        break;

                    case ViewSection.Template:
                        _fragment = new TemplateSelectionView();
                        addToBackstack = true;
                        break;
                    case ViewSection.SerialNumber:
                        _fragment = new SerialNumberView();
                        addToBackstack = true;
                        break;
                    case ViewSection.TemplateDetails:
                        _fragment = new TemplateDetailsView();
                        addToBackstack = true;
                        break;
                    
                    case ViewSection.TransferSearch:
                        _fragment = new TransferItemSearchView();
                        addToBackstack = true;
                        break;
                    case ViewSection.Transfer:
                        if (ApplicationFlow.TRANSFER_ASSET == CurrentApplicationFlow)
                        {
                            return true;
                        }

                        CurrentApplicationFlow = ApplicationFlow.TRANSFER_ASSET;
                        ClearBackstackToHome();
                        _fragment = new TransferItemView();
                        addToBackstack = true;
                        break;
					case ViewSection.FieldRequest:
                        if (ApplicationFlow.FIELD_REQUEST == CurrentApplicationFlow)
                        {
                            return true;
                        }

                        CurrentApplicationFlow = ApplicationFlow.FIELD_REQUEST;
                        ClearBackstackToHome();
                        _fragment = new FieldRequestView();
                        addToBackstack = true;
                        break;
                    case ViewSection.FieldRequestItemSearchView:
                        _fragment = new FieldRequestItemSearchView();
                        addToBackstack = true;
                        break;
                    case ViewSection.FieldRequestDetailView:
                        _fragment = new FieldRequestDetailView();
                        addToBackstack = true;
                        break;
                    case ViewSection.FieldRequestItemsView:
                        _fragment = new FieldRequestItemsView();
                        addToBackstack = true;
                        break;
                    case ViewSection.FieldRequestItemDetailsView:
                        _fragment = new FieldRequestItemDetailsView();
                        addToBackstack = true;
                        break;
                    case ViewSection.TransferDetails:
                        _fragment = new TransferDetailsView();
                        addToBackstack = true;
                        break;
                    case ViewSection.TransferTypeSelection:
                        if (ApplicationFlow.TRANSFER_ASSET == CurrentApplicationFlow)
                        {
                            return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.TRANSFER_ASSET;
                        ClearBackstackToHome();
                        _fragment = new TransferTypeSelectionView();
                        addToBackstack = true;
                        break;

                    //sync part
                    case ViewSection.Unsync:
                        if (ApplicationFlow.UNSYNC_DATA == CurrentApplicationFlow)
                        {
                            return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.UNSYNC_DATA;
                        ClearBackstackToHome();
                        _fragment = new UnsyncView();
                        addToBackstack = true;
                        break;

                    // Check inventory sets its flow but neither skips repeats nor clears the
                    // stack; a same-type top view is still dropped after the switch.
                    case ViewSection.CheckInventory:
                        CurrentApplicationFlow = ApplicationFlow.CHECK_INVENTORY;
                        _fragment = new CheckInventoryView();
                        addToBackstack = true;
                        break;

                    case ViewSection.CheckInventorySummary:
                        _fragment = new CheckInventorySummaryView();
                        addToBackstack = true;
                        break;

					case ViewSection.ConfirmDelivery:

                        // Confirm delivery clears the stack only when it is entered from another
                        // flow.
                        if(CurrentApplicationFlow != ApplicationFlow.CONFIRM_DELIVERY)
                        {
                            ClearBackstackToHome();
                        }                        
                        CurrentApplicationFlow = ApplicationFlow.CONFIRM_DELIVERY;
                        _fragment = new ConfirmDeliveryView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ViewAssets:
                        // View assets follows the top-level pattern.
                        if(CurrentApplicationFlow == ApplicationFlow.VIEW_ASSET)
                        {
                            return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                        ClearBackstackToHome();
                        _fragment = new ViewItemView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ViewAssetDetail:
                        _fragment = new AssetViewDetailsView();
                        addToBackstack = true;
                        break;

                    case ViewSection.AlertDetails:
                        _fragment = new AlertsDetailView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ScheduleNewService:
                        _fragment = new ScheduleNewServiceView();
                        addToBackstack = true;
                        break;

					case ViewSection.ServiceList:
                        _fragment = new ServiceListView();
                        addToBackstack = true;
                        break;

                    case ViewSection.Identify:
                        if (CurrentApplicationFlow == ApplicationFlow.IDENTIFY_ASSET)
                        {
                            return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.IDENTIFY_ASSET;
                        // Identify sets its highlight right away, before the stack is cleared.
                        HeighlightMenuItem(2, 5);
                        ClearBackstackToHome();
                        _fragment = new IdentifyView();
                        addToBackstack = true;
                        break;

                    case ViewSection.IdentifyMultipleMatches:
                        _fragment = new IdentifyMultipleAssetsView();
                        addToBackstack = true;
                        break;

					case ViewSection.TagsList:
                        _fragment = new TagsListView();
                        addToBackstack = true;
                        break;

                    case ViewSection.LicenceView:
                        _fragment = new LicenceWebView();
                        addToBackstack = true;
                        break;

                    case ViewSection.AssetImageView:
                        _fragment = new AssetImageView();
                        addToBackstack = true;
                        break;

					case ViewSection.Maintenance:                       
						if(CurrentApplicationFlow == ApplicationFlow.MAINTENANCE)
						{
							return true;
						}
                        CurrentApplicationFlow = ApplicationFlow.MAINTENANCE;
                        ClearBackstackToHome();
                        _fragment = new MaintenanceView();
                        addToBackstack = true;
                        break;
					case ViewSection.AddStorageLocation:
						_fragment = new AddStorageLocationView();
						addToBackstack = true;
						break;

                    case ViewSection.SignaturePad:
                        _fragment = new SignatureView();
                        addToBackstack = true;
                        break;
                    
					case ViewSection.ServiceDetails:
						_fragment = new ServiceDetailsView();
						addToBackstack = true;
                        break;

                    case ViewSection.ScheduledDatePopup:
                        dialog_Frag = new ScheduledDatePopupView();
                        break;

                    case ViewSection.BLETagActivateWalkthroughView:
                            // Any parameter value OTScan_Deactivate selects the deactivation
                            // walkthrough; otherwise it is the activation walkthrough.
                            // ParameterValues is read without a null check, so these requests need
                            // parameters.
                            if (request.ParameterValues.Values.Contains("OTScan_Deactivate"))
                        {
                            IsActivateMode = false;

                            // Already in the deactivation walkthrough, only the bar is hidden and
                            // nothing is pushed.
                            if(ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                            {
                                SupportActionBar.Hide();
                                return true;
                            }

                            // When switching from the activation side or from view or add asset,
                            // the stack is cleared only if isFromSideMenu is set, and the
                            // activation walkthrough flag is reset.
                            if(ApplicationFlow.BLETAGSACTIVATION == CurrentApplicationFlow ||
                                ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH == CurrentApplicationFlow ||
                                ApplicationFlow.VIEW_ASSET == CurrentApplicationFlow ||
                                ApplicationFlow.ADD_ASSET == CurrentApplicationFlow)
                            {
                                if(preference.GetBool("isFromSideMenu"))
                                {
                                    ClearBackstackToHome();
                                }
                                
                                preference.SetBool("showActivationWalkthrough", false);
                            }

                            CurrentApplicationFlow = ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH;
                        
                        _fragment = new BLETagActivateWalkthroughView();
                        addToBackstack = true;
                    }
                        else
                        {
                            // Activation mirrors the deactivation branch with the flows swapped.
                            IsActivateMode = true;
                            if (ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                            {
                                SupportActionBar.Hide();
                                return true;
                            }

                            if (ApplicationFlow.BLETAGSDEACTIVATION == CurrentApplicationFlow ||
                                ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH == CurrentApplicationFlow ||
                                 ApplicationFlow.VIEW_ASSET == CurrentApplicationFlow ||
                                 ApplicationFlow.ADD_ASSET == CurrentApplicationFlow)
                            {
                                if (preference.GetBool("isFromSideMenu"))
                                {
                                    ClearBackstackToHome();
                                }
                                preference.SetBool("showActivationWalkthrough", false);
                            }

                            CurrentApplicationFlow = ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH;
                            // Add and replace scans keep the add-asset or view-asset flow instead
                            // of the walkthrough flow.
                            if (request.ParameterValues.Values.Contains("OTScan_Add"))
                            {
                                CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                            }
                            else if (request.ParameterValues.Values.Contains("OTScan_Replace"))
                            {
                                CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                            }

                            _fragment = new BLETagActivateWalkthroughView();
                            addToBackstack = true;
                        
                    }
                    break;

                    case ViewSection.BLETagActivationView:

                        // The walkthrough flag decides between the walkthrough and the tag screen
                        // itself. Example: activation with showActivationWalkthrough true from
                        // HOME sets BLETAGACTIVATIONWALKTHROUGH and pushes the walkthrough. With
                        // the flag false it sets BLETAGSACTIVATION and pushes
                        // BLETagActivationView.
                        if (request.ParameterValues.Values.Contains("OTScan_Deactivate"))
                        {
                            IsActivateMode = false;
                            bool isShowDeactivationWalkthrough = preference.GetBool("showDeactivationWalkthrough");
                            if (isShowDeactivationWalkthrough)
                            {
                                if (ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                                {
                                    SupportActionBar.Hide();
                                    return true;
                                }
                                CurrentApplicationFlow = ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH;

                                _fragment = new BLETagActivateWalkthroughView();
                                addToBackstack = true;
                            }
                            else
                            {

                                // Already on the deactivation screen, nothing is pushed.
                                if (ApplicationFlow.BLETAGSDEACTIVATION == CurrentApplicationFlow)
                                {
                                    return true;
                                }

                                if (ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                                {
                                    if (isShowDeactivationWalkthrough)
                                    {
                                        return true;
                                    }
                                }

                                // Coming from the activation side or from view or add asset, the
                                // stack is cleared only if isFromSideMenu is set.
                                if (ApplicationFlow.BLETAGSACTIVATION == CurrentApplicationFlow ||
                                    ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH == CurrentApplicationFlow ||
                                        ApplicationFlow.VIEW_ASSET == CurrentApplicationFlow ||
                                        ApplicationFlow.ADD_ASSET == CurrentApplicationFlow)
                                {
                                    if (preference.GetBool("isFromSideMenu"))
                                    {
                                        ClearBackstackToHome();
                                    }
                                    preference.SetBool("showActivationWalkthrough", false);
                                }

                                CurrentApplicationFlow = ApplicationFlow.BLETAGSDEACTIVATION;
                                _fragment = new BLETagActivationView();
                                addToBackstack = true;
                            }


                        }
                        else
                        {
                            // Activation mirrors the deactivation branch and reads
                            // showActivationWalkthrough instead.
                            IsActivateMode = true;
                            bool isShowActivationWalkthrough = preference.GetBool("showActivationWalkthrough");
                            if (isShowActivationWalkthrough)
                            {
                                if (ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                                {
                                    SupportActionBar.Hide();
                                    return true;
                                }
                                CurrentApplicationFlow = ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH;
                                _fragment = new BLETagActivateWalkthroughView();
                                addToBackstack = true;
                            }
                            else
                            {
                                if (ApplicationFlow.BLETAGSACTIVATION == CurrentApplicationFlow)
                                {
                                    return true;
                                }

                                if (ApplicationFlow.BLETAGACTIVATIONWALKTHROUGH == CurrentApplicationFlow)
                                {
                                    if (isShowActivationWalkthrough)
                                    {
                                        return true;
                                    }
                                }

                                if (ApplicationFlow.BLETAGSDEACTIVATION == CurrentApplicationFlow ||
                                    ApplicationFlow.BLETAGDEACTIVATIONWALKTHROUGH == CurrentApplicationFlow ||
                                     ApplicationFlow.VIEW_ASSET == CurrentApplicationFlow ||
                                     ApplicationFlow.ADD_ASSET == CurrentApplicationFlow)
                                {
                                    if (preference.GetBool("isFromSideMenu"))
                                    {
                                        ClearBackstackToHome();
                                    }
                                    preference.SetBool("showDeactivationWalkthrough", false);
                                }

                                CurrentApplicationFlow = ApplicationFlow.BLETAGSACTIVATION;
                                // Add and replace scans again keep their parent flows.
                                if (request.ParameterValues.Values.Contains("OTScan_Add"))
                                {
                                    CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                                }
                                else if (request.ParameterValues.Values.Contains("OTScan_Replace"))
                                {
                                    CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                                }
                                _fragment = new BLETagActivationView();
                                addToBackstack = true;
                            }
                        }
                        break;

                    case ViewSection.BLETransferListView:
                        _fragment = new BLETranseferListView();
                        addToBackstack = true;
                        break;

                    case ViewSection.BLEAddAssetView:
                        _fragment = new BLEAddItemView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ReplaceTagView:
                        _fragment = new ReplaceTagView();
                        addToBackstack = true;
                        break;

                    case ViewSection.OpenServiceDetails:
                        _fragment = new OpenServiceDetailsView();
                        addToBackstack = true;
                        break;

                    case ViewSection.Currency:
                        _fragment = new CurrencySelectionView();
                        addToBackstack = true;
                        break;
                    case ViewSection.DeveloperOptions:
                        _fragment = new APIRedirectionView();
                        addToBackstack = true;
                        break;
                    case ViewSection.BLETagsListView:
                        _fragment = new BLETagsListView();
                        addToBackstack = true;
                        break;
                    case ViewSection.BLETagSearchToAddView:
                        _fragment = new Code.Views.AddAsset.BLETagSearchToAddView();
                        addToBackstack = true;
                        break;
                    case ViewSection.WalkthroughView:
                        // The walkthrough locks the drawer closed before it is pushed.
                        _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                        _fragment = new Code.Views.General.Walkthrough.WalkthroughView();
                        addToBackstack = true;
                        break;
                    case ViewSection.LastSeenAtMapView:
                        _fragment = new LastSeenAtMapView();
                        addToBackstack = true;
                        break;

                    case ViewSection.TransferQueue:
                        // Transfer, TransferTypeSelection and TransferQueue all check for
                        // TRANSFER_ASSET. Once any of them is open, a request for another of the
                        // three returns without showing it. Here the stack is cleared before the
                        // flow is set.
                        if(ApplicationFlow.TRANSFER_ASSET == CurrentApplicationFlow)
                        {
                            return true;
                        }
                        ClearBackstackToHome();
                        CurrentApplicationFlow = ApplicationFlow.TRANSFER_ASSET;
                        _fragment = new TransferQueueView();
                        addToBackstack = true;
                        break;

                    case ViewSection.TransferCart:
                        _fragment = new TransferCartView();
                        addToBackstack = true;
                        break;

                    case ViewSection.ValidationErrorView:
                        _fragment = new ValidationErrorsView();
                        addToBackstack = true;
                        break;
                    case ViewSection.TransferEditQuantity:
                        _fragment = new EditQuantityView();
                        addToBackstack = true;
                        break;
                    case ViewSection.ConfirmQuantityView:
                        _fragment = new ConfirmQuantityView();
                        addToBackstack = true;
                        break;
                    case ViewSection.TransferErrorView:
                        _fragment = new TransferErrorView();
                        addToBackstack = true;
                        break;

                    case ViewSection.DeleteFieldRequestPopupView:
                        dialog_Frag = new DeleteFieldRequestPopupView();
                        break;
                    case ViewSection.EditAssetView:
                        _fragment = new EditAssetView();
                        addToBackstack = true;
                        break;
                    case ViewSection.AssetStatusSelectionView:
                        _fragment = new AssetStatusSelectionView();
                        addToBackstack = true;
                        break;
                    case ViewSection.IDMPopupView:
                        // The IDM popup also locks the drawer.
                        _drawer?.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                        dialog_Frag = new Code.Views.General.IDMPopupView();
                        break;
                    case ViewSection.MigrationScheduleView:
                        if(CurrentApplicationFlow == ApplicationFlow.MIGRATION_SCHEDULE)
                        {
                             return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.MIGRATION_SCHEDULE;
                        ClearBackstackToHome();
                        _fragment = new MigrationScheduleView();
                        addToBackstack = true;
                        break;

                    case ViewSection.MigrationBannerView:
                        if (CurrentApplicationFlow == ApplicationFlow.MIGRATION_BANNER)
                        {
                            return true;
                        }
                        CurrentApplicationFlow = ApplicationFlow.MIGRATION_BANNER;
                        ClearBackstackToHome();
                        _fragment = new MigrationBannerView();
                        addToBackstack = true;
                        break;
                }

                // Read after the switch, so it reflects any clearing done there.
                var currentFragment = GetTopFragment();

                // return if view is of same type
                if (_fragment != null && currentFragment != null
                    && currentFragment.GetType().Name == _fragment.GetType().Name)
                {
                    // A page of the same class as the current top is dropped unless the request
                    // has an allowSameViewModel key. Example: on AssetViewDetailsView, another
                    // details request without that key shows nothing.
                    if (request.ParameterValues == null || !request.ParameterValues.Keys.Contains("allowSameViewModel"))
                        return true;
                }

                // The MvvmCross loader builds the view model from the request, including its
                // parameters, only after all early returns.
                var targetViewModel = Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);

                var fragmentTransaction = SupportFragmentManager.BeginTransaction();

                // A dialog is shown only when none is flagged visible; otherwise the request is
                // dropped until a DissmissDialoug request clears the flag.
                if (dialog_Frag != null)
                {
                    if (!IsDialogVisible)
                    {
                        dialog_Frag.ViewModel = targetViewModel;
                        dialog_Frag.Show(SupportFragmentManager, dialog_Frag.Class.SimpleName);
                        // Added for fixing custom IPAS format, if multiple IPAS are changed at a same time it ends up attaching multiple dialogues
                        IsDialogVisible = true;
                    }

                    return true;
                }

                // The outgoing page is told it will disappear before the new page is added over
                // it.
                if(currentFragment != null && currentFragment is BaseFragment)
                {
                    ((currentFragment as BaseFragment).ViewModel as BaseViewModel).AssociatedViewWillDisappear();
                }

                // Remembered so OnBackStackChanged can tell the new page from the old one.
                lastFragment = (MvxFragment)currentFragment;
                _fragment.ViewModel = targetViewModel;

                // Home replaces everything in the container. Every other page is added on top, so
                // earlier pages stay underneath and return when popped.
                if (isHomeView)
                {
                    fragmentTransaction.Replace(Resource.Id.content_fragment, _fragment, _fragment.GetType().Name);
                }
                else
                {
                    fragmentTransaction.Add(Resource.Id.content_fragment, _fragment, _fragment.GetType().Name);
                }

                // The back-stack entry is named after the fragment class. HomeView and
                // InitialSetupView get no entry, so back cannot pop past them.
                if (addToBackstack)
                    fragmentTransaction.AddToBackStack(_fragment.GetType().Name);

                // Allowing state loss lets a commit made after OnSaveInstanceState go ahead
                // instead of throwing.
                fragmentTransaction.CommitAllowingStateLoss();

                if (_drawer != null)
                {
                    _drawer.CloseDrawer(_drawerRoot);
                }

                return true;
            }
            finally
            {
                // Closing the drawer in finally also covers all the early returns.
                if (_drawer != null)
                {
                    _drawer.CloseDrawer(_drawerRoot);
                }
            }
        }

        /// <summary>
        /// Closing is requested through the pop parameters handled in Show, so this method is
        /// empty.
        /// </summary>
        public void Close(IMvxViewModel viewModel)
        {
        }

        public void ChangePresentation(MvxPresentationHint hint)
        {
            // Pops every entry one at a time, synchronously, disposing each top view model first;
            // HomeView's view model is not disposed.
            if (hint is ClearNavBackStackHint)
            {
                while (this.SupportFragmentManager.BackStackEntryCount != 0)
                {
                    DisposeTopFragment();
                    this.SupportFragmentManager.PopBackStackImmediate();
                }
            }
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Aligns the toggle indicator with the drawer's restored state; the toggle is null on
            // API levels below 16.
            _drawerToggle?.SyncState();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Because the manifest attribute keeps the activity alive across configuration
            // changes, the toggle is updated here.
            _drawerToggle?.OnConfigurationChanged(newConfig);
        }

        public override bool OnPrepareOptionsMenu(Android.Views.IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        private bool IsAPILessThanJellyBean()
        {
            // Device is on 2.3 gingerbread
            if ((int)Build.VERSION.SdkInt < 16)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Below API 16, this item id on HomeView opens the side menu through the view model and
        /// marks the next back press as already handled. The drawer toggle then gets the item; if
        /// it consumes it and the drawer is not reported open, a BURGER_BUTTON analytics event is
        /// sent and failures are ignored. Keyboard-done is forwarded to the top fragment. The
        /// storage-location search item is forwarded only for the three selection views but is
        /// consumed in every case.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == 16908332)
            {
                if (IsAPILessThanJellyBean())
                {
                    var _frag = GetTopFragment();
                    if (_frag != null && _frag is HomeView)
                    {
                        IsBackActionHanedled = true;
                        ((BaseViewModel)ViewModel).ShowSideMenuViewModel();
                    }
                }
            }

            if (_drawerToggle != null && _drawerToggle.OnOptionsItemSelected(item))
            {
                if(!_drawer.IsDrawerOpen((int)GravityFlags.Left))
                {
                    try
                    {
                        ((BaseViewModel)ViewModel).TriggerAnalyticsWorkflow("BURGER_BUTTON", null);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return true;
            }

            if (item.ItemId == Resource.Id.customKeyboardDone)
            {
                ((Android.Support.V4.App.Fragment)GetTopFragment()).OnOptionsItemSelected(item);
                return true;
            }

            if (item.ItemId == Resource.Id.menu_storageLocationSearchView)
            {
                var _frag = GetTopFragment();
                if (_frag is StorageLocationSelectionView || _frag is ManufacturerSelectionView||
                    _frag is AssetGroupSelectionView )
                {
                    ((Android.Support.V4.App.Fragment)GetTopFragment()).OnOptionsItemSelected(item);
                }
                
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Returns the fragment currently in the content container, which is the last one added, or
        /// null when the container is empty. The cast requires every fragment there to be an
        /// MvxFragment.
        /// </summary>
        public MvxFragment GetTopFragment()
        {
            return (MvxFragment)SupportFragmentManager.FindFragmentById(Resource.Id.content_fragment);
        }

        protected override void OnDestroy()
        {
            // Disconnects both scanner types, whichever ones were connected.
            if (_readerManager != null)
            {
                _readerManager.Disconnect(ScannerType.RFID);
                _readerManager.Disconnect(ScannerType.BLE);
            }
            // The display receiver is unregistered under the same check that registered it. The
            // NFC receiver is unregistered only when the BLE module and the BLE_SCANNING feature
            // are on and the listener exists.
            if (OTUtilities.IsATReader())
            {
                if (_displayListener != null)
                {
                    UnregisterReceiver(_displayListener);
                }
            }
            if (OTUtilities.IsBLEModuleEnabled && FeatureToggle.IsEnabled("BLE_SCANNING"))
            {
                var deviceManager = Mvx.Resolve<IDeviceManager>();
                if (deviceManager.IsNFCPermissionGranted() && deviceManager.IsDeviceSupportNFC() && _nfcListener != null)
                {
                    UnregisterReceiver(_nfcListener);
                }
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Finds the first added BaseFragment whose view model's full type name equals the
        /// argument. It then walks the fragment list from the end down to index 1, disposing and
        /// queueing a pop for each fragment of a different class, and stops at the first fragment
        /// of the target's class; index 0 is never touched. The pops are asynchronous, so the list
        /// does not shrink during the loop. Example: [Home, TransferItem, TransferCart, Errors]
        /// with the TransferItem view model's name disposes and pops Errors and TransferCart, then
        /// stops. No match, or an empty name, clears to home.
        /// </summary>
        public void popToViewModel(string toViewModelType)
        {
            if (!string.IsNullOrEmpty(toViewModelType))
            {
                Android.Support.V4.App.Fragment resultFragment = null;
                // Find the fragment to pop to
                foreach (Android.Support.V4.App.Fragment fragment in this.SupportFragmentManager.Fragments)
                {
                    if ((fragment as BaseFragment)?.ViewModel?.GetType().ToString() == toViewModelType)
                    {
                        resultFragment = fragment;
                        break;
                    }
                }
                if (resultFragment != null)
                {
                    // Dispose fragments
                    for (int i = SupportFragmentManager.Fragments.Count - 1; i > 0; i--)
                    {
                        if (SupportFragmentManager.Fragments[i].GetType() != resultFragment.GetType())
                        {
                            DisposeFragment(this.SupportFragmentManager.Fragments[i]);
                            SupportFragmentManager.PopBackStack();
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    ClearBackstackToHome();
                }
            }
            else
            {
                ClearBackstackToHome();
            }
        }

        /// <summary>
        /// Applies the same filter as DisposeTopFragment: null fragments, non-BaseFragment
        /// fragments, HomeView and fragments without a view model are skipped.
        /// </summary>
        public void DisposeFragment(Android.Support.V4.App.Fragment fragment)
        {
            if (fragment != null && fragment is BaseFragment && !(fragment is HomeView) && (fragment as BaseFragment).ViewModel != null)
            {
                ((fragment as BaseFragment).ViewModel as BaseViewModel).Dispose();
            }
        }

        /// <summary>
        /// Handles back in order: show the bar, honour a pending IsBackActionHanedled, close an
        /// open drawer, then let the top page decide. A tag activation or deactivation screen
        /// reached from its walkthrough clears straight to home. A page that names a
        /// PopToViewModelType pops back to that view model. Otherwise HandleBackNavigation must
        /// return true before the page is disposed and removed by the default back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            // If showing side menu, close it
            SupportActionBar.Show();
            // Consumes one back press after the side menu was opened from the toolbar.
            if (IsBackActionHanedled)
            {
                IsBackActionHanedled = false;
                return;
            }

            try
            {
                // An open drawer absorbs the back press; only Java exceptions from the drawer are
                // ignored.
                if (_drawer != null && _drawer.IsDrawerOpen((int)GravityFlags.Left))
                {
                    _drawer.CloseDrawer((int)GravityFlags.Left);
                    return;
                }
            }
            catch (Java.Lang.Exception exp)
            {

            }

            // Reset so OnBackStackChanged treats the revealed page as newly appeared.
            lastFragment = null;
            var currentFragment = GetTopFragment();
            if (currentFragment != null && currentFragment is BaseFragment
                && currentFragment.ViewModel is BaseViewModel)
            {
                var action = Mvx.Resolve<IUserPreferences>();

                // isFromActivationWalkthrough marks a tag screen entered from its walkthrough. For
                // activate or deactivate flows, back goes straight to home and OnBackStackChanged
                // is called explicitly to refresh the toolbar and flow. Any other flow only clears
                // the flag.
                if(action.GetBool("isFromActivationWalkthrough") && currentFragment != null && currentFragment is BLETagActivationView
                && currentFragment.ViewModel is BLETagActivationViewModel)
                {
                    if(((currentFragment.ViewModel as BLETagActivationViewModel))._flowType == OTConstants.OTScanFlowType.OTScan_Activate || ((currentFragment.ViewModel as BLETagActivationViewModel))._flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
                    {
                        ((currentFragment as BaseFragment)?.ViewModel as BaseViewModel).AssociatedViewWillDisappear();
                        ((currentFragment as BaseFragment)?.ViewModel as BaseViewModel).Dispose();
                        ClearBackstackToHome();
                        OnBackStackChanged();
                        action.SetBool("isFromActivationWalkthrough", false);
                        return;
                    }
                    else
                    {
                        action.SetBool("isFromActivationWalkthrough", false);
                    }
                }

                // The type is passed as its full name, which matches the comparison in
                // popToViewModel.
                if (((currentFragment as BaseFragment)?.ViewModel as BaseViewModel).PopToViewModelType() != null)
                {
                    string viewModelTypeToPop = (((currentFragment as BaseFragment)?.ViewModel as BaseViewModel)?.PopToViewModelType()).ToString();
                    popToViewModel(viewModelTypeToPop);
                }
                else
                {
                    //if back navigation handled by base view as expected then allow destroying
                    //current view from backstack
                    if (((BaseViewModel)currentFragment.ViewModel).HandleBackNavigation())
                    {
                        ((currentFragment as BaseFragment)?.ViewModel as BaseViewModel).AssociatedViewWillDisappear();
                        ((currentFragment as BaseFragment)?.ViewModel as BaseViewModel).Dispose();
                        // The default handling pops one entry, or finishes the activity when the
                        // stack is empty.
                        base.OnBackPressed();
                    }
                    // When the walkthrough's current page is not marked as full-screen content,
                    // the bar shown at the start of this method is hidden again.
                    if (currentFragment is Code.Views.General.Walkthrough.WalkthroughView && !((currentFragment as Code.Views.General.Walkthrough.WalkthroughView).ViewModel as OnTrack.ViewModel.WalkthroughViewModel).CurrentWalkthrough.IsContentFullScreen)
                        SupportActionBar.Hide();


                }
            }

            else
            {
                // Non-page fragments and an empty container use the default back handling.
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// The order matters. Presenter registration comes first, so replayed requests reach this
        /// instance. The paused flag is cleared before the queue is replayed, since Show would
        /// otherwise queue the requests again. Any exception in the final block is ignored.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            ((MainContainerViewModel)ViewModel).CheckIfTimerIsExpired();

            App.AppInForeground = true;
            // The location dialog needs all three conditions: background location not granted, the
            // view model's seven-day check true, and an API level above 28.
            if (!IsLocationPermissionSetToAlwaysAllow() && ((MainContainerViewModel)ViewModel).IsTimeDifferenceMoreThanSevenDays() && IsAndroidVersionGreaterThanPie())
            {
                //if 7 days is completed after last viewed then show the alert dialog again.
                ShowATLocationAccessPopUp();
            }
            // A toast queued while no activity was visible is shown now.
            CheckPendingToast();
            //if app is entered to foreground and use the phone then notify phone is entered in the foreground
            if (IsAppEnteredBackground)
            {
                // The same message type that OnStop publishes is sent again on return, and then
                // the flag is cleared.
                Mvx.Resolve<IMvxMessenger>().Publish(new AppEnteredBackgroundMessage(this));
                IsAppEnteredBackground = false;
            }

            if (IsActivityDestroyed)
            {
                // WORK AROUND FOR BUG XAM-019917 WHERE SOFT KEYBOARD CRASH WHEN DISPLAYED AFTER ACTIVITY RESTORAION
                return;
            }

            RegisterForDetailsRequests();
            IsActivityPaused = false;

                try
                {
                    // Syncs the toolbar, flow and highlight with the top fragment before any
                    // replayed request changes it.
                    OnBackStackChanged();

                    ProcessBackloggedShowRequest();

                // AT reader devices reconnect RFID because OnPause disconnected it.
                if(OTUtilities.IsATReader())
                {
                    _readerManager = Mvx.Resolve<IReaderManager>();
                    _readerManager.Connect(ScannerType.RFID);
                }

                // Re-enabled on every resume because OnPause disables it; it returns early when
                // there is no adapter.
                EnableForeGroundDispatch();
            }
                catch (Exception ex)
                {
                }
        }

        /// <summary>
        /// Hands a pending toast to the view model once, then clears both static fields so it is
        /// not shown again. A blank string leaves the pending state untouched.
        /// </summary>
        private void CheckPendingToast()
        {
            var vm = ViewModel as MainContainerViewModel;
            if (App.PendingToast && !string.IsNullOrWhiteSpace(App.PendingToastString))
            {
                vm.ToastMessage = App.PendingToastString;
                App.PendingToast = false;
                App.PendingToastString = null;
            }

        }

        /// <summary>
        /// The flag makes Show queue requests until OnResume.
        /// </summary>
        protected override void OnPause()
        {           
            base.OnPause();
            App.AppInForeground = false;
            IsActivityPaused = true;

            if(OTUtilities.IsATReader())
            {
                _readerManager = Mvx.Resolve<IReaderManager>();
                _readerManager.Disconnect(ScannerType.RFID);
                _readerManager.Disconnect(ScannerType.BLE);
            }


            if (_nfcAdapter != null)
            {
                // Foreground dispatch is disabled here because Android allows it only while the
                // activity is resumed.
                _nfcAdapter.DisableForegroundDispatch(this);
            }
		}

        /// <summary>
        /// Drains the queue in arrival order; Show handles each request now because the paused flag
        /// is clear.
        /// </summary>
        private void ProcessBackloggedShowRequest()
        {
            if (RequestToBeProcessed != null)
            {
                while (RequestToBeProcessed.Count > 0)
                {
                    var req = RequestToBeProcessed.Dequeue();
                    Show(req);
                }
            }
        }

        /// <summary>
        /// Marks the app as backgrounded for BLEStatusCheck and OnResume, and notifies subscribers.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            IsAppEnteredBackground = true;
            Mvx.Resolve<IMvxMessenger>().Publish(new AppEnteredBackgroundMessage(this));
        }


		public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
		{
            // Each time the options menu is created, the keyboard state is decided from the top
            // fragment.
            HandleKeyboard();
            return base.OnCreateOptionsMenu(menu);
		}

        /// <summary>
        /// Shows the keyboard implicitly for a BaseFragment that wants it up on start, and hides it
        /// otherwise.
        /// </summary>
        private void HandleKeyboard()
        {
            var _fragment = (MvxFragment)GetTopFragment();
            if (_fragment != null && _fragment is BaseFragment && (_fragment as BaseFragment).KeyboardUpOnStartup)
            {
                ShowKeyboard(false);
            }
            else
            {
                HideKeybord();
            }
        }

        private void HideKeybord()
        {

            // Hiding needs the window token of the focused view; with no focused view nothing
            // happens.
            View view = this.CurrentFocus;
            if (view != null)
            {
                InputMethodManager inputMethodManager =
                (InputMethodManager)GetSystemService(Context.InputMethodService);
                inputMethodManager.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }

        /// <summary>
        /// Only the fragment currently on top may raise the keyboard, and it uses the implicit
        /// flag.
        /// </summary>
        public void ShowKeyboard(BaseFragment fragment)
        {
            var _fragment = (MvxFragment)GetTopFragment();
            if (_fragment != null && _fragment == fragment)
            {
                ShowKeyboard(false);
            }
        }

        /// <summary>
        /// Dialogs are not in the content container, so the keyboard is forced up for them without
        /// a top-fragment check.
        /// </summary>
        public void ShowKeyboard(BaseDialogFragment fragment)
        {
            ShowKeyboard(true);
        }

        private void ShowKeyboard(bool Forced = false)
        {
            View view = this.CurrentFocus;
            if (view != null)
            {
                InputMethodManager inputMethodManager =
                (InputMethodManager)GetSystemService(Context.InputMethodService);
                // Forced keeps the keyboard up until it is hidden explicitly; Implicit is a softer
                // request that the system may decline.
                if (Forced)
                {
                    inputMethodManager.ShowSoftInput(view, ShowFlags.Forced);
                }
                else
                {
                    inputMethodManager.ShowSoftInput(view, ShowFlags.Implicit);
                }
            }
        }

        /// <summary>
        /// Back with the drawer open closes the drawer and still passes the key on. On HomeView or
        /// InitialSetupView, back moves the task to the background instead of finishing the
        /// activity. Other keys go first to the top page fragment and then to the default handling,
        /// whatever the fragment did.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            BaseFragment _fragment = GetTopFragment() as BaseFragment;

            if (keyCode == Keycode.Back)
            {
                if (_drawer != null && _drawer.IsDrawerOpen((int)GravityFlags.Left))
                {
                    _drawer.CloseDrawer((int)GravityFlags.Left);
                    return base.OnKeyDown(keyCode, e);
                }

                if (_fragment != null && (_fragment is HomeView || _fragment is InitialSetupView))
                {
                    MoveTaskToBack(true);
                    return true;
                }
            }
            else
            {
                if (_fragment != null)
                {
                    _fragment.OnKeyDown(keyCode, e);
                }
            }

            return base.OnKeyDown(keyCode, e);
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Key-up for every key except back is forwarded to the top page fragment in the same
            // way.
            if (keyCode != Keycode.Back)
            {
                BaseFragment _fragment = GetTopFragment() as BaseFragment;
                if (_fragment != null)
                {
                    _fragment.OnKeyUp(keyCode, e);
                }
            }

            return base.OnKeyUp(keyCode, e);
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Adds a fixed marker entry, and ActivityDestroy set to true, to whatever state the
            // base class saved.
            base.OnSaveInstanceState(outState);
            //THIS IS A WORKAROUND FOR XAM-019917
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            outState.PutBoolean("ActivityDestroy", true);
        }


        private bool IsActivityDestroyed { get; set; }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            savedInstanceState.GetBoolean("ActivityDestroy");
        }

        /// <summary>
        /// Maps a scan flow type to CurrentApplicationFlow. Activate and deactivate highlight group
        /// 3, children 0 and 1, before the maintenance and migration shift; replace and add leave
        /// the highlight alone. Other flow types change nothing.
        /// </summary>
        public void CheckCurrnetFlow(OTConstants.OTScanFlowType flowType)
        {
            switch (flowType)
            {
                case OTConstants.OTScanFlowType.OTScan_Activate:
                    CurrentApplicationFlow = ApplicationFlow.BLETAGSACTIVATION;
                    HeighlightMenuItem(3, 0);
                    break;
                case OTConstants.OTScanFlowType.OTScan_Deactivate:
                    CurrentApplicationFlow = ApplicationFlow.BLETAGSDEACTIVATION;
                    HeighlightMenuItem(3, 1);
                    break;
                case OTConstants.OTScanFlowType.OTScan_Replace:
                    CurrentApplicationFlow = ApplicationFlow.VIEW_ASSET;
                    break;
                case OTConstants.OTScanFlowType.OTScan_Add:
                    CurrentApplicationFlow = ApplicationFlow.ADD_ASSET;
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any result from the battery-optimisation screen, allowed or not, continues to
            // ResolveLocationSettings.
            if (requestCode == BATTERY_OPTIMISATION_REQUEST_CODE)
            {
                ResolveLocationSettings();
            }
        }

        /// <summary>
        /// Handles NFC tags delivered by foreground dispatch; other intents return at once. On
        /// HomeView the tag's NDEF records become a BLETagInfo shown through the asset-detail
        /// command. On BLETagActivationView, with the BLE module, BLE_SCANNING and an adapter, an
        /// enabled adapter activates or deactivates the tag according to IsActivateMode; otherwise
        /// a status 202 NFC-off message is published. Tags on other screens are ignored.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            Console.WriteLine("In New Intent function");
            MvxFragment currentFragment = GetTopFragment();
            var mainViewModel = ViewModel as MainContainerViewModel;
            string action = intent.Action;
            if (!(NfcAdapter.ActionNdefDiscovered.Equals(action) || NfcAdapter.ActionTechDiscovered.Equals(action) || NfcAdapter.ActionTagDiscovered.Equals(action)))
            {
                return;
            }

            var tag = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Tag;
            var nfc = Code.Views.NFC.Nfc.GetInstance();
            if (currentFragment is HomeView)
            {
                BLETagInfo tagInfo = nfc.ReadNdefRecords(tag);
                ((System.Windows.Input.ICommand)mainViewModel.ShowAssetDetailViewModelCommand).Execute(tagInfo);
                return;
            }

            if (currentFragment is BLETagActivationView && OTUtilities.IsBLEModuleEnabled && FeatureToggle.IsEnabled("BLE_SCANNING") && _nfcAdapter != null)
            {
                if (_nfcAdapter.IsEnabled)
                {
                    if (IsActivateMode)
                    {
                        // Task.Run(...).Result blocks the UI thread until the tag operation
                        // finishes; an exception from it surfaces here as an AggregateException.
                        _ = Task.Run(async () => await nfc.Activate(tag)).Result;
                    }
                    else
                    {
                        _ = Task.Run(async () => await nfc.Deactivate(tag)).Result;
                    }
                    return;
                }
                Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.nfc_off, 202, null));
            }
        }

        public void EnableForeGroundDispatch()
        {
            // Only the tag-discovered action is filtered, with no tech lists. The PendingIntent
            // restarts this activity type with SingleTop, so together with the manifest launch
            // mode the tag arrives in OnNewIntent. The filter and intent are built even when there
            // is no adapter.
            var tagDetected = new IntentFilter(NfcAdapter.ActionTagDiscovered);
            var filters = new IntentFilter[] { tagDetected };
            var intent = new Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop);
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, 0);
            if (_nfcAdapter == null)
            {
                Console.WriteLine("NFC is not supported on this device.");
                return;
            }
            // Dispatch goes to this activity only while it is in the foreground, and OnPause turns
            // it off again.
            _nfcAdapter.EnableForegroundDispatch(this, pendingIntent, filters, null);
            Console.WriteLine("NFC enabled {0}", _nfcAdapter.IsEnabled);
        }
    }
}
