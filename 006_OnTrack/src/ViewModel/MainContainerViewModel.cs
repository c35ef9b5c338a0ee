/*
 * Coordinates the main screen's background work: repeating sync timers, an auto-logout countdown
 * for an in-progress database migration, network and logout reactions, and lookup of scanned tags.
 * The constructor and Init subscribe to messenger messages, and each handler starts or stops the
 * timers that call the job manager and transfer processor. The countdown takes its start value
 * from the stored migration record in StartOrUpdateTimer, ticks down in AutoLogoutTick and logs
 * the user out when it runs out. The "TimerNotDisposed" preference and the null state of
 * TimerLogout together decide whether a countdown may start, so StopAutoLogoutTimer must reset
 * both.
 */
using System;
using MvvmCross.Platform;
using System.Threading.Tasks;
using OnTrack.Utility;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;
using OnTrack.Code.Utility.Messages;
using OnTrack.DataLayer;
using IOTConnected;
using OnTrack.DataAccessLayer;
using Newtonsoft.Json.Linq;
using Plugin.DeviceInfo;
using OnTrack.ViewModel.Localize;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Newtonsoft.Json;
using Plugin.LocalNotifications;
using Acr.MvvmCross.Plugins.Network;
using System.Runtime.CompilerServices;
using MvvmCross.Core.ViewModels;
using OnTrack.Model.BackgroundJobsLayer;
using Acr.UserDialogs;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// View Model for Main container view.
	/// </summary>
	public class MainContainerViewModel : BaseViewModel
	{

		#region jobservice
		/// <summary>
		/// Tokens are kept so the matching subscriptions can be removed later. The location token
		/// is only set when Init opens the initial-setup section.
		/// </summary>
		private MvxSubscriptionToken TokenNetworkChanged;
		private MvxSubscriptionToken TokenLocationChange;
		private MvxSubscriptionToken TokenAppEnteredBackground;

		private IOTJobManagerService ServiceJobManger { get; set; }

		private IAPIManagerService ServiceAPIManager { get; set; }

		private IMvxMessenger ServiceMessanger { get; set; }

		private ITransferProcessorService TransferProcessor { get; set; }

		private MvxSubscriptionToken LogoutApplication { get; set; }

		private MvxSubscriptionToken DefaultLocationDeletedMessage { get; set; }

		private IUserPreferences UserPreference { get; set; }

		public Lazy<SideMenuViewModel> SideMenuViewModel;

		public Lazy<SettingsViewModel> SettingsViewModel;

		private OTTimer TimerDelta { get; set; }

		/// <summary>
		/// The countdown timer. Null means no countdown is running, and StopAutoLogoutTimer sets it
		/// back to null so a later start can create a new one.
		/// </summary>
		private MigrationTimer TimerLogout { get; set; }

		private OTTimer UnsyncTimerDelta { get; set; }

		private OTTimer ConfirmDeliveryTimer { get; set; }

		private OTTimer TransferTimerDelta { get; set; }

		public Lazy<HomeViewModel> HomeViewModell;

		public Lazy<InitialSetupViewModel> InitialSetupViewModel;

		public ViewSection ViewIndex { get; set; }

		/// <summary>
		/// Static, so one running delta sync blocks delta, unsync and confirm-delivery ticks in
		/// every instance of this view model.
		/// </summary>
		private static bool DeltaInProgress { get; set; }

		public MainContainerViewModel(IOTJobManagerService jobMangerService, IMvxMessenger messanger, IAPIManagerService apiService,
									IUserPreferences userPreferences, IDBManagerService _dbManagerService,
									IUserDialogs _userDialogs, INetworkService _networkService, IDeviceManager _deviceManager, ITransferProcessorService _transferProcessor)
								  : base(_userDialogs, _networkService)
		{
			NetworkState = OTUtilities.IsConnected;

			ServiceJobManger = jobMangerService;
			ServiceAPIManager = apiService;
			ServiceMessanger = messanger;
			UserPreference = userPreferences;
			TransferProcessor = _transferProcessor;
			// The child view models are built only on first access to Value, and they are handed
			// the same service instances this view model received.
			SideMenuViewModel = new Lazy<SideMenuViewModel>(() => new SideMenuViewModel(jobMangerService, _dbManagerService, _userDialogs, _networkService, messanger, userPreferences, _deviceManager));
			SettingsViewModel = new Lazy<SettingsViewModel>(() => new SettingsViewModel(messanger, userPreferences, _userDialogs, _networkService, _deviceManager));
			HomeViewModell = new Lazy<HomeViewModel>(() => new HomeViewModel(_dbManagerService, _userDialogs, _networkService, messanger, userPreferences));
			InitialSetupViewModel = new Lazy<InitialSetupViewModel>(() => new InitialSetupViewModel(messanger, _userDialogs, _networkService));
			// These four subscriptions last for the view model's lifetime. The logout one is
			// removed in OnAppLogout and the network one is removed there too.
			LogoutApplication = ServiceMessanger.Subscribe<LogoutMessage>(OnAppLogout);
			TokenNetworkChanged = ServiceMessanger.Subscribe<NetworkStatusChangedMessage>(OnNetworkChange);
			DefaultLocationDeletedMessage = ServiceMessanger.Subscribe<DefaultLocationDeletedMessage>(OnDefaultLocationDeleted);
			TokenAppEnteredBackground = ServiceMessanger.Subscribe<AppEnteredBackgroundMessage>(AppInBackground);

			DBSettings dBSettings = OTUtilities.LoggedInUserSettings;
			// With no logged-in settings, the null-conditional passes a null locale to SetLocale.
			Mvx.Resolve<ILocalize>().SetLocale(dBSettings?.Locale);

			string appVersion = Mvx.Resolve<IMetadataService>().AppVersionDisplayString();
			// The version is passed to the gateway status manager only when the metadata service
			// returns text that is not blank.
			if (!string.IsNullOrWhiteSpace(appVersion))
			{
				MobileGatewayStatusManager.SetAppVersion(appVersion);
			}
			// The background tracking service starts only when both the module flag and the
			// scanning permission are set.
			if (OTUtilities.IsBLEModuleEnabled && OTUtilities.IsBgScanningGranted)
			{
				App.StartActiveTrackingBackgroundService();
			}
		}


		public void Init(ViewSection viewIndex)
		{
			ViewIndex = viewIndex;
			// Location changes are only watched when the initial-setup section opens, because
			// OnLocationChange uses them to start syncing once setup picks a location.
			if (ViewIndex == ViewSection.InitialSetup)
				TokenLocationChange = ServiceMessanger.Subscribe<LocationChangedMessage>(OnLocationChange);

			_tokenMigrationTimerStartOrUpdate = ServiceMessanger.Subscribe<StartOrUpdateMigrationTimerMessage>(OnMigrationTimerStartOrUpdate);
			_tokenShowAutoLogoutPopup = ServiceMessanger.Subscribe<ShowAutoLogoutPopupMessage>(ShowAutoLogoutPopup);
			_tokenStopMigrationTimer = ServiceMessanger.Subscribe<StopMigrationTimerMessage>(OnMigrationTimerStopped);
			_tokenOnMigrationStatusInProgress = ServiceMessanger.Subscribe<AutoLogoutMessage>(OnMigrationStatusInProgress);
			// A countdown may already exist from an earlier Init or message, and
			// StartOrUpdateTimer must not reset its stored remaining time again.
			if (TimerLogout == null)
			{
				StartOrUpdateTimer();
			}
		}

		public void ShowAutoLogoutPopupForiOS()
		{
			var dbMigration = Mvx.Resolve<IDBManagerService>().GetDBMigration();
			if (dbMigration != null)
			{
				// The auto-logout dialog only opens when a migration record exists.
				ShowViewModel<ForceSyncViewModel>(new { DialogueType = OnTrack.SettingsViewModel.DialogueType.AutoLogoutPopup });
			}
		}

		private void OnMigrationTimerStopped(StopMigrationTimerMessage stopMigrationTimerMessage)
		{
			StopAutoLogoutTimer();
			// Cancelling the local notification is marshalled to the main thread, the same as the
			// other notification calls in this class.
			InvokeOnMainThread(() =>
			{
				CrossLocalNotifications.Current.Cancel(103);
			});

			ShowViewModel<ForceSyncViewModel>(new { DissmissDialoug = "DissmissDialoug" });
		}

		private void OnMigrationStatusInProgress(AutoLogoutMessage autoLogoutMessage)
		{
			// When the message turns the notification off, any shown notification is cancelled and
			// nothing new is posted.
			if (!(autoLogoutMessage.ShowAutoLogoutNotification))
			{
				InvokeOnMainThread(() =>
				{
					CrossLocalNotifications.Current.Cancel(103);
				});
				return;
			}

			InvokeOnMainThread(() =>
			{
				CrossLocalNotifications.Current.ShowNotificationWithButton(AppResources.system_upgrade_message,
																		   AppResources.system_upgrade_logout_noti_body_label_one + " 15 " + AppResources.system_upgrade_logout_noti_body_label_two,
																		   AppResources.logout,
																		   104,103);
			});
		}

		private void ShowAutoLogoutPopup(ShowAutoLogoutPopupMessage obj)
		{
			// On Android the dialog view model is opened directly. Other platforms only get a
			// property change notice, so the view decides what to show.
			if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID)
			{
				var dbMigration = Mvx.Resolve<IDBManagerService>().GetDBMigration();

				if (dbMigration != null)
				{
					ShowViewModel<ForceSyncViewModel>(new { DialogueType = OnTrack.SettingsViewModel.DialogueType.AutoLogoutPopup });
				}
			}
			else
			{
				base.RaisePropertyChanged("AutoLogoutTimerMigration");
			}
		}

		/// <summary>
		/// This logs out only when an IN_PROGRESS migration exists under the Elteza theme. It
		/// does so if the countdown expired while backgrounded or if the stored RemainingTime is
		/// already zero or less.
		/// </summary>
		public void CheckIfTimerIsExpired() //Was required in case where user backgrounds the app DB is updated periodically while foregrounded
		{
			try
			{
				IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();

				//here we check that the upgrade has been started.otherwise nothing to show

				if (OTUtilities.IsEltezaTheme())
				{
					DBMigration dBMigration = dbManagerService.GetDBMigration();
					if (dBMigration !=null && dBMigration.MigrationStatus != null
							&& dBMigration.MigrationStatus.Equals("IN_PROGRESS"))
					{
						// The flag is written by AutoLogoutTick when the countdown ran out in the
						// background. A stored RemainingTime of zero or less also counts as
						// expired.
						if (Mvx.Resolve<IUserPreferences>().GetBool("TimerExpired") || 
						    (dBMigration.RemainingTime != null && long.Parse(dBMigration.RemainingTime) <= 0))
						{
							InvokeOnMainThread(() =>
							{
								//Logout the app 
								OTUtilities.LogoutApp(this, false, "Auto-Logged out");
								// Only iOS navigates to the logout and login screens here after
								// LogoutApp. On every platform the user is then marked as new.
								if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.IOS)
								{
									//When the Timer is expired to log out the application
									ShowViewModel<LogoutViewModel>(new { DissmissDialoug = "DissmissDialoug", FinishMainActivity = "FinishMainActivity" });
									ShowViewModel<LoginViewModel>();
								}
								Mvx.Resolve<IUserPreferences>().SetBool("IsNewUser", true);
							});
						}
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// The countdown starts only for an IN_PROGRESS migration under the Elteza theme, and
		/// only when both RemainingTime and CurrentUTC parse as non-negative.
		/// </summary>
		public void StartOrUpdateTimer()
		{
			IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();
			// The migration record is read again for each check. A record that is missing or has
			// no status skips the countdown.
			if (dbManagerService.GetDBMigration() != null && dbManagerService.GetDBMigration().MigrationStatus != null
				&& dbManagerService.GetDBMigration().MigrationStatus.Equals("IN_PROGRESS")
				&& OTUtilities.IsEltezaTheme())
			{
				try
				{
					DBMigration dBMigration = dbManagerService.GetDBMigration();
					// A value that is not numeric makes long.Parse throw. The catch below then
					// swallows it, so no timer starts.
					if (dBMigration != null && dBMigration.RemainingTime != null && long.Parse(dBMigration.RemainingTime) >= 0 &&
						dBMigration.CurrentUTC != null && long.Parse(dBMigration.CurrentUTC) >= 0)
					{
						DateTime Jan1st1970 = new DateTime(1970, 1, 1);

						var v1 = long.Parse(dBMigration.RemainingTime);
						// v2 is the milliseconds elapsed since CurrentUTC was stored, measured
						// against the Unix epoch. For example, RemainingTime 900000 and a
						// CurrentUTC 60000 ms ago give a new RemainingTime of 840000.
						var v2 = (DateTime.UtcNow.Ticks - Jan1st1970.Ticks) / TimeSpan.TicksPerMillisecond - long.Parse(dBMigration.CurrentUTC);

						// If the device clock is behind the stored time, v2 is negative and the
						// stored remaining time is left unchanged.
						if (v2 >= 0)
						{
							dBMigration.RemainingTime = (v1 - v2).ToString();
							dbManagerService.Insert(dBMigration);
						}

						// The stored value can now be negative, for example 30000 remaining with
						// 60000 elapsed gives -30000. The first tick then takes the expiry branch
						// at once.
						_countMs = long.Parse(dbManagerService.GetDBMigration().RemainingTime);

						DoStartAutoLogoutTimer();
					}
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// Tokens for the migration messages subscribed in Init. OnDisposed unsubscribes them.
		/// </summary>
		MvxSubscriptionToken _tokenMigrationTimerStartOrUpdate;
		MvxSubscriptionToken _tokenShowAutoLogoutPopup;
		MvxSubscriptionToken _tokenStopMigrationTimer;
		MvxSubscriptionToken _tokenOnMigrationStatusInProgress;

		void OnMigrationTimerStartOrUpdate(StartOrUpdateMigrationTimerMessage obj)
		{
			// A running countdown ignores start-or-update requests. The countdown is only
			// recomputed after StopAutoLogoutTimer has cleared it.
			if (TimerLogout == null)
			{
				StartOrUpdateTimer();
			}
		}

		public override void OnDisposed()
		{
			base.OnDisposed();
			// Each token is checked because Init may never have run before disposal.
			if (_tokenMigrationTimerStartOrUpdate != null)
			{
				ServiceMessanger.Unsubscribe<StartOrUpdateMigrationTimerMessage>(_tokenMigrationTimerStartOrUpdate);
			}

			if (_tokenShowAutoLogoutPopup != null)
			{
				ServiceMessanger.Unsubscribe<ShowAutoLogoutPopupMessage>(_tokenShowAutoLogoutPopup);
			}

			if (_tokenStopMigrationTimer != null)
			{
				ServiceMessanger.Unsubscribe<StopMigrationTimerMessage>(_tokenStopMigrationTimer);
			}

			if (_tokenOnMigrationStatusInProgress != null)
			{
				ServiceMessanger.Unsubscribe<AutoLogoutMessage>(_tokenOnMigrationStatusInProgress);
				_tokenOnMigrationStatusInProgress.Dispose();
			}
		}

		public void DoStartAutoLogoutTimer()
		{
			// The flag lives in user preferences rather than a field, so it also blocks a second
			// countdown from another instance until StopAutoLogoutTimer clears it.
			var dashBoardStart = UserPreference.GetBool("TimerNotDisposed");

			if (TimerLogout == null && !dashBoardStart)
			{
				UserPreference.SetBool("TimerNotDisposed", true);
				// The visibility message is published before the timer is created, so listeners
				// can show the countdown before the first time message arrives.
				Mvx.Resolve<IMvxMessenger>().Publish<MigrationTimerVisibilityMessage>(new MigrationTimerVisibilityMessage(this));
				// The 1000 here matches the 1000 ms that AutoLogoutTick subtracts on each tick.
				TimerLogout = new MigrationTimer(AutoLogoutTick, null, 0, 1000);
			}
		}

		public void AutoLogoutTick(object args)
		{
			// Ticks that are still queued after StopAutoLogoutTimer cleared the flag do nothing.
			if (UserPreference.GetBool("TimerNotDisposed"))
			{
				_countMs -= 1000;

				if (_countMs >= 0)
				{

					TimeSpan time = TimeSpan.FromMilliseconds(_countMs);
					// Hours are dropped and seconds are not zero-padded. For example, 839000 ms
					// shows as "13:59" and 65000 ms shows as "1:5".
					string displayTime = time.Minutes.ToString() + ":" + time.Seconds.ToString();
					Mvx.Resolve<IMvxMessenger>().Publish<MigrationTimerMessage>(new MigrationTimerMessage(this, displayTime));

				}
				else
				{
					StopAutoLogoutTimer();
					// In the foreground the logout happens now. In the background only the
					// TimerExpired flag is stored, and CheckIfTimerIsExpired acts on it later.
					if (App.AppInForeground)
					{
						InvokeOnMainThread(() =>
						{
							//Logout the app 
							OTUtilities.LogoutApp(this, false, "Auto-Logged out");
							if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.IOS)
							{
								//When the Timer is expired to log out the application
								ShowViewModel<LogoutViewModel>(new { DissmissDialoug = "DissmissDialoug", FinishMainActivity = "FinishMainActivity" });
								ShowViewModel<LoginViewModel>();
							}
							Mvx.Resolve<IUserPreferences>().SetBool("IsNewUser", true);
						});
					}
					else
					{
						Mvx.Resolve<IUserPreferences>().SetBool("TimerExpired", true);
						CrossLocalNotifications.Current.Cancel(103);
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Milliseconds left in the auto-logout countdown. StartOrUpdateTimer seeds it and
		/// AutoLogoutTick reduces it.
		/// </summary>
		private long _countMs;

		public override async void Start()
		{
			base.Start();
			// Before initial setup no sync timers start here. OnLocationChange starts them once
			// setup picks a location.
			if (OTUtilities.IsInitialSetupDone())
			{
				DoStartDeltaApiCall();
				DoStartUnsyncApiCall();
				DoStartConfirmDeliveryApiCall();
				DoStartTransferProcess();
			}
		}

		public void OnAppLogout(LogoutMessage logoutMsg)
		{
			// Unsubscribing first means later logout messages no longer reach this instance.
			ServiceMessanger.Unsubscribe<LogoutMessage>(LogoutApplication);
			StopTimers();
			StopAutoLogoutTimer();
			OTUtilities.UserName = null;
			Mvx.Resolve<IAPIManagerService>().HandleLogout();
			ServiceMessanger.Unsubscribe<NetworkStatusChangedMessage>(TokenNetworkChanged);
			ShowViewModel<LogoutViewModel>(new { DissmissDialoug = "DissmissDialoug", FinishMainActivity = "FinishMainActivity" });
			// The logout screen is shown first, then the login screen with the message's error
			// code. The migration record and its notification are cleared afterwards.
			ShowViewModel<LoginViewModel>(new { loginMessage = logoutMsg.ErrorCode });
			Mvx.Resolve<IDBManagerService>().CleanUpDBMigration();

			CrossLocalNotifications.Current.Cancel(103);
		}


		public void DoStartDeltaApiCall()
		{
			// Each DoStart method creates its timer only when none exists, so calling them again
			// from Start, OnNetworkChange or OnLocationChange does not duplicate timers.
			if (TimerDelta == null)
			{
				TimerDelta = new OTTimer(OnDeltaTick, null, 3000, 21600000);
			}
		}

		public void DoStartUnsyncApiCall()
		{
			if (UnsyncTimerDelta == null)
			{
				UnsyncTimerDelta = new OTTimer(UnsyncJobTick, null, 120000, 120000);
			}
		}

		public void DoStartConfirmDeliveryApiCall()
		{
			if (ConfirmDeliveryTimer == null)
			{
				ConfirmDeliveryTimer = new OTTimer(ConfirmDeliveryJobTick, null, 3000, 1800000);
			}
		}

		public void DoStartTransferProcess()
		{
			if (TransferTimerDelta == null)
			{
				TransferTimerDelta = new OTTimer(TransferProcessorTick, null, 30000, 30000);
			}
		}

		/// <summary>
		/// Disposes the delta, unsync and confirm-delivery timers and sets each to null so the
		/// DoStart methods can create them again. The transfer timer is not touched here.
		/// </summary>
		public void StopTimers()
		{
			if (TimerDelta != null)
			{
				TimerDelta.Dispose();
				TimerDelta = null;
			}
			if (UnsyncTimerDelta != null)
			{
				UnsyncTimerDelta.Dispose();
				UnsyncTimerDelta = null;
			}
			if (ConfirmDeliveryTimer != null)
			{
				ConfirmDeliveryTimer.Dispose();
				ConfirmDeliveryTimer = null;
			}
		}

		public async void OnDeltaTick(object args)
		{
			if (DeltaInProgress)
			{
				return;
			}
			// The flag is set before the foreground and connection check and cleared at the end,
			// so even a skipped run briefly blocks the other ticks.
			DeltaInProgress = true;
			if (App.AppInForeground && OTUtilities.IsConnected)
			{
				// Before setup is finished only the paged locations job runs, not the full set of
				// delta jobs.
				if (OTUtilities.IsInitialSetupDone())
				{
					try
					{
						await ServiceJobManger.ExecuteAllDeltaJobs();
					}
					catch (System.Exception exp)
					{
					}
				}
				else
				{
					try
					{
						await ServiceJobManger.ExecuteJob(typeof(PagedLocationsJob));
					}
					catch (Exception ex)
					{
					}
				}
			}
			DeltaInProgress = false;
		}

		void ClearCache()
		{
			IUserPreferences prefs = Mvx.Resolve<IUserPreferences>();
			// The stored timestamp is read as seconds, like UTCTimeStampSeconds. The cache is
			// cleared when more than 43200 seconds have passed since it was saved.
			int lastEpoch = (int)(prefs.GetLong("CacheClearTimeStamp"));
			if (DateTimeHelper.UTCTimeStampSeconds() - lastEpoch > 43200)   //12 hours (hardcoded to once in 12 hours for now)
			{
				IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();
				// Asset and inventory-check tables and both paged asset queries are removed, then
				// the new timestamp is stored.
				dbManagerService.DeleteAll<DBAssets>();
				dbManagerService.DeleteAll<DBInventoryCheck>();
				dbManagerService.DeletePagedAPIInfo(OTUtilities.UserName, "activeAssetsAtLocation", null);
				dbManagerService.DeletePagedAPIInfo(OTUtilities.UserName, "assetsForResponsibleEmployee", OTUtilities.LoggedInUser.EmployeeID);
				prefs.SetLong("CacheClearTimeStamp", DateTimeHelper.UTCTimeStampSeconds());
			}
		}

		public bool IsTimeDifferenceMoreThanSevenDays()
		{
			IUserPreferences prefs = Mvx.Resolve<IUserPreferences>();

			int lastEpoch = (int)(prefs.GetLong("LocationAccessPopupTimestamp"));
			// 604800 seconds is seven days. A missing timestamp is read as whatever GetLong
			// returns for an absent key.
			if (DateTimeHelper.UTCTimeStampSeconds() - lastEpoch > 604800)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public async void UnsyncJobTick(object args)
		{
			// Skips while a delta sync runs. The next tick tries again.
			if (DeltaInProgress)
			{
				return;
			}

			if (App.AppInForeground && OTUtilities.IsConnected && OTUtilities.IsInitialSetupDone())
			{
				await ServiceJobManger.ExecuteContinuousRunningJobs();
			}
		}

		public async void ConfirmDeliveryJobTick(object args)
		{
			if (DeltaInProgress)
			{
				return;
			}

			if (App.AppInForeground && OTUtilities.IsConnected && OTUtilities.IsInitialSetupDone())
			{
				await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedAssetsForConfirmDelivery));
			}
		}

		public async void TransferProcessorTick(object args)
		{
			// Unlike the other ticks, the transfer tick does not wait for a delta sync.
			if (App.AppInForeground && OTUtilities.IsConnected && OTUtilities.IsInitialSetupDone())
			{
				await TransferProcessor.StartAllTransfers();
			}
		}

		#region binding_Property
		bool networkState;
		public bool NetworkState
		{
			get
			{
				return networkState;
			}
			set
			{
				SetProperty(ref networkState, value);
			}
		}
		#endregion

		/// <summary>
		/// Called when network state is changed.
		/// </summary>
		/// <param name="obj">Network status message.</param>
		private void OnNetworkChange(NetworkStatusChangedMessage obj)
		{
			// Connecting starts all four timers, and each one that already exists is left as it
			// is. Disconnecting stops all but the transfer timer.
			if (obj.Status.IsConnected)
			{
				DoStartDeltaApiCall();
				DoStartUnsyncApiCall();
				DoStartConfirmDeliveryApiCall();
				DoStartTransferProcess();
			}
			else
			{
				this.StopTimers();
			}
			NetworkState = obj.Status.IsConnected;
			// Reading Value creates the side menu view model if it did not exist yet.
			SideMenuViewModel?.Value?.NetworkChanged();
		}

		/// <summary>
		/// Handle Notification of updation or deletion of default location
		/// </summary>
		/// <param name="obj">Object.</param>
		private void OnDefaultLocationDeleted(DefaultLocationDeletedMessage obj)
		{
			if (obj == null)
			{
				return;
			}

			// The saved default location is cleared, then initial setup opens with a message that
			// says whether the location was deleted or archived.
			if (obj.IsDefaultLocDeleted || obj.IsDefaultLocArchived)
			{
				DBSettings dbSettings = OTUtilities.LoggedInUserSettings;

				if (dbSettings != null)
				{
					dbSettings.LocationID = null;
					Mvx.Resolve<IDBManagerService>().Update(dbSettings);
				}

				string displayMessage = string.Empty;
				if (obj.IsDefaultLocDeleted)
				{
					displayMessage = AppResources.default_location_deleted;
				}
				else if (obj.IsDefaultLocArchived)
				{
					displayMessage = AppResources.default_location_archived;
				}
				ShowViewModel<InitialSetupViewModel>(new { defaultLocationDeletedMessage = displayMessage });
			}
		}

		/// <summary>
		/// Called when location changed.
		/// </summary>
		/// <param name="obj">Object.</param>
		private void OnLocationChange(LocationChangedMessage obj)
		{
			if (obj.isFromInitialSetup) //If location has been changed in initialsetup flow, start the delta sync again
			{
				DoStartDeltaApiCall();
				DoStartUnsyncApiCall();
				DoStartConfirmDeliveryApiCall();
				DoStartTransferProcess();
				// After the first change from initial setup the subscription is removed, so later
				// location changes do not reach this handler.
				if (TokenLocationChange != null)
					ServiceMessanger.Unsubscribe<LocationChangedMessage>(TokenLocationChange);
			}
		}


		public void BgScanningGranted()
		{
			AnalyticsManager.Track_App_Event("BG_SCANNING", "BG_SCANNING_GRANTED");
			// A grant only sets a flag. A denial stores its time in seconds instead.
			UserPreference.SetBool("IsBgScanningGranted", true);
		}

		public void BgScanningDenied()
		{
			AnalyticsManager.Track_App_Event("BG_SCANNING", "BG_SCANNING_DENIED");
			UserPreference.SetLong("BgScanningDeniedTimeStamp", DateTimeHelper.UTCTimeStampSeconds());
		}

		public void StartActiveTrackingBackgroundService()
		{
			App.StartActiveTrackingBackgroundService();
		}


		/// Command to show asset detail view model
		private IMvxCommand _showAssetDetailViewModelCommand;
		public IMvxCommand ShowAssetDetailViewModelCommand
		{
			get
			{
				// The command is created on first read and reused afterwards.
				_showAssetDetailViewModelCommand = _showAssetDetailViewModelCommand ??
												   new MvxCommand<BLETagInfo>(OnShowAssetDetailViewModelCommand);
				return _showAssetDetailViewModelCommand;
			}
		}


		/// Method to hanlde ShowAssetDetailViewModel command
		/// <param name="nfcTagInfo">Nfc tag info.</param>
		public async void OnShowAssetDetailViewModelCommand(BLETagInfo nfcTagInfo)
		{
			if (nfcTagInfo == null)
			{
				ToastMessage = AppResources.nfc_tag_could_not_be_identified;
				return;
			}

			// Only tags whose company id matches are looked up. Null tags and any other format
			// only set a toast.
			if (nfcTagInfo.CompanyId == "Elteza")
			{
				// For this FFE value the lookup uses the serial number alone. Otherwise VFE is
				// passed as the material number.
				if (nfcTagInfo.FFE == "2145807")
				{
					await FetchAssetDetails(nfcTagInfo.SerialNumber);
				}
				else
				{
					await FetchAssetDetails(nfcTagInfo.SerialNumber, nfcTagInfo.VFE);
				}
			}
			else
			{
				ToastMessage = AppResources.not_a_supported_nfc_tag_format;
			}
		}

		public async Task FetchAssetDetails(string serialNumber, string materialNumber = "")
		{
			// When offline nothing is requested and no message is shown.
			if (OTUtilities.IsConnected)
			{
				AssetDetailsRequest assetDetailsRequest = new AssetDetailsRequest(serialNumber, materialNumber);

				// The handlers are attached before ProcessRequest is awaited, so they are in place
				// when the request reports success or failure.
				assetDetailsRequest.SuccessRequest += (sender, e) => //Success
				{
					try
					{
						dynamic response = JsonConvert.DeserializeObject<object>(e.Response);
						// A response whose stat is not SUCCESS is ignored without a message.
						if (response["response"]["stat"].ToString() == "SUCCESS")
						{
							JArray assetList = response["response"]["result"]["assetDetailsVOs"];
							if (assetList.Count > 0)
							{
								// Only the first matching asset is used. Its AssetId opens the
								// detail view, and an empty list shows the serial-not-registered
								// toast instead.
								DBAssets dBAsset = assetList[0].ToObject<DBAssets>();
								ShowAssetDetailViewModel("", dBAsset.AssetId, "", true);
							}
							else
							{
								ToastMessage = string.Format(AppResources.serial_no_not_registered, serialNumber);
							}
						}
					}
					catch (Exception excep)
					{
					}
				};

				assetDetailsRequest.FailedRequest += (sender, e) =>
				{
					// The failure text is looked up as a resource key from the error data.
					ToastMessage = OTUtilities.GetResourceStringByKey(e.ErrorData); //Failure
				};

				await Mvx.Resolve<IAPIManagerService>().ProcessRequest(assetDetailsRequest);
			}
		}

		public void AppInBackground(AppEnteredBackgroundMessage message)
		{
			if (OTUtilities.IsInitialSetupDone())
			{
				// Only runs when App still reports foreground. It then checks for an expired
				// countdown and rebuilds the confirm-delivery timer so its schedule starts over.
				if (App.AppInForeground)
				{
					CheckIfTimerIsExpired();
					if (ConfirmDeliveryTimer != null)
					{
						ConfirmDeliveryTimer.Dispose();
						ConfirmDeliveryTimer = null;
					}
					this.DoStartConfirmDeliveryApiCall();
				}
			}
		}

		public void StopAutoLogoutTimer()
		{
			// The flag is cleared before the timer is disposed, so a tick already in progress sees
			// it as false and skips.
			Mvx.Resolve<IUserPreferences>().SetBool("TimerNotDisposed", false);

			if(TimerLogout != null)
			{
				TimerLogout.Dispose();
				TimerLogout = null;
			}
		}
	}
}
