/*
 * Backs the settings screen: it builds a sectioned table of rows (location, language, legal links,
 * help, force sync, app version, gateway ID, developer options) and ties each row to a command.
 * The table is built in the constructor and rebuilt after the online help and privacy URL fetch
 * and after developer options toggle. The location and language setters write straight into the
 * first two rows of the first section. Selection and force-sync screens reply through messenger
 * subscriptions that are dropped as soon as a reply arrives. Saving compares the chosen location
 * and language with the stored user settings, persists and broadcasts changes, and force sync
 * uploads unsynced data before wiping and refetching local data.
 */
namespace OnTrack
{
	using System;
	using System.Collections.ObjectModel;
	using System.Threading.Tasks;
	using Acr.MvvmCross.Plugins.Network;
	using Acr.UserDialogs;
	using MvvmCross.Core.ViewModels;
	using MvvmCross.Platform;
	using MvvmCross.Plugins.Messenger;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using OnTrack.Code.Model.ServiceLayer;
	using OnTrack.DataAccessLayer;
	using OnTrack.DataLayer;
	using OnTrack.Model.BackgroundJobsLayer;
	using OnTrack.ServiceAccessLayer;
	using OnTrack.ServiceLayer;
	using OnTrack.Utility;
	using OnTrack.Utility.Messages;
	using OnTrack.ViewModel;
	using OnTrack.ViewModel.DataModels;
	using OnTrack.ViewModel.Localize;

	public class SettingsViewModel : BaseFormViewModel
	{
		public byte[] LegalPDFBytes { get; set; }
		readonly IUserPreferences _userPreferences;
		IMvxMessenger mvxMessanger;
		readonly IDeviceManager deviceManager;
		public string FileName;

		//used to keep record of location and language outside view model bundle
        DBLocations _defaultLocation;
        string _defaultLanguage;
		/// <summary>
		/// Starts as the general privacy URI and is replaced either by the address fetched in
		/// FetchEUPrivacyPolicyURL or by a fixed address, depending on the theme check in
		/// GetUpdatedHelpURL; OnEUPrivacyPolicyClick opens whatever value it holds at tap time.
		/// </summary>
		private String eUPrivacyPolicyURL = OTConfiguration.PRIVACY_URI;

		/// <summary>
		/// Cached gateway-ID row, filled lazily by ActiveTrackingGatewayIdItem.
		/// </summary>
		private TableViewItem _activeTrackingGatewayIdItem;

		/// <summary>
		/// Each token is non-null only while a reply from the matching selection screen is awaited;
		/// the handlers clear it on the first reply.
		/// </summary>
		MvxSubscriptionToken _tokenLocationSelected;
		MvxSubscriptionToken _tokenLanguageSelected;

		MvxSubscriptionToken _forceSyncMessageToken;

		public SettingsViewModel(IMvxMessenger _mvxMessanger, IUserPreferences userPreferences, IUserDialogs _userDialogs, INetworkService _networkService, IDeviceManager _deviceManager) : base(_mvxMessanger, _userDialogs, _networkService)
		{
			IsFloatingButtonVisible = true;
			NavigationTitle = AppResources.settings;
			_userPreferences = userPreferences;
			mvxMessanger = _mvxMessanger;
			deviceManager = _deviceManager;

			// Building the table here means FormItemSource exists before Start, so the
			// location/language setters and HandleNetworkStateChange can index into it.
			Initialise();
		}

		/// <summary>
		/// Order matters: the stored location and language are loaded first, so ValidateFormData
		/// sees them when it sets the floating button state.
		/// </summary>
		public override void Start()
		{
			base.Start();
			FetchUserSettgins();
			ValidateFormData();
			Initialize();
		}

		void Initialize()
		{
		}

		/// <summary>
		/// Assigning through the properties also copies the values into the already built location
		/// and language rows.
		/// </summary>
		void FetchUserSettgins()
		{
			if (OTUtilities.AppLocation != null)
			{
				DefaultLocation = OTUtilities.AppLocation;
			}

			// The stored locale code is turned into a display name, because DefaultLanguage and
			// the language row hold names and OnFloatingButtonClick converts back with
			// GetLanguageCode.
			if (OTUtilities.LoggedInUserSettings != null && !String.IsNullOrWhiteSpace(OTUtilities.LoggedInUserSettings.Locale))
			{
				DefaultLanguage = OTUtilities.GetLanguageName(OTUtilities.LoggedInUserSettings.Locale);
			}

			// Runs in the background so Start returns at once; the table is rebuilt when the fetch
			// finishes.
			OTUtilities.RunAsync(GetUpdatedHelpURL(OTUtilities.UserName));
		}

		/// <summary>
		/// Does nothing offline, leaving the table as built without a help row and the privacy URL
		/// at its initial value.
		/// </summary>
		private async Task GetUpdatedHelpURL(string UserName)
		{
			if (OTUtilities.IsConnected)
			{
				await GetHelpDocumentationRequest.FetchDocumentationURL(UserName);
				if (OTUtilities.IsEltezaTheme())
				{
                    await FetchEUPrivacyPolicyURL();
				}
				else
				{
					eUPrivacyPolicyURL = "https://www.privacy-policy.example/privacy.aspx";
				}
			    // Rebuilding lets the help row appear now that GetDocumentationURLForUser may
			    // return a URL.
			    SetupFormItemSource();
			}
		}
		//Get document EU Privacy Policy 
		public async Task FetchEUPrivacyPolicyURL()
		{
			// Reads response.result.privacyPolicyURL from the JSON reply; a missing node, a blank
			// value, a parse exception or a failed request all leave eUPrivacyPolicyURL unchanged.
			GetEUPrivacyPolicyURLRequest request = new GetEUPrivacyPolicyURLRequest();
			request.SuccessRequest += (sender, e) =>
			{
				try
				{
					JObject resultJson = JsonConvert.DeserializeObject<dynamic>(e.Response);
					JToken descriptionObject = resultJson["response"]["result"];
					if (descriptionObject != null)
					{
						JToken ptoken = descriptionObject["privacyPolicyURL"];
						if (ptoken != null)
						{
							string termsurl = ptoken.ToString();
							if (!String.IsNullOrWhiteSpace(termsurl))
							{
								eUPrivacyPolicyURL = termsurl;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			};

			request.FailedRequest += (sender, e) =>
			{
			};


			// The success handler runs inside this call's processing, so the URL can be updated by
			// the time the await returns.
			await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);

		}

		/// <summary>
		/// The setter writes into row [0][0], which SetupFormItemSource always creates as the
		/// location row; assigning null clears the field but leaves the row text as it was.
		/// </summary>
		public DBLocations DefaultLocation
		{
			set
			{
				SetProperty(ref _defaultLocation, value);

				if (_defaultLocation != null && FormItemSource != null)
				{
					FormItemSource[0][0].Text = _defaultLocation.FormattedDisplayNameSingleLine;
				}
			}

			get
			{
				return this._defaultLocation;
			}
		}

		/// <summary>
		/// Same pattern as DefaultLocation, but targeting row [0][1], the language row.
		/// </summary>
		public string DefaultLanguage
		{
			set
			{
				SetProperty(ref _defaultLanguage, value);

				if (_defaultLanguage != null && FormItemSource != null)
				{
					FormItemSource[0][1].Text = _defaultLanguage;
				}
			}

			get
			{
				return this._defaultLanguage;
			}
		}

		/// <summary>
		/// Called from the constructor, before Start has loaded the defaults, so the first table
		/// shows empty location and language rows.
		/// </summary>
		public void Initialise()
		{
			SetupFormItemSource();
			FileName = "OnTrack.Legal.08-11-2017_4-34-47_PM_Nashik.pdf";

		}

		/// <summary>
		/// Rebuilds every section from scratch and replaces FormItemSource; the first section must
		/// keep location then language as its first two rows, because the property setters,
		/// HandleNetworkStateChange and OnFloatingButtonClick use those fixed indices.
		/// </summary>
		void SetupFormItemSource()
		{
			ObservableCollection<TableHeaderItem> sectionHeaders = new ObservableCollection<TableHeaderItem>();

			TableHeaderItem section1 = new TableHeaderItem()
			{
				Title = AppResources.settings,
			};

			// The location row can only be edited online; HandleNetworkStateChange flips this
			// later as connectivity changes.
			bool isLocationChangeable = false;
			if (OTUtilities.IsConnected)
			{
				isLocationChangeable = true;
			}

			TableViewItem locationRow = new TableViewItem()
			{
				Title = AppResources.current_location,
				PlaceHolderText = AppResources.select_location,
				TableCellType = "SearchTFTableViewCell",
				RespectiveCommand = ShowLocationsCommand,
				IsMandatory = true,
				IsEnabled = isLocationChangeable,
			};

			// The language row needs no such check because a null DefaultLanguage simply leaves
			// its text empty.
			if (DefaultLocation != null)
			{
				locationRow.Text = DefaultLocation.FormattedDisplayNameSingleLine;
			}

			section1.Add(locationRow);

			TableViewItem languageRow = new TableViewItem()
			{
				Title = AppResources.language,
				PlaceHolderText = AppResources.select_language,
				TableCellType = "SearchTFTableViewCell",
				RespectiveCommand = ShowLanguagesCommand,
				IsMandatory = true,
				Text = DefaultLanguage,
			};

			languageRow.Text = DefaultLanguage;

			section1.Add(languageRow);

			sectionHeaders.Add(section1);

			String cellTitle = string.Empty;

			TableHeaderItem section2 = new TableHeaderItem()
			{
				Title = AppResources.legal
			};

			cellTitle = AppResources.privacy;
			// When no browser can open the privacy URI, the row shows the raw URI as its title so
			// the user can still read it.
			if (!Mvx.Resolve<IExternalBrowserService>().IsBrowserAvailable(OTConfiguration.PRIVACY_URI))
			{
				cellTitle = OTConfiguration.PRIVACY_URI;
			}

			TableViewItem privacyRow = new TableViewItem()
			{
				TableCellType = "LabelDisclosureTableViewCell",
				Title = cellTitle,
				ImagePath = "arrow",
				RespectiveCommand = PrivacyCommand
			};
			section2.Add(privacyRow);

			TableViewItem licenceRow = new TableViewItem()
			{
				TableCellType = "LabelDisclosureTableViewCell",
				Title = AppResources.licenses,
				ImagePath = "arrow",
				RespectiveCommand = LicenceCommand
			};
			section2.Add(licenceRow);

			TableViewItem euPrivacyPolicyRow = new TableViewItem()
			{
				TableCellType = "LabelDisclosureTableViewCell",
				Title = AppResources.eu_privacy_policy,
				ImagePath = "arrow",
				RespectiveCommand = EUPrivacyPolicyCommand,
			};
			section2.Add(euPrivacyPolicyRow);

			//check to whether pupup for Elteza user data consumption should show or not
			if (OTUtilities.IsBackgroundServiceEnabled)
			{
				// Added only when background scanning is enabled.
				TableViewItem dataConsumptionRow = new TableViewItem()
				{
					TableCellType = "LabelDisclosureTableViewCell",
					Title = AppResources.bluetooth_asset_tracking,
					ImagePath = "arrow",
					RespectiveCommand = DataConsumptionCommand
				};
				section2.Add(dataConsumptionRow);
			}

			sectionHeaders.Add(section2);

			//App info section
			TableHeaderItem section3 = new TableHeaderItem()
			{
				Title = AppResources.app_info,
			};

			// The help row appears only for a logged-in user with a non-blank documentation URL,
			// which after start usually means GetUpdatedHelpURL has completed.
			if (OTUtilities.IsUserLoggedIn())
			{
				String _docURL = OTUtilities.GetDocumentationURLForUser(OTUtilities.UserName);
				if (!String.IsNullOrWhiteSpace(_docURL))
				{
					cellTitle = AppResources.help;

					// Availability is checked against the fixed help URI, while the user-specific
					// URL is what gets displayed or opened.
					if (!(Mvx.Resolve<IExternalBrowserService>()).IsBrowserAvailable(OTConfiguration.HELP_URI))
					{
						cellTitle = _docURL;
					}

					TableViewItem helpRow = new TableViewItem()
					{
						TableCellType = "LabelDisclosureTableViewCell",
						Title = cellTitle,
						ImagePath = "arrow",
						RespectiveCommand = HelpCommand
					};
					section3.Add(helpRow);
				}
			}
			//Add force sync option
			TableViewItem ForceSyncRow = new TableViewItem()
			{
				TableCellType = "LabelDisclosureTableViewCell",
				Title = AppResources.force_sync,
				ImagePath = "arrow",
				RespectiveCommand = ForceSyncCommand
			};
			section3.Add(ForceSyncRow);

			String vstring = Mvx.Resolve<IMetadataService>().AppVersionDisplayString();
			TableViewItem versionRow = new TableViewItem()
			{
				Title = AppResources.app_version,

				Text = vstring,
				TableCellType = "LabelLabelTableViewCell",
				RespectiveCommand = VersionCommand
			};
			section3.Add(versionRow);

			sectionHeaders.Add(section3);

			// The gateway section is shown only when a gateway-ID row is available.
			if (ActiveTrackingGatewayIdItem != null)
			{
				var section4 = new TableHeaderItem()
				{
					Title = AppResources.mobile_gateway_identifier,
				};

				section4.Add(ActiveTrackingGatewayIdItem);
				sectionHeaders.Add(section4);
			}

			// The developer section is added only when it comes back non-null with at least one
			// row.
			var dbSection = DeveloperOptionsUtility.GetDevOptionsHeader(_userPreferences,
			                                                            OpenLocalAPIRedirectionCommand);
			if (dbSection!=null && 0 < dbSection.Count)
			{
				sectionHeaders.Add(dbSection);
			}

			// Raised explicitly so the bound table view reloads the newly assigned collection.
			FormItemSource = sectionHeaders;
			RaisePropertyChanged(() => FormItemSource);
		}

		/// <summary>
		/// Once a non-null row is obtained it is kept and reused across rebuilds; while the utility
		/// returns null, it is asked again on every access.
		/// </summary>
		TableViewItem ActiveTrackingGatewayIdItem
		{
			get
			{
				if (_activeTrackingGatewayIdItem == null)
				{
					_activeTrackingGatewayIdItem = DeveloperOptionsUtility.GetActiveTrackingGatewayIdItem();
					if (_activeTrackingGatewayIdItem != null)
					{
						_activeTrackingGatewayIdItem.RespectiveCommand = GatewayIdTapCommand;
					}
				}

				return _activeTrackingGatewayIdItem;
			}
		}

		/// <summary>
		/// Each get creates a new command instance; the command properties below follow the same
		/// pattern.
		/// </summary>
		public IMvxCommand VersionCommand
		{
			get
			{
				return new MvxCommand(VersionTapCommand);
			}
		}

		public void VersionTapCommand()
		{
			// Rebuilds only when the toggle reports a change, so the developer section appears or
			// disappears immediately.
			if (DeveloperOptionsUtility.AttemptDevelperOptionsToggle(_userPreferences))
			{
				SetupFormItemSource();
			}
		}

		public IMvxCommand OpenLocalAPIRedirectionCommand
		{
			get
			{
				return new MvxCommand(OpenLocalAPIRedirection);
			}
		}

		public void OpenLocalAPIRedirection()
		{
			ShowViewModel<APIRedirectionViewModel>(new { IsModal = false });
		}

		/// <summary>
		/// Only enables or disables the floating save button and always returns true; with location
		/// and language both set the button is enabled, otherwise disabled.
		/// </summary>
		public override bool ValidateFormData()
		{
			if (DefaultLocation != null && DefaultLanguage != null)
			{
				IsFloatingButtonEnable = true;
			}
			else
			{
				IsFloatingButtonEnable = false;
			}

			return true;
		}

		public IMvxCommand ShowLocationsCommand
		{
			get
			{
				return new MvxCommand(OnLocationsClick);
			}
		}

		/// <summary>
		/// Subscribing before navigating ensures the selection screen's reply is caught; any
		/// earlier pending subscription is replaced.
		/// </summary>
		public void OnLocationsClick()
		{
			SubscribeToLocationSelectionMessage();
			ShowViewModel<LocationSelectionViewModel>(new { locationSelectionType = OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation });
		}


		public IMvxCommand ShowLanguagesCommand
		{
			get
			{
				return new MvxCommand(OnLanguageClick);
			}
		}

		public void OnLanguageClick()
		{
			SubscribeToLanguageSelectionMessage();
			ShowViewModel<LanguageSelectionViewModel>();
		}

		/// <summary>
		/// Relies on ValidateFormData having enabled the button only when DefaultLocation and
		/// DefaultLanguage are both non-null, since both are dereferenced here.
		/// </summary>
		public override void OnFloatingButtonClick()
		{
			IDBManagerService dbService = Mvx.Resolve<IDBManagerService>();

			DBSettings dbUserSettings = OTUtilities.LoggedInUserSettings;

			// Fallback settings use locale "en-US" and the trimmed, lowercased user name, so a
			// real language choice will register as a change.
			if (dbUserSettings == null)
			{
				//this should not occur as user is already logged in
				dbUserSettings = new DBSettings();
				dbUserSettings.Locale = "en-US";
				dbUserSettings.UserName = OTUtilities.UserName.Trim().ToLower();
			}

			bool locationChanged = false;

			// The location row is enabled only online, so location handling and the asset job run
			// only when connected.
			if (FormItemSource[0][0].IsEnabled)
			{
				// Example: stored LocationID 5 and chosen LocationID 7 marks a change; assets at 5
				// are removed if the service allows it, and the settings then take 7.
				if (DefaultLocation.LocationID != dbUserSettings.LocationID)
				{
					locationChanged = true;
					//location changed
					DBUsers loggedInUser = OTUtilities.LoggedInUser;


					//remove assets if required
					if (dbService.CanDeleteAssetsAtLocation(dbUserSettings?.LocationID))
					{
						dbService.DeleteAssetsByLocation(dbUserSettings?.LocationID, loggedInUser.EmployeeID);
						//to avoid issue clear query params of selected location from task params
						dbService.DeletePagedAPIInfo(OTUtilities.UserName, "activeAssetsAtLocation", dbUserSettings?.LocationID);

					}
					dbUserSettings.LocationID = DefaultLocation.LocationID;
				}

				// Runs whenever the location row is enabled, even when the location is unchanged;
				// it is not awaited, so saving continues while it runs.
				Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedAssetsAtAppLocationJob), null);
			}

			bool languageChanged = false;
			// Compared as locale codes, e.g. a stored "en-US" against the code for the chosen
			// display name.
			if (dbUserSettings.Locale != OTUtilities.GetLanguageCode(DefaultLanguage))
			{
				languageChanged = true;
			}

			// When both changed, Update is called twice on the same settings object, once per
			// branch.
			if (locationChanged || languageChanged)
			{
				if (languageChanged)
				{
					dbUserSettings.Locale = OTUtilities.GetLanguageCode(DefaultLanguage);
					dbService.Update(dbUserSettings);
					ILocalize loc = Mvx.Resolve<ILocalize>();
					loc.SetLocale(dbUserSettings.Locale);
				}

				if (locationChanged)
				{
					dbService.Update(dbUserSettings);
					ToastMessage = AppResources.downloading_assets;
				}
			}


			if (languageChanged)
			{
				mvxMessanger.Publish<LanguageChangedMessage>(new LanguageChangedMessage(this, DefaultLanguage));
			}

			if (locationChanged)
			{
				mvxMessanger.Publish<LocationChangedMessage>(
					new LocationChangedMessage(this, DefaultLocation.LocationID, false, false)
					);
			}

			// Navigates with a "pop" argument after saving, including when nothing changed.
			ShowViewModel<SettingsViewModel>(new { pop = "pop" });
		}
		public IMvxCommand GatewayIdTapCommand
		{
			get
			{
				return new MvxCommand(OnGatewayIdTap);
			}
		}

		public void OnGatewayIdTap()
		{
			CopyMGWIDtoClipboard();
		}

		private void CopyMGWIDtoClipboard()
		{
			if (deviceManager != null)
			{
				// Nothing happens without a device manager; the toast appears only if the ID is
				// non-blank and the copy reports success.
				String mgwID = Plugin.ActiveTracking.Utility.GetGatewayIdentifier();
				//Show tost only if mgw ID is valid
				if (!String.IsNullOrWhiteSpace(mgwID) &&
					deviceManager.CopyTextToClipboard(mgwID, AppResources.mobile_gateway_identifier))
				{
					ToastMessage = AppResources.gateway_id_copied_to_clipboard;
				}

			}
		}

		/// <summary>
		/// One-shot pattern: any previous subscription is dropped first so at most one is active,
		/// and the handler unsubscribes on the first message.
		/// </summary>
		public void SubscribeToLocationSelectionMessage()
		{
			CheckAndUnsubscribeFromLocationSelectionMessage();
			_tokenLocationSelected = mvxMessanger.Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage);
		}

		public void CheckAndUnsubscribeFromLocationSelectionMessage()
		{
			if (_tokenLocationSelected != null)
			{
				mvxMessanger.Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
				_tokenLocationSelected = null;
			}
		}

		/// <summary>
		/// Unsubscribing before applying the value means later location messages are ignored until
		/// the row is tapped again.
		/// </summary>
		void OnLocationSelectedMessage(LocationSelectedMessage msg)
		{
			CheckAndUnsubscribeFromLocationSelectionMessage();
			DefaultLocation = msg.selectedLocation;
			ValidateFormData();
		}

		public void SubscribeToLanguageSelectionMessage()
		{
			CheckAndUnsubscribeFromLanguageSelectionMessage();
			_tokenLanguageSelected = mvxMessanger.Subscribe<LanguageSelectedMessage>(OnLanguageSelectedMessage);
		}

		public void CheckAndUnsubscribeFromLanguageSelectionMessage()
		{
			if (_tokenLanguageSelected != null)
			{
				mvxMessanger.Unsubscribe<LanguageSelectedMessage>(_tokenLanguageSelected);
				_tokenLanguageSelected = null;
			}
		}

		void OnLanguageSelectedMessage(LanguageSelectedMessage msg)
		{
			CheckAndUnsubscribeFromLanguageSelectionMessage();
			DefaultLanguage = msg.selectedLanguage;
		}

		public IMvxCommand HelpCommand
		{
			get
			{
				return new MvxCommand(OnHelpClick);
			}
		}

		/// <summary>
		/// Does nothing when no user is logged in or no documentation URL exists, mirroring the
		/// conditions under which the help row is shown.
		/// </summary>
		public void OnHelpClick()
		{
			if (OTUtilities.IsUserLoggedIn())
			{
				String _docURL = OTUtilities.GetDocumentationURLForUser(OTUtilities.UserName);
				if (!String.IsNullOrWhiteSpace(_docURL))
				{
					IExternalBrowserService _eBrowserService = Mvx.Resolve<IExternalBrowserService>();
					if (_eBrowserService.IsBrowserAvailable(OTConfiguration.HELP_URI))
					{
						_eBrowserService.OpenURL(_docURL);
					}
					else
					{
						ToastMessage = AppResources.browser_not_available;
					}
				}
			}
		}

		public IMvxCommand PrivacyCommand
		{
			get
			{
				return new MvxCommand(OnPrivacyClick);
			}
		}

		public void OnPrivacyClick()
		{
			IExternalBrowserService _eBrowserService = Mvx.Resolve<IExternalBrowserService>();
			if (_eBrowserService.IsBrowserAvailable(OTConfiguration.PRIVACY_URI))
			{
				_eBrowserService.OpenURL(OTConfiguration.PRIVACY_URI);
			}
			else
			{
                ToastMessage = AppResources.browser_not_available;
			}
		}

		public IMvxCommand LicenceCommand
		{
			get
			{
				return new MvxCommand(OnLicenceClick);
			}
		}

		public void OnLicenceClick()
		{
			ShowViewModel<LicenceWebViewModel>(new { forLogin = false, textContent = OTLicense.ReadLicenseInfo(), screenTitle = AppResources.licenses });
		}

		public IMvxCommand ForceSyncCommand
		{
			get
			{
				return new MvxCommand(OnForceSyncClick);
			}
		}

		public void OnForceSyncClick()
		{
			SubscribeToForceSyncMessage();
			ShowViewModel<ForceSyncViewModel>(new { DialogueName = "ShowDialoug", DialogueType = DialogueType.ForceSyncDialogue });
		}

		public IMvxCommand DataConsumptionCommand
		{
			get
			{
				return new MvxCommand(OnDataConsumptionClick);
			}
		}

		public void OnDataConsumptionClick()
		{
			ShowViewModel<LicenceWebViewModel>(new
			{
				forLogin = false,
				textContent = AppResources.background_scanning_permission_popup_message,
				screenTitle = AppResources.bluetooth_asset_tracking
			});
		}

		public IMvxCommand EUPrivacyPolicyCommand
		{
			get
			{
				return new MvxCommand(OnEUPrivacyPolicyClick);
			}
		}

		private void OnEUPrivacyPolicyClick()
		{
			IExternalBrowserService _eBrowserService = Mvx.Resolve<IExternalBrowserService>();

			// Unlike the privacy row, this checks and opens the possibly fetched EU address rather
			// than the fixed privacy URI.
			if (_eBrowserService.IsBrowserAvailable(eUPrivacyPolicyURL))
			{
				_eBrowserService.OpenURL(eUPrivacyPolicyURL);
			}
			else
			{
				ToastMessage = AppResources.browser_not_available;
			}
		}

		/// <summary>
		/// Indexes row [0][0] directly, which depends on FormItemSource being built in the
		/// constructor and on location staying the first row.
		/// </summary>
		public override void HandleNetworkStateChange()
		{
			if (IsNetworkConnected)
			{
				TableViewItem locationRow = FormItemSource[0][0];
				if (!locationRow.IsEnabled)
				{
					locationRow.IsEnabled = true;
				}
			}
			else
			{
				TableViewItem locationRow = FormItemSource[0][0];
				locationRow.IsEnabled = false;
			}

		}

		public override string GetDefaultAnalyticsWorkflow()
		{
			return "SETTINGS";
		}

		/// <summary>
		/// Reached when ForceSyncViewModel replies without reconfirmation; it refuses when offline
		/// or during maintenance, tries to upload unsynced records, then either asks again or wipes
		/// local data.
		/// </summary>
		async Task ForceRefresh()
		{
			//for first time just delay by small amount
			//otherwise ui freezes
			if (!OTUtilities.IsConnected)
			{
				ToastMessage = AppResources.force_sync_possible_online;
				return;
			}

			if (OTUtilities.IsSysteUnderMaintenanc())
			{
				ToastMessage = AppResources.force_sync_in_maintenance;
				return;
			}

			IsBusy = true;
			// The short delay lets the busy indicator render before the database work starts.
			await Task.Delay(200);

			IDBManagerService dbService = Mvx.Resolve<IDBManagerService>();

			bool resyncRequired =
				(dbService.GetRecordsCount<DBUnsyncedData>(null)) > 0;

			// The upload job runs only when at least one unsynced record exists.
			if (resyncRequired)
			{
				await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob), null);
			}
			IsBusy = false;

			bool resyncStillNeeded =
				(dbService.GetRecordsCount<DBUnsyncedData>(null)) > 0;

			// Records left after the upload mean data would be lost, so the delete-confirmation
			// dialogue is shown and its reply comes back through OnForceSync.
			if (resyncStillNeeded)
			{
				SubscribeToForceSyncMessage();
				ShowViewModel<ForceSyncViewModel>(new { DialogueName = "ShowDialoug", DialogueType = DialogueType.ForceDeleteDialogue });
				return;
			}

			//else do regular deletion

			await DeleteAll();
		}

		/// <summary>
		/// Order matters: pending jobs are interrupted and the request queue cleared before the
		/// database is wiped, then the delta jobs refill it.
		/// </summary>
		async Task DeleteAll()
		{
			// The app location is captured before cleanup so it can be inserted back afterwards
			// and the app keeps its current location.
			IsBusy = true;

			//preserve location info
			DBLocations preservedLocation = OTUtilities.AppLocation;

			//fail any pending background jobs
			App.InterruptBackgroundJobs();

			//delete api requests in memory first
			Mvx.Resolve<IAPIManagerService>().ClearApiQueue();

			//than from db
			Mvx.Resolve<IDBManagerService>().CleanUp(OTConstants.DBCleanupMode.FORCE_CLEANUP);

			//delete cache
			CacheManager.CleanUp();

			//reinsert location
			Mvx.Resolve<IDBManagerService>().Insert(preservedLocation);

			#region analytics
			//track analytics
			String analyticsLayer = GetDefaultAnalyticsWorkflow();

			if (!String.IsNullOrWhiteSpace(analyticsLayer))
			{
				AnalyticsManager.Track_App_Event(analyticsLayer, "FORCED_SYNC");
			}
			#endregion

			// Busy is cleared and the toast shown only after the delta jobs finish.
			await Mvx.Resolve<IOTJobManagerService>().ExecuteAllDeltaJobs();
			IsBusy = false;

			ToastMessage = AppResources.force_sync_in_progress;
		}

		private void SubscribeToForceSyncMessage()
		{
			UnsubscribeToForceSyncMessage();
			_forceSyncMessageToken = mvxMessanger.Subscribe<ForceSyncMessage>(OnForceSync);
		}

		private void UnsubscribeToForceSyncMessage()
		{
			if (_forceSyncMessageToken != null)
			{
				mvxMessanger.Unsubscribe<ForceSyncMessage>(_forceSyncMessageToken);
				_forceSyncMessageToken = null;
			}
		}

		/// <summary>
		/// A message with IsReConfirmation set goes straight to DeleteAll; any other runs
		/// ForceRefresh, which may show the delete dialogue and subscribe again.
		/// </summary>
		private async void OnForceSync(ForceSyncMessage msg)
		{
			UnsubscribeToForceSyncMessage();
			if (msg.IsReConfirmation)
			{
				await DeleteAll();
			}
			else
			{
				await ForceRefresh();
			}
		}

		/// <summary>
		/// Passed to ForceSyncViewModel to pick which dialogue to show; this class uses only
		/// ForceSyncDialogue and ForceDeleteDialogue.
		/// </summary>
		public enum DialogueType
		{
			ForceSyncDialogue,
			ForceDeleteDialogue,
			DeleteTransferCart,//form CartDetailsViewModel.cs
			EditQuantityDialogue,
			LocationPermissionDialogue,
			SuccessIDMDialogue,
			AutoLogoutPopup,
			NoSyncDataMessage
		}
	}
}
