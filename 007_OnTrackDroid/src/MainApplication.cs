/*
 * Keeps an ongoing status notification that shows whether location, Bluetooth and exemption from
 * battery optimization are all in place, and lets the user fix each one. MainApplication registers
 * StickyNotification with NotificationGenerator at startup and records the current activity for
 * plugins. StickyNotification builds the notification from three live checks and rebuilds it when
 * Bluetooth or the location providers change, but only while NotificationGenerator reports it as
 * shown. Taps on its rows broadcast to StickyNotificationReceiver, which calls back into
 * StickyNotification. The location and battery fixes need an activity, so they launch the
 * translucent InvisibleActivity, which shows the system prompts and then finishes.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Gms.Location;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Runtime;
using System.ComponentModel;
using System.Runtime;
using System.Threading.Tasks;
using System;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Graphics;
using Android.Gms.Common.Apis;
using Android.Locations;
using Android.Net;
using static Android.Gms.Location.LocationServices;
using Plugin.CurrentActivity;
using Plugin.ActiveTracking;
using static Plugin.ActiveTracking.NotificationGenerator;
using static Android.OS.Build;
using Plugin.BLE;
using Plugin.BLE.Abstractions.EventArgs;
using static Android.Locations.LocationManager;
using Android.Bluetooth;
using static Android.Support.V4.App.NotificationCompat;

namespace OnTrack.Droid
{
    /// <summary>
    /// Each method only touches members: it subscribes an empty handler, calls a constructor or
    /// calls Dispose. This gives a static reference, so the linker keeps members that bindings
    /// reach only through reflection.
    /// </summary>
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            button.Click += (s, e) => { };
        }

        public void Include(View view)
        {
            view.Click += (s, e) => { };
        }

        public void Include(TextView text)
        {
            text.AfterTextChanged += (sender, args) => { };
        }

        public void Include(LinearLayout linearLayout)
        {
            linearLayout.Click += (sender, args) => { };
        }
        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) => { };
        }

        public void Include(ICommand command)
        {
            // Unlike the other handlers, this one also calls CanExecute and Execute, so those two
            // members are referenced as well.
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        public void Include(MvvmCross.Platform.IoC.MvxPropertyInjector injector)
        {
            // Assigning a new instance references the parameterless constructor; the incoming
            // parameter value is thrown away.
            injector = new MvvmCross.Platform.IoC.MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) => { };
        }

        public void Include(MvvmCross.Binding.BindingContext.MvxTaskBasedBindingContext context)
        {
            context.Dispose();
            // References both the instance Dispose and the parameterless constructor of the
            // binding context.
            new MvvmCross.Binding.BindingContext.MvxTaskBasedBindingContext().Dispose();
        }

        public void Include()
        {
            // Constructing the calendar keeps ThaiBuddhistCalendar and its constructor in the
            // build.
            new System.Globalization.ThaiBuddhistCalendar();
        }
    }

    /// <summary>
    /// [Application] registers this class as the app's Application in the manifest, so Android
    /// creates it before any activity, service or receiver of the process.
    /// </summary>
    [Application]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The handle-and-ownership constructor lets the Xamarin runtime wrap the Java object that
        /// Android creates for the application.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transer)
          : base(handle, transer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            BackgroundScanner.RegisterRequiredServices();
            // The activity callbacks must be registered here so that even the first activity's
            // creation reaches CrossCurrentActivity.
            RegisterActivityLifecycleCallbacks(this);
            // Accessing Instance creates the StickyNotification singleton here. Its constructor
            // also subscribes it to Bluetooth state changes for the rest of the process.
            NotificationGenerator.Instance.RegisterNotificationListner(StickyNotification.Instance);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            // Pairs with the RegisterActivityLifecycleCallbacks call in OnCreate.
            UnregisterActivityLifecycleCallbacks(this);
        }
        //Event Handler implementation

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // The created, started and resumed callbacks all store the activity in
            // CrossCurrentActivity, so plugins that need an Activity get the one most recently
            // brought forward. Paused, stopped and destroyed leave it unchanged.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {

        }

        public void OnActivityPaused(Activity activity)
        {

        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {

        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {

        }
    }

    /// <summary>
    /// Builds, refreshes and removes the ongoing status notification, and carries out the three
    /// fixes it offers. A single instance is shared through Instance, and the constructor's
    /// Bluetooth subscription redraws the notification on On or Off.
    /// </summary>
    public class StickyNotification : IStickyNotification
    {
        static StickyNotification instance;

        public StickyNotification()
        {
            CrossBluetoothLE.Current.StateChanged += OnBluetoothStateChanged;
        }

        /// <summary>
        /// Creates the shared instance on first access; every later access returns that same
        /// object.
        /// </summary>
        public static StickyNotification Instance
        {
            get
            {
                if (instance == null)
                    instance = new StickyNotification();
                return instance;
            }
        }

        /// <summary>
        /// True below Android M, which has no per-app battery optimization to check. From M on, it
        /// asks PowerManager whether this package is exempt.
        /// </summary>
        private bool IsIgnoringBatteryOptimization 
        {
            get { return Build.VERSION.SdkInt < BuildVersionCodes.M || ((PowerManager)Application.Context.GetSystemService(Context.PowerService)).IsIgnoringBatteryOptimizations(Application.Context.PackageName); }
        }

        private bool IsBluetoothOn
        {
            get { return CrossBluetoothLE.Current.IsOn; }
        }

        /// <summary>
        /// Counts as on only when both the GPS and the network providers are enabled. A single
        /// enabled provider gives false, and InvisibleActivity handles that case with a settings
        /// prompt.
        /// </summary>
        private bool IsLocationOn
        {
            get
            {
                LocationManager lm = (LocationManager)Application.Context.GetSystemService(Context.LocationService);
                bool gpsEnabled = lm.IsProviderEnabled(LocationManager.GpsProvider);
                bool networkProvider = lm.IsProviderEnabled(LocationManager.NetworkProvider);

                return gpsEnabled && networkProvider;
            }
        }

        /// <summary>
        /// Connects a Play services client and asks the settings API whether the device settings
        /// satisfy a one-update location request, then returns the status success flag.
        /// </summary>
        public async Task<bool> CheckLocationAvailability()
        {
            GoogleApiClient gac = new Android.Gms.Common.Apis.GoogleApiClient.Builder(Application.Context).AddApi(LocationServices.API).Build();
            gac.Connect();

            // The request uses an interval of 30000 ms, a fastest interval of 15000 ms and one
            // update. It is only checked against the settings; no updates are requested.
            var locationRequest = new LocationRequest().SetInterval(30000).SetFastestInterval(15000).SetNumUpdates(1).SetPriority(100);
            var locationSettingsRequest = new LocationSettingsRequest.Builder().AddLocationRequest(locationRequest).Build();

            var result = await LocationServices.SettingsApi.CheckLocationSettingsAsync(gac, locationSettingsRequest);
            return result.Status.IsSuccess;
        }

        /// <summary>
        /// Rebuilds and reposts only while NotificationGenerator reports the notification as
        /// generated, so state-change events never post a notification that was not showing.
        /// </summary>
        public void UpdateNotification()
        {
            if (NotificationGenerator.Instance.IsNotificationGenerated)
            {
                GenerateNotification();
            }
        }

        /// <summary>
        /// Builds the notification from the three current checks and posts it under
        /// SERVICE_RUNNING_NOTIFICATION_ID, which replaces any earlier notification with that id.
        /// It then returns the built Notification.
        /// </summary>
        public Notification GenerateNotification()
        {
            var notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

            // SetOngoing keeps the user from swiping the notification away, and SetOnlyAlertOnce
            // keeps later reposts under the same id silent.
            Builder builder =
                new Builder(Application.Context)
                .SetContentTitle(Application.Context.GetString(Resource.String.sticky_notification_message_title))
                .SetSmallIcon(17301629)
                .SetOnlyAlertOnce(true)
                .SetPriority(PriorityMax)
                .SetOngoing(true);


            // Both branches use this view as the collapsed content; only its message and the
            // visibility of the info container differ.
            var expandedView = new RemoteViews(Application.Context.PackageName, Resource.Layout.notification_expanded);


            // When all three checks pass, the notification shows a success message, hides the info
            // container and uses the same view collapsed and expanded. If any check fails, the
            // else branch runs instead.
            if (IsLocationOn && IsBluetoothOn && IsIgnoringBatteryOptimization)
            {
                expandedView.SetTextViewText(Resource.Id.message, AppResources.sticky_notification_message_success);
                expandedView.SetViewVisibility(Resource.Id.info_container, ViewStates.Gone);
                builder.SetCustomContentView(expandedView);
                builder.SetCustomBigContentView(expandedView);
                builder.SetStyle(new DecoratedCustomViewStyle());
            }
            else 
            {
                // The detail view is the expanded content only in the failure case, with one row
                // for each check.
                var expandedDetailsView = new RemoteViews(Application.Context.PackageName, Resource.Layout.notification_detail);
                expandedView.SetTextViewText(Resource.Id.message, AppResources.sticky_notification_message_error);
                expandedView.SetViewVisibility(Resource.Id.info_container, ViewStates.Visible);
                expandedDetailsView.SetTextViewText(Resource.Id.detail_message, AppResources.sticky_notification_message_error);

                // Each row shows its own status, so all three rows are added even when only one
                // check fails.
                CreateLocationAction(expandedDetailsView);
                CreateBluetoothAction(expandedDetailsView);
                CreateBatteryAction(expandedDetailsView);

                builder.SetCustomContentView(expandedView);
                builder.SetCustomBigContentView(expandedDetailsView);
                builder.SetStyle(new DecoratedCustomViewStyle());
            }


            // API 26 and later need a channel. It is keyed by the package name and created on
            // every build, with vibration, lights and sound turned off while the importance stays
            // high.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel pushNotificationChannel = new NotificationChannel
                (
                    Application.Context.PackageName,
                    Application.Context.Resources.GetString(Resource.String.app_notification_channel_title),
                    NotificationImportance.High
                );

                // Public lockscreen visibility lets the full content show on the lock screen.
                pushNotificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                pushNotificationChannel.EnableVibration(false);
                pushNotificationChannel.EnableLights(false);
                pushNotificationChannel.SetSound(null, null);

                notificationManager.CreateNotificationChannel(pushNotificationChannel);
                builder.SetChannelId(Application.Context.PackageName);
            }

            var notification = builder.Build();

            notificationManager.Notify(Constants.SERVICE_RUNNING_NOTIFICATION_ID, builder.Build());

            return notification;
        }

        /// <summary>
        /// Cancels by the same id that GenerateNotification posts under, and only while
        /// NotificationGenerator reports the notification as generated.
        /// </summary>
        public void RemoveNotification()
        {
            if (NotificationGenerator.Instance.IsNotificationGenerated)
            {
                var notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
                notificationManager.Cancel(Constants.SERVICE_RUNNING_NOTIFICATION_ID);
            }
        }

        /// <summary>
        /// Turning location on needs an Activity for the system dialogs, so the request goes to
        /// InvisibleActivity. NewTask is required when starting an activity from the application
        /// context.
        /// </summary>
        public void EnableLocationService()
        {
            if (!IsLocationOn)
            {
                Intent intent = new Intent(Application.Context, typeof(InvisibleActivity));
                intent.AddFlags(ActivityFlags.NewTask);
                intent.PutExtra("ACTION", "LocationService_Action");
                Application.Context.StartActivity(intent);
            }
        }

        /// <summary>
        /// Bluetooth is switched on directly through the default adapter, with no activity. The
        /// resulting On state reaches OnBluetoothStateChanged, which redraws the notification.
        /// </summary>
        public void EnableBluetooth()
        {
            if (!IsBluetoothOn)
            {
                BluetoothAdapter.DefaultAdapter.Enable();  
            }
        }

        /// <summary>
        /// Uses the same launch path as EnableLocationService, but with the Battery_Action extra.
        /// </summary>
        public void EnableBatteryOptimization()
        {
            if (!IsIgnoringBatteryOptimization)
            {
                Intent intent = new Intent(Application.Context, typeof(InvisibleActivity));
                intent.AddFlags(ActivityFlags.NewTask);
                intent.PutExtra("ACTION", "Battery_Action");
                Application.Context.StartActivity(intent);
            }
        }

        /// <summary>
        /// Only the final On and Off states redraw the notification; other states are ignored.
        /// </summary>
        void OnBluetoothStateChanged(object sender, BluetoothStateChangedArgs e)
        {
            if (e.NewState == Plugin.BLE.Abstractions.Contracts.BluetoothState.Off || e.NewState == Plugin.BLE.Abstractions.Contracts.BluetoothState.On)
            {
                UpdateNotification();
            }
        }

        /// <summary>
        /// Fills the location row of the detail view. It picks the image, status icon, text and
        /// colour from IsLocationOn, and binds a tap on the row to a broadcast.
        /// </summary>
        void CreateLocationAction(RemoteViews expandedView)
        {
            int imageRescourceId,iconRescourceId;
            string statusText,color;

            if (IsLocationOn)
            {
                imageRescourceId = Resource.Drawable.ic_location_on;
                iconRescourceId = Resource.Drawable.ic_success;
                statusText = AppResources.sticky_notification_action_status_on;
                color = Application.Context.Resources.GetString(Resource.Color.colorAccent);
            }
            else
            {
                imageRescourceId = Resource.Drawable.ic_location_off;
                iconRescourceId = Resource.Drawable.ic_error;
                statusText = AppResources.sticky_notification_action_status_off;
                color = Application.Context.Resources.GetString(Resource.Color.colorPrimary);
            }
            Intent intent = new Intent(Application.Context, typeof(StickyNotificationReceiver));
            intent.SetAction("LocationService_Action");
            // All three rows use request code 12345, but their intents carry different actions, so
            // Android keeps three distinct PendingIntents. UpdateCurrent reuses the matching one.
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 12345, intent, PendingIntentFlags.UpdateCurrent);

            expandedView.SetTextViewText(Resource.Id.detail_location_title, AppResources.sticky_notification_action_location);
            expandedView.SetImageViewResource(Resource.Id.detail_location_image, imageRescourceId);
            expandedView.SetImageViewResource(Resource.Id.detail_location_status_icon, iconRescourceId);
            expandedView.SetTextViewText(Resource.Id.detail_location_status, statusText);
            expandedView.SetTextColor(Resource.Id.detail_location_status, Color.ParseColor(color));
            expandedView.SetOnClickPendingIntent(Resource.Id.detail_location_container, pendingIntent);
        }

        /// <summary>
        /// Fills the Bluetooth row in the same way as CreateLocationAction, driven by IsBluetoothOn
        /// and broadcasting Bluetooth_Action.
        /// </summary>
        void CreateBluetoothAction(RemoteViews expandedView)
        {
            int imageRescourceId, iconRescourceId;
            string statusText, color;

            if (IsBluetoothOn)
            {
                imageRescourceId = Resource.Drawable.ic_bluetooth_on;
                iconRescourceId = Resource.Drawable.ic_success;
                statusText = AppResources.sticky_notification_action_status_on;
                color = Application.Context.Resources.GetString(Resource.Color.colorAccent);
            }
            else
            {
                imageRescourceId = Resource.Drawable.ic_bluetooth_off;
                iconRescourceId = Resource.Drawable.ic_error;
                statusText = AppResources.sticky_notification_action_status_off;
                color = Application.Context.Resources.GetString(Resource.Color.colorPrimary);
            }
            Intent intent = new Intent(Application.Context, typeof(StickyNotificationReceiver));
            intent.SetAction("Bluetooth_Action");
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 12345, intent, PendingIntentFlags.UpdateCurrent);

            expandedView.SetTextViewText(Resource.Id.detail_bluetooth_title, AppResources.sticky_notification_action_bluetooth);
            expandedView.SetImageViewResource(Resource.Id.detail_bluetooth_image, imageRescourceId);
            expandedView.SetImageViewResource(Resource.Id.detail_bluetooth_status_icon, iconRescourceId);
            expandedView.SetTextViewText(Resource.Id.detail_bluetooth_status, statusText);
            expandedView.SetTextColor(Resource.Id.detail_bluetooth_status, Color.ParseColor(color));
            expandedView.SetOnClickPendingIntent(Resource.Id.detail_bluetooth_container, pendingIntent);
        }

        /// <summary>
        /// Driven by IsIgnoringBatteryOptimization and broadcasting Battery_Action. Unlike the
        /// other rows, the exempt case shows the off status text and the other case shows the on
        /// text.
        /// </summary>
        void CreateBatteryAction(RemoteViews expandedView)
        {
            int imageRescourceId, iconRescourceId;
            string statusText, color;

            if (IsIgnoringBatteryOptimization)
            {
                imageRescourceId = Resource.Drawable.ic_battery_on;
                iconRescourceId = Resource.Drawable.ic_success;
                statusText = AppResources.sticky_notification_action_status_off;
                color = Application.Context.Resources.GetString(Resource.Color.colorAccent);
            }
            else
            {
                imageRescourceId = Resource.Drawable.ic_battery_off;
                iconRescourceId = Resource.Drawable.ic_error;
                statusText = AppResources.sticky_notification_action_status_on;
                color = Application.Context.Resources.GetString(Resource.Color.colorPrimary);
            }
            Intent intent = new Intent(Application.Context, typeof(StickyNotificationReceiver));
            intent.SetAction("Battery_Action");
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 12345, intent, PendingIntentFlags.UpdateCurrent);

            expandedView.SetTextViewText(Resource.Id.detail_battery_title, AppResources.sticky_notification_action_battery);
            expandedView.SetImageViewResource(Resource.Id.detail_battery_image, imageRescourceId);
            expandedView.SetImageViewResource(Resource.Id.detail_battery_status_icon, iconRescourceId);
            expandedView.SetTextViewText(Resource.Id.detail_battery_status, statusText);
            expandedView.SetTextColor(Resource.Id.detail_battery_status, Color.ParseColor(color));
            expandedView.SetOnClickPendingIntent(Resource.Id.detail_battery_container, pendingIntent);
        }
    }

    /// <summary>
    /// Receives the row taps, which arrive as explicit intents from the notification and need no
    /// filter. It also receives the system's providers-changed broadcast, which the IntentFilter
    /// subscribes to.
    /// </summary>
    [BroadcastReceiver]
    [IntentFilter(new[] { LocationManager.ProvidersChangedAction })]
    public class StickyNotificationReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {

            switch(intent.Action)
            {
                case "LocationService_Action":
                    StickyNotification.Instance.EnableLocationService();
                    break;
                case "Bluetooth_Action":
                    StickyNotification.Instance.EnableBluetooth();
                    break;
                case "Battery_Action":
                    StickyNotification.Instance.EnableBatteryOptimization();
                    break;
                // Switching a location provider on or off redraws the notification. This is how
                // location fixes made through InvisibleActivity show up.
                case "android.location.PROVIDERS_CHANGED":
                    StickyNotification.Instance.UpdateNotification();
                    break;
                // Any other action is ignored.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// NoHistory and ExcludeFromRecents keep this translucent activity out of the back stack and
    /// the recents list. Handling orientation and screen-size changes itself means a rotation does
    /// not recreate it and rerun OnCreate in the middle of a prompt.
    /// </summary>
    [Activity(Label = "InvisibleActivity",NoHistory = true, Theme = "@style/Theme.AppCompat.Translucent",ExcludeFromRecents=true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class InvisibleActivity : Activity, IResultCallback
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The ACTION extra set by StickyNotification selects the flow; any other value does
            // nothing.
            var action = Intent.GetStringExtra("ACTION");

            // Broadcasts the system intent that closes open system dialogs, such as the expanded
            // notification shade, so the prompt shown next is visible.
            Intent closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
            Application.Context.SendBroadcast(closeDialog);


            if (action == "LocationService_Action")
            {
                LocationManager lm = (LocationManager)Application.Context.GetSystemService(Context.LocationService);
                var gpsEnabled = lm.IsProviderEnabled(LocationManager.GpsProvider);
                var networkProvider = lm.IsProviderEnabled(LocationManager.NetworkProvider);

                // Both providers are on, so there is nothing to fix.
                if (gpsEnabled && networkProvider)
                {
                    return;
                }
                else if(!gpsEnabled && !networkProvider)
                {
                    // Both providers are off. The settings check with SetAlwaysShow lets Play
                    // services offer its in-place dialog, and the result arrives in OnResult.
                    GoogleApiClient gac = new Android.Gms.Common.Apis.GoogleApiClient.Builder(Application.Context).AddApi(LocationServices.API).Build();
                    gac.Connect();

                    var locationRequest = new LocationRequest().SetInterval(30000).SetFastestInterval(15000).SetPriority(100);
                    var locationSettingsRequest = new LocationSettingsRequest.Builder().AddLocationRequest(locationRequest);
                    locationSettingsRequest.SetAlwaysShow(true);
                    LocationServices.SettingsApi.CheckLocationSettings(gac, locationSettingsRequest.Build()).SetResultCallback(this);
                }
                    else
                {
                    // Exactly one provider is on. The alert sends the user to the location
                    // settings screen, and either button finishes the activity.
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle("Change Location Settings");
                    alert.SetMessage("To access the location in background scan, Please change the location setting to High Accuracy.");
                    alert.SetPositiveButton(AppResources.ok, (senderAlert, args) =>
                    {
                        var settingsIntent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                        StartActivity(settingsIntent);
                        Finish();
                    });

                    alert.SetNegativeButton(AppResources.cancel, (senderAlert, args) =>
                    {
                        Finish();
                    });

                    Dialog dialog = alert.Create();
                    dialog.Show();
                }
            }
            else if(action == "Battery_Action")
            { 
                // Asks the system to exempt this package, passed as a package: URI. The answer
                // comes back under request code 20.
                Intent batteryIntent = new Intent();
                batteryIntent.SetAction(Android.Provider.Settings.ActionRequestIgnoreBatteryOptimizations);
                batteryIntent.SetData(Android.Net.Uri.Parse("package:" + Application.Context.PackageName));
                // If no activity handles the request, a toast points the user to the settings and
                // the activity ends.
                if (batteryIntent.ResolveActivity(Application.Context.PackageManager) != null)
                {
                    StartActivityForResult(batteryIntent,20);
                }
                else
                {
                    Toast.MakeText(Application.Context, "Please go to setting to change battery optimization", ToastLength.Long).Show();
                    Finish();
                }  
            }

        }

        /// <summary>
        /// ResolutionRequired shows the system dialog that can change the settings, under request
        /// code 10. Any other status, success included, just finishes the activity.
        /// </summary>
        public void OnResult(Java.Lang.Object result)
        {
            var status = ((LocationSettingsResult)result).Status;
            switch(status.StatusCode)
            {
                case Android.Gms.Common.Apis.CommonStatusCodes.ResolutionRequired:
                    try
                    {
                        // show the dialog by calling startResolutionForResult(), 
                        // and check the result in onActivityResult().
                        status.StartResolutionForResult(this, 10);
                    }
                    catch(IntentSender.SendIntentException)
                    {
                        // Ignore the error. 
                    }
                    break;
                default:
                    Finish();
                    break;
            }
        }

        /// <summary>
        /// Code 20 refreshes the notification only when the user accepted the exemption, since
        /// nothing else in this code redraws for that change. Code 10 just finishes, because the
        /// provider change arrives through StickyNotificationReceiver.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            switch(requestCode)
            {
                case 20:
                    if(resultCode == Android.App.Result.Ok)
                    {
                        StickyNotification.Instance.UpdateNotification();
                    }
                    Finish();
                    break;
                case 10:
                         Finish();
                         break;
            }
        }
    }
}
