/*
 * Sets up the MvvmCross application and keeps app-wide static state: the current application flow,
 * a session start time, toast and background-job flags and a background job session ID. Initialize
 * registers services and dialogs, resets the start time to DateTime.MinValue and hands startup to
 * CustomAppStart, whose Start picks the first screen and locale from login and initial-setup
 * state. Changing CurrentApplicationFlow restamps the session start time depending on the flow
 * being left.
 */
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using OnTrack.Utility;
using OnTrack.ViewModel;
using OnTrack.ViewModel.Localize;
using System;

namespace OnTrack
{
	public class App : MvxApplication
	{
		static ApplicationFlow _currentApplicationFlow;

		public static int NotificationClickId { get; set; }

		// Session time recording vars
		static DateTime SessionStartTime { get; set; }


		#region App session vars
		/// <summary>
		/// Indicates whether app is in foreground or background
		/// </summary>
		/// <value><c>true</c> if app in foreground; otherwise, <c>false</c>.</value>
		public static bool AppInForeground { get; set; }

		public static bool PendingToast { get; set; }

		public static string PendingToastString { get; set; }

		public static ApplicationFlow CurrentApplicationFlow
		{
			get { return _currentApplicationFlow; }

			set
			{
				if (_currentApplicationFlow != value)
				{
					var oldApplicationFlow = _currentApplicationFlow;
					// The flow being left, not the new one, picks the branch: leaving login,
					// initial setup, settings or home always restamps the start time, while
					// leaving any other flow, NONE included, restamps it only if a session was
					// started. Assigning the current flow again does nothing.
					switch (oldApplicationFlow)
					{
						case ApplicationFlow.APP_FLOW_LOGIN:
						case ApplicationFlow.APP_FLOW_INITIAL_SETUP:
						case ApplicationFlow.APP_FLOW_SETTINGS:
						case ApplicationFlow.APP_FLOW_HOME:
							MarkSessionStart();
							break;
						case ApplicationFlow.APP_FLOW_NONE:
						case ApplicationFlow.APP_FLOW_EDIT_ASSET:
						default:
							MarkSessionComplete();
							break;
					}

					// Set the new application flow
					_currentApplicationFlow = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Marks the session start times.
		/// </summary>
		static void MarkSessionStart()
		{
			SessionStartTime = DateTime.Now;
		}
		/// <summary>
		/// Restarts the session time if a session has been started
		/// </summary>
		static void MarkSessionComplete()
		{
			// DateTime.MinValue, set in Initialize, means no session has started yet, so nothing
			// is restamped.
			if (SessionStartTime == DateTime.MinValue) return;

			MarkSessionStart();
		}

		/// <summary>
		/// Application initialization.
		/// </summary>
		public override void Initialize()
		{
			// Each creatable type whose name ends in Service is registered against its interfaces
			// as a lazy singleton, built on first resolve.
			this.CreatableTypes()
				.EndingWith("Service")
				.AsInterfaces()
				.RegisterAsLazySingleton();

            // Register UserDialogs as singleton 
            Mvx.RegisterSingleton<Acr.UserDialogs.IUserDialogs>(() => UserDialogs.Instance);

			// The stored TimerNotDisposed preference is reset to false on every app
			// initialization.
			Mvx.Resolve<IUserPreferences>().SetBool("TimerNotDisposed", false);
			RegisterAppStart(new CustomAppStart());

			// Initialize session variables
			SessionStartTime = DateTime.MinValue;

			//Initialize background job session id with current timestamp
			BackgroundJobSessionID = DateTime.Now.Ticks;

		}

		public static long BackgroundJobSessionID { get; set; }
		/// <summary>
		/// Replaces the session ID with the current DateTime.Now tick count, as Initialize does at
		/// startup.
		/// </summary>
		public static void InterruptBackgroundJobs()
		{
			//Delete and create new session id with current timestamp
			BackgroundJobSessionID = DateTime.Now.Ticks;
		}

		public static bool IsOTUnsyncedJobInProgress { get; set; }
		public static bool IsOTUnsyncedJobRequested { get; set; }
		public static bool IsTransferJobInProgress { get; set; }

		#region Active Tracking Router Scanning Service

		public static void StartActiveTrackingBackgroundService()
		{
		  // Server configuration pull is switched on before scanning starts, and the completion
		  // handler is set after it.
		  Plugin.ActiveTracking.CrossBackgroundScanner.Current.EnableConfigurationPullFromServer = true;
			Plugin.ActiveTracking.CrossBackgroundScanner.Current.StartBackgroundScanning(OTUtilities.GetCirrusBaseURL(), OTConfiguration.IOT_BASE_URL, OTConfiguration.APPID);
			Plugin.ActiveTracking.CrossBackgroundScanner.Current.SetBackgroundScanConfiguration(null,ScanCycleCompletionEventHandler);

		}
		static void ScanCycleCompletionEventHandler(Plugin.ActiveTracking.ScanCycleSummary scanCycleSummary)
		{

			// The null-conditional access logs an empty ID instead of throwing when no summary is
			// passed.
			Plugin.ActiveTracking.Logger.Trace("Scan cycle completed id : " + scanCycleSummary?.ScanCycleId);

		}
		#endregion
	}

	public class CustomAppStart : MvxNavigatingObject, IMvxAppStart
	{
		public void Start(object hint = null)
		{
			var locale = Mvx.Resolve<ILocalize>();
			CacheManager.Initialize();
			AnalyticsManager.Initialize_NativeGAS();
			var currentCulture = OTUtilities.GetSupportedLanguageCode(Mvx.Resolve<IDeviceManager>().GetLocaleString());
			UpgradeManager.Instance.Upgrade();
			//Setting App id to ATT Plugin

			Plugin.ActiveTracking.Utility.AppId = OTConfiguration.APPID;
			// Logged in with setup done opens Home in the user's saved locale; logged in without
			// setup opens InitialSetup in the device's supported language; otherwise Login opens
			// in the device's supported language.
			if (OTUtilities.IsUserLoggedIn())
			{
				var userInfo = OTUtilities.LoggedInUserSettings;
				if (OTUtilities.IsInitialSetupDone())
				{
					locale.SetLocale(userInfo?.Locale);
					ShowViewModel<MainContainerViewModel>(new { viewIndex = ViewSection.Home });
				}
				else
				{
					locale.SetLocale(currentCulture);
					ShowViewModel<MainContainerViewModel>(new { viewIndex = ViewSection.InitialSetup });
				}
			}
			else
			{
				locale.SetLocale(currentCulture);
				ShowViewModel<LoginViewModel>();
			}
		}
	}
}
