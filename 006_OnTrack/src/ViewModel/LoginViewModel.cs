#region Using Directives
using System;
using System.Linq;
using Newtonsoft.Json;
using OnTrack.ServiceAccessLayer;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.Utility;
using OnTrack.DataAccessLayer;
using System.Threading.Tasks;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;
using Newtonsoft.Json.Linq;
using Plugin.CirrusAuthenticator;
using Plugin.ActiveTracking;
using Plugin.LocalNotifications;
using OnTrack.Code.Utility;
using OnTrack.Code.Model.ServiceLayer;
using MvvmCross.Plugins.Keychain;
using Acr.UserDialogs;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ViewModel.Common;
#endregion

namespace OnTrack.ViewModel
{
	public class LoginViewModel : BaseViewModel
	{
		IAPIManagerService mAPIManagerService;
		IDBManagerService mDBManagerService;
		readonly IUserPreferences userPreference;
		string _username;
		string _password;
		string _employeeId;
		string _tenantId;
		string _VersionNumber;
		string _legal;
		string _loginButtonText;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is login in progress.
		/// </summary>
		/// <value><c>true</c> if this instance is login in progress; otherwise, <c>false</c>.</value>
		bool IsLoginInProgress { get; set; }


        string _ToastString;
		bool _hideLoginButton = true;
		bool _hideClearButton = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="LoginViewModel"/> class.
		/// </summary>
		/// <param name="service">Service.</param>
		/// <param name="dbManagerService">Db manager service.</param>
		/// <param name="userPreferences">User preferences.</param>
		public LoginViewModel(IAPIManagerService service, IDBManagerService dbManagerService, IUserPreferences userPreferences, IUserDialogs _userDialogs,INetworkService _networkService ) : base(_userDialogs, _networkService)
		{
			mAPIManagerService = service;
			mDBManagerService = dbManagerService;
			userPreference = userPreferences;
		}

		/// <summary>
		/// A non-empty message passed during navigation is kept for ProcessSnakbarMessage to show
		/// later.
		/// </summary>
		public void Init(string loginMessage)
		{
			if (!string.IsNullOrEmpty(loginMessage))
			{
                SnakbarMessageToBeDisplay = loginMessage;
			}
		}


		/// <summary>
		/// Start this instance.
		/// </summary>
		public override void Start()
		{
			// The fields are cleared first, and then the remembered user name and optionally the
			// keychain password are restored.
			Username = Password = ""; // To clear the fields everytime user visits the login screen
			
			string username = OTUtilities.UserName;
			if (username != null)
			{
				Username = username;
			}
			if (Mvx.Resolve<IUserPreferences>().GetBool("Prefil_Creds_After_Rfe"))
			{
				// OTUtilities.UserName is dereferenced here without the null check used above, so
				// this prefill relies on a stored user name whenever the flag is set.
				string password = Mvx.Resolve<IKeychain>().GetPassword("userkeychain", OTUtilities.UserName.Trim().ToLower());
				if (password != null) 
				{
					Password = password;
				}
			}

            VersionNumber = Mvx.Resolve<IMetadataService>().AppVersionDisplayString();
            
            LoginButtonText = AppResources.login;

            Legal = AppResources.legal;
            
            base.Start();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the username.
		/// </summary>
		/// <value>The username.</value>
		public string Username
		{
			get { return _username; }
			set
			{
				SetProperty(ref _username, value);
				// The clear button follows only the user name, but the login button needs both
				// fields to be non-empty.
				HideClearButton = string.IsNullOrEmpty(Username) ? true : false;
				if (!string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password))
				{
					HideLoginButton = false;
				}
				else
				{
					HideLoginButton = true;
				}


			}
		}

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get { return _password; }
			set
			{
				SetProperty(ref _password, value);
				if (!string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password))
				{
					HideLoginButton = false;
				}
				else
				{
					HideLoginButton = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the employee identifier.
		/// </summary>
		/// <value>The employee identifier.</value>
		public string EmployeeId
		{
			get { return _employeeId; }
			set
			{
				SetProperty(ref _employeeId, value);
			}
		}

		/// <summary>
		/// Gets or sets the tenant identifier.
		/// </summary>
		/// <value>The tenant identifier.</value>
		public string TenantId
		{
			get { return _tenantId; }
			set
			{
				SetProperty(ref _tenantId, value);
			}
		}

		/// <summary>
		/// Gets or sets the version number
		/// </summary>
		public string VersionNumber
		{
			get { return _VersionNumber; }
			set
			{
				_VersionNumber = value;

				RaisePropertyChanged(() => VersionNumber);
			}
		}

		/// <summary>
		/// Gets or sets the legal
		/// </summary>
		public string Legal
		{
			get { return _legal; }
			set
			{
				_legal = value;

				RaisePropertyChanged(() => Legal);
			}
		}

        /// <summary>
        /// Gets or sets the login button text
        /// </summary>
        public string LoginButtonText
        {
            get { return _loginButtonText; }
            set
            {
                _loginButtonText = value;

                RaisePropertyChanged(() => LoginButtonText);
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether this instance hide login button.
		/// </summary>
		/// <value><c>true</c> if this instance hide login button; otherwise, <c>false</c>.</value>
		public bool HideLoginButton
		{
			get
			{
				return _hideLoginButton;
			}
			set
			{
				SetProperty(ref _hideLoginButton, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance hide clear button.
		/// </summary>
		/// <value><c>true</c> if this instance hide clear button; otherwise, <c>false</c>.</value>
		public bool HideClearButton
		{
			get
			{
				return _hideClearButton;
			}
			set
			{
				SetProperty(ref _hideClearButton, value);
			}
		}

		#endregion

		#region Commands

		/// <summary>
		/// Gets the clear button command.
		/// </summary>
		/// <value>The clear button command.</value>
		public IMvxCommand ClearButtonCommand
		{
			get
			{
				return new MvxCommand(ExecuteClearButtonCommand);
			}
		}

		/// <summary>
		/// Executes the clear button command.
		/// </summary>
		private void ExecuteClearButtonCommand()
		{
			Username = string.Empty;
		}

		/// <summary>
		/// Gets the current text field command.
		/// </summary>
		/// <value>The current text field command.</value>
		public IMvxCommand CurrentTextFieldCommand
		{
			get
			{
				return new MvxCommand(ExecuteCurrentTextFieldCommand);
			}
		}

		/// <summary>
		/// Executes the current text field command.
		/// </summary>
		private void ExecuteCurrentTextFieldCommand()
		{
			HideClearButton = string.IsNullOrEmpty(Username) ? true : false;
		}

		/// <summary>
		/// Gets the current text field end command.
		/// </summary>
		/// <value>The current text field end command.</value>
		public IMvxCommand CurrentTextFieldEndCommand
		{
			get
			{
				return new MvxCommand(ExecuteCurrentTextFieldEndCommand);
			}
		}

		/// <summary>
		/// Executes the current text field end command.
		/// </summary>
		private void ExecuteCurrentTextFieldEndCommand()
		{
			HideClearButton = true;
		}

		/// <summary>
		/// Gets the login command.
		/// </summary>
		/// <value>The login command.</value>
		public IMvxCommand LoginCommand
		{
			get { return new MvxCommand(OnLoginClick); }
		}


		/// <summary>
		/// Called when [login clicked].
		/// </summary>
		public void OnLoginClick()
		{
			// A guard against double taps. Every exit path, whether a validation error, auth
			// failure, network loss or migration screen, has to reset this flag, or the button
			// stops responding.
			if (IsLoginInProgress)
			{
				return;
			}
			IsLoginInProgress = true;
			String errorMessage = null;
			// Length is read without a null check. Start sets both fields to "" so that the
			// getters start out non-null.
			if (Password.Length == 0 && Username.Length == 0)
			{
				errorMessage = AppResources.incorrect_username_password;
			}
			else if (Password.Length == 0)
			{
				errorMessage = AppResources.please_enter_password;
			}
			else if (Username.Length == 0)
			{
				errorMessage = AppResources.please_enter_username;
			}

			if (errorMessage != null)
			{
				ToastMessage = errorMessage;
				IsLoginInProgress = false;
				return;
			}

			OTUtilities.RunAsync(AuthenticateUserCredentials());
		}

		/// <summary>
		/// Uthenticate user credentials
		/// </summary>
		/// <returns>The user credentials.</returns>
		public async Task AuthenticateUserCredentials()
		{
			if (OTUtilities.IsConnected)
			{
				IsBusy = true;
				try
				{

					var response = await CirrusAuthenticator.FetchCirrusToken(Username, Password, OTUtilities.GetLoginURL(), OTConfiguration.CONSUMER_KEY);
					if (response.IsSuccess)
					{
						userPreference.SetString("LoginId", Username);
						Mvx.Resolve<IKeychain>().SetPassword(Password, "userkeychain", Username.Trim().ToLower());

						// IsDifferentUser also wipes user data as a side effect (USER_CHANGED
						// cleanup), so it has to run before the profile fetch writes new rows.
						if (IsDifferentUser()) 
						{
							userPreference.SetLong ("ContactEmailDialogSnoozeTime", 0);
						}

						// Migration cleanup runs on every successful token fetch, before the
						// employee details decide which migration screen to show.
						mDBManagerService.CleanUpDBMigration ();
						// The fetch is fire-and-forget. IsBusy stays true until one of the request
						// callbacks clears it.
						OTUtilities.RunAsync(FetchEmployeeDetails());
					}
					else
					{
						IsBusy = false;
						IsLoginInProgress = false;

						// This raw-response text is matched exactly, so the certificate message
						// appears only for this wording. It returns before any JSON parsing is
						// tried.
						if (response.RawResponse == "The certificate for this server is invalid.")
                        {
                            InvokeOnMainThread(() =>
							{
                                ToastMessage = AppResources.certificate_for_server_is_invalid;
                            });
							return;
                        }

						dynamic responseR = null;
						try
						{
							// A body that is not JSON leaves responseR null, and the user then
							// sees the generic server error instead of an exception.
							responseR = JsonConvert.DeserializeObject<Object>(response.RawResponse);
						}
						catch (Exception ex)
						{
							//ignore
						}
						if (responseR == null)
						{
							InvokeOnMainThread(() => { ToastMessage = AppResources.network_server_error; });
						}
						else
						{
							// The response is indexed dynamically, so a JSON body with no
							// "error_description" key throws here and falls into the outer catch,
							// which shows the no-network message.
							string error = responseR["error_description"].ToString();
							if (!string.IsNullOrEmpty(error))
							{
								// Any error_description containing "18002" shows the lockout
								// toast; every other non-empty description shows the generic
								// invalid-credentials toast, and an empty one shows nothing.
								if (error.ToLower().Trim().Contains("18002".ToLower().Trim())) 
								{
									// The number of minutes shown in the lockout message is 15 by
									// default and 30 only when APPID equals the literal below.
									// This number is for display only; no timer here uses it.
									int lockoutTime = 15;

									string appId = OTConfiguration.APPID;
									if ("GTP_APP_ID_PLACEHOLDER".Equals(appId)) {
										lockoutTime = 30;
									}
                                
									InvokeOnMainThread(() => {
										OTUtilities.ShowLoginValidationToast(String.Format(AppResources.Server_Msg_1, lockoutTime));
									});
								}
								else 
               				 	{
									InvokeOnMainThread (() => {
										OTUtilities.ShowLoginValidationToast (AppResources.invalid_username_or_password);
									});
								}
							}
						}
					}
					IsBusy = false;
				}
				catch (Exception ex)
				{
					IsBusy = false;
					IsLoginInProgress = false;
					ShowNetworkNotAvailable();
				}
			}
			else
			{
				IsLoginInProgress = false;
				ShowNetworkNotAvailable();
			}

		}

		/// <summary>
		/// Determines whether this instance is different tenant.
		/// </summary>
		/// <returns><c>true</c> if this instance is different tenant; otherwise, <c>false</c>.</returns>
		private bool IsDifferentTenant()
		{
			string currentTenant = OTUtilities.ExtractDomainFromEmail(OTUtilities.UserName);
			string newTenant = OTUtilities.ExtractDomainFromEmail(Username);

			return !currentTenant.Trim().ToLower().Equals(newTenant.Trim().ToLower());
		}

		/// <summary>
		/// Determines whether the tenant identifier has changed.
		/// </summary>
		/// <returns><c>true</c>, if the tenant identifier differs, <c>false</c> otherwise.</returns>
		private bool IsDifferentTenantByTenantId()
		{
			string currentTenantId = OTUtilities.TenantId;
			// A null stored tenant counts as a change, so the first login on a device always runs
			// the TENANT_CHANGED cleanup.
			if (currentTenantId != null && currentTenantId.Equals(TenantId))
			{
				return false;
			}

			// Checking also cleans up: calling this method wipes tenant data from the database
			// before it returns true.
			mDBManagerService.CleanUp(OTConstants.DBCleanupMode.TENANT_CHANGED);
			return true;
		}

		/// <summary>
		/// Handles the tenant changed.
		/// </summary>
		private async Task HandleTenantChanged()
		{
			base.InvokeOnMainThread(() => { CrossLocalNotifications.Current.Cancel(100); });
			base.InvokeOnMainThread(() => { CrossLocalNotifications.Current.Cancel(102); });

			// reset the confirm delivery timestamp
			userPreference.SetLong("@ConfirmDeliveryTimeStamp", 0);

			// clean network buffers as the tenant has changed
			await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
		}

		/// <summary>
		/// Determines whether this instance is different user.
		/// </summary>
		/// <returns><c>true</c> if this instance is different user; otherwise, <c>false</c>.</returns>
		private bool IsDifferentUser()
		{
			string username = OTUtilities.UserName;
			if (username != null && username.Trim().ToLower().Equals(Username.Trim().ToLower()))
			{
				return false;
			}

			mDBManagerService.CleanUp(OTConstants.DBCleanupMode.USER_CHANGED);
			return true;
		}
		/// <summary>
		/// Determines whether diffrent user logged in with same employeeID.
		/// </summary>
		/// <returns><c>true</c> if this instance is different user; otherwise, <c>false</c>.</returns>
		private bool IsDifferentUSerWithEmployeeID()
		{
			string employeeId = OTUtilities.EmployeeId;
			// A null stored employee id counts as a different user and triggers the USER_CHANGED
			// cleanup. The comparison is exact and case-sensitive.
			if (employeeId != null && employeeId.Equals(EmployeeId))
			{
				return false;
			}

			mDBManagerService.CleanUp(OTConstants.DBCleanupMode.USER_CHANGED);
			return true;
		}

		/// <summary>
		/// Handles the user changed.
		/// </summary>
		private void HandleUserChanged()
		{
			base.InvokeOnMainThread(() => { CrossLocalNotifications.Current.Cancel(102); });
			mDBManagerService.DeleteAll<DBConfirmDelivery>();
			mDBManagerService.DeleteAll<DBUsers>();
			mDBManagerService.DeleteAll<DBSettings>();

			// reset the confirm delivery timestamp
			userPreference.SetLong("@ConfirmDeliveryTimeStamp", 0);
		}

		/// <summary>
		/// Completes the login of a valid user.
		/// </summary>
		public void OnValidUser()
		{
			UpdateUserPreferences();
			// Remove user from LockOut table if exists, as he has put in right credentials
			DBUserLock dbLockInfo = mDBManagerService.GetUserLockInfoByID(Username);
			if (dbLockInfo != null)
			{
				mDBManagerService.Delete(dbLockInfo);
			}
			IsBusy = false;

			ShowMainScreen();

			// This view model is closed after navigating, so Back does not return to the login
			// screen.
			base.Close(this);
		}

		/// <summary>
		/// Canuses the attempt to login.
		/// </summary>
		/// <returns><c>true</c>, if attempt to login was cansed, <c>false</c> otherwise.</returns>
		public bool CanUserAttemptToLogin()
		{
			bool canLogin = true;
			// Get Lock Info of user, if exists
			DBUserLock dbLockInfo = mDBManagerService.GetUserLockInfoByID(Username);
			if (dbLockInfo != null)
			{
				// A lock applies only after 5 or more wrong attempts, and it lasts 900 seconds (15
				// minutes) from the last one. For example, a last attempt at t=1000 stays locked
				// until t=1900.
				if (dbLockInfo.WrongAttempts >= 5)
				{
					int lockTimestamp = (int)dbLockInfo.LastWrongAttemptTime;

					var interval = DateTimeHelper.UTCTimeStampSeconds() - lockTimestamp;
					if (interval < 900)
					{
						canLogin = false;
					}
					else
					{
						// clear as more than 15 min
						mDBManagerService.Delete(dbLockInfo);
					}
				}
			}
			return canLogin;
		}

		/// <summary>
		/// Updates the wrong credentials count.
		/// </summary>
		public void UpdateWrongCredentialsCount()
		{
			// Get Lock Info of user, if exists
			DBUserLock dbLockInfo = mDBManagerService.GetUserLockInfoByID(Username);
			if (dbLockInfo == null)
			{
				dbLockInfo = new DBUserLock();
				// The user name is stored trimmed and lowercased, so lookups by Username are
				// expected to match it in that form.
				dbLockInfo.UserName = Username.Trim().ToLower();
			}
			dbLockInfo.WrongAttempts += 1;
			dbLockInfo.LastWrongAttemptTime = DateTimeHelper.UTCTimeStampSeconds();
			// The same record is inserted again after each increment, and the database layer has
			// to treat that as an upsert keyed on UserName.
			mDBManagerService.Insert(dbLockInfo);
		}


		public async Task FetchEmployeeDetails() {
	  
	    	
				if (OTUtilities.IsConnected) 
				{
					try {
						EmployeeInfoRequest infoRequest = new EmployeeInfoRequest (Username);
						infoRequest.SuccessRequest += async (object sender, SuccessResponseEventArg e) => {
							try {
								// hide progress bar
								IsBusy = false;
								JObject responseObj = JsonConvert.DeserializeObject<dynamic> (e.Response);
								if (responseObj.Property ("error") == null) 
								{
									// The path response.result.employee is indexed without checks, and
									// any missing level throws into the catch below, which logs out.
									JObject empInfo = (JObject)responseObj ["response"] ["result"] ["employee"];
									string mobileUpdateType = responseObj ["response"] ["result"] ["mobileUpdateType"].ToString ();
									string roleName = null;
									JArray getRoleResponses = (JArray)empInfo ["getRoleResponses"];
									// Only the first role entry that has a roleName is recorded on the
									// user.
									if (getRoleResponses != null && getRoleResponses.Count > 0 && getRoleResponses.HasValues)
									{
										foreach (JObject jobj in getRoleResponses.Children()) 
										{
											if (jobj.GetValue ("roleName") != null) 
											{
												roleName = jobj.GetValue ("roleName").ToString ();
												break;
											}
										}
									}

									string emp = empInfo.ToString ();
									DBUsers userObj = JsonConvert.DeserializeObject<DBUsers> (emp);
									userObj.UpdateType = mobileUpdateType;
									userObj.RoleName = roleName;
                        
	  						        // The migration states are checked only under this theme. Other
	  						        // themes always go straight to the normal flow.
	  						        if (OTUtilities.IsEltezaTheme()) 
									{
										DBMigration dbMigration = mDBManagerService.GetDBMigration();
										if (dbMigration != null ) 
										{
											if (dbMigration.MigrationStatus != null && dbMigration.MigrationStatus.Equals("READY_FOR_EXECUTION"))
											{
												// Prefill username and password already provided
												Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
												Mvx.Resolve<IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", true);
												Mvx.Resolve<IUserPreferences>().SetBool("ShowMigrationScheduleNoti", true);

												// Add this code to set migration_dates_changed false because it remains true if user not logged in after kickout
												// and next time login detects dates changed and show kickout
												if (Mvx.Resolve<IUserPreferences>().GetBool("MigrationDatesChanged"))
												{
													Mvx.Resolve<IUserPreferences>().SetBool("MigrationDatesChanged", false);
												}

												Mvx.Resolve<IUserPreferences>().SetBool("ShowMigBannerBeforeReleaseBanner", true);
												await ProceedWithNormalAppFlowAsync(userObj, empInfo);
											}
											else if (dbMigration.MigrationStatus != null && dbMigration.MigrationStatus.Equals("IN_PROGRESS"))
											{
												// Prefill username and password already provided
												Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);

	                                            IsLoginInProgress = false;

	                                            // In the IN_PROGRESS and SUCCESS states the user name
	                                            // is kept and the token is dropped, so the user never
	                                            // reaches the main screen.
	                                            OTUtilities.UserName = userObj.UserName;
	                                            CirrusAuthenticator.Logout();

												ShowViewModel<SystemUpgradeViewModel>(new 
												{
												        labelOne = AppResources.dear_user + "\n\n" + AppResources.system_upgrade_in_progress_label_one,
												        buttonText = AppResources.system_upgrade_in_progress_click_here,
												        labelTwo = AppResources.your_elteza_ontrack_team,
												        _NavigationTitle = AppResources.system_upgrade_in_progress
												});
											}
											else if (dbMigration.MigrationStatus != null && dbMigration.MigrationStatus.Equals("SUCCESS"))
											{
												// Prefill username and password already provided
												Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);

	                                            IsLoginInProgress = false;

	                                            OTUtilities.UserName = userObj.UserName;
	                                            CirrusAuthenticator.Logout();

												ShowViewModel<MigrationSuccessViewModel> ();
											}
											else if (dbMigration.MigrationStatus != null && dbMigration.MigrationStatus.Equals("FAILED"))
											{
												// Prefill username and password already provided
												Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
												await ProceedWithNormalAppFlowAsync(userObj, empInfo);
											}
											else 
											{
												await ProceedWithNormalAppFlowAsync(userObj, empInfo);
											}
										}
										else 
										{
											await ProceedWithNormalAppFlowAsync(userObj, empInfo);
										}
									}
									else 
									{
										await ProceedWithNormalAppFlowAsync(userObj, empInfo);
									}
								} 
								else 
								{
									// set error message
									IsLoginInProgress = false;
									ToastMessage = AppResources.incorrect_username_password;
								}
							} catch (Exception) {
								CirrusAuthenticator.Logout ();
								IsBusy = false;
								IsLoginInProgress = false;
								ShowNetworkNotAvailable ();
							}
						};

						infoRequest.FailedRequest += (object sender, ErrorResponseEventArg e) => {
							// hide progress bar && set error message
							IsBusy = false;
							IsLoginInProgress = false;
							if (e != null)
							{
								DBMigration dbMigration = mDBManagerService.GetDBMigration ();
								// The upgrade screen is shown only for error CIR753 while the
								// stored migration is IN_PROGRESS. Other errors are shown as a
								// resource string looked up by the error code.
								if (OTUtilities.IsEltezaTheme()  && e.ErrorData == "CIR753" && dbMigration != null &&
									(dbMigration.MigrationStatus!=null  && dbMigration.MigrationStatus.Equals ("IN_PROGRESS")) ) 
							    {	
									CirrusAuthenticator.Logout ();

									ShowViewModel<SystemUpgradeViewModel>(new 
											{
											        labelOne = AppResources.dear_user + "\n\n" + AppResources.system_upgrade_in_progress_label_one,
											        buttonText = AppResources.system_upgrade_in_progress_click_here,
											        labelTwo = AppResources.your_elteza_ontrack_team,
											        _NavigationTitle = AppResources.system_upgrade_in_progress
											});
								} 
								else 
								{
									if (dbMigration != null && dbMigration.MigrationStatus != null &&
                                     dbMigration.MigrationStatus.Equals("SUCCESS"))
									{
										// Prefill username and password already provided
										Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);

										IsLoginInProgress = false;

										OTUtilities.UserName = Username;
										CirrusAuthenticator.Logout();

										ShowViewModel<MigrationSuccessViewModel> ();
									}
									else 
									{
										ToastMessage = OTUtilities.GetResourceStringByKey (e.ErrorData);
									}
								}
							}
						};
						// send request
						await mAPIManagerService.ProcessRequest(infoRequest);
					}
					catch (Exception ex) {
						// Any exception while building or sending the request logs out the token
						// that was just obtained, so no half-signed-in session remains.
						CirrusAuthenticator.Logout ();
						IsBusy = false;
						IsLoginInProgress = false;
						ShowNetworkNotAvailable ();
					}
				} else {
	                IsBusy = false;
					IsLoginInProgress = false;
					ShowNetworkNotAvailable();
				}
     }

		private async Task ProceedWithNormalAppFlowAsync(DBUsers userObj, JObject empInfo)
		{
			EmployeeId = userObj.EmployeeID;
			TenantId = userObj.TenantID;
			// The password is encrypted and sent in the background before the tenant and user
			// checks, and its result does not block login.
			String encryptedPass = Mvx.Resolve<IAESEncrypter>().EncryptAndEncode(Password);
			OTUtilities.RunAsync(SendEncryptedPassword(encryptedPass));
			// A tenant change is handled instead of a user change, not as well as one, because the
			// TENANT_CHANGED cleanup has already run.
			if (IsDifferentTenantByTenantId())
			{
				await HandleTenantChanged();
			}
			else if (IsDifferentUSerWithEmployeeID())
			{
				HandleUserChanged();
			}

            Mvx.Resolve<IKeychain>().SetPassword(Password, "userkeychain", userObj.UserName.Trim().ToLower());

			// Old role actions are deleted before the new ones are inserted, so repeated logins do
			// not add duplicates.
			DeleteEmployeesRoleActions(userObj.EmployeeID);
			// Permissions are read only from the first role entry, and an empty or missing
			// getRoleResponses array leaves no role actions.
			JArray roleResponses = empInfo["getRoleResponses"] as JArray;
			List<ResourceList> lstResourceList = (roleResponses != null && roleResponses.Count > 0) ? JsonConvert.DeserializeObject<List<ResourceList>>(roleResponses[0]["resourceLists"].ToString()) : new List<ResourceList>();
			foreach (ResourceList resourceList in lstResourceList)
			{
				foreach (Action ac in resourceList.actions)
				{
					DBRoleActions roleAction = new DBRoleActions();
					roleAction.EmployeeID = userObj.EmployeeID;
					roleAction.ModuleName = resourceList.moduleName;
					roleAction.ActionName = ac.actionName;
					roleAction.ActionValue = ac.actionValue;
					mDBManagerService.Insert(roleAction);
				}
			}

			// The user row is stored after its role actions and before OnValidUser reads
			// preferences and navigates.
			mDBManagerService.Insert(userObj);

			// Fetch help documentation URL
			OTUtilities.RunAsync(GetHelpDocumentationRequest.FetchDocumentationURL(Username));

			OnValidUser();
			IsBusy = false;
		}

		public async Task SendEncryptedPassword(string base64Password)
		{
			IsBusy = false;
			if (OTUtilities.IsConnected)
			{
				var request = new Code.Model.ServiceLayer.SendEncryptedPasswordRequest(base64Password);
				request.SuccessRequest += delegate
				{
					IsBusy = false;
				};

				request.FailedRequest += delegate
				{
					IsBusy = false;
				};
				await mAPIManagerService.ProcessRequest(request);
			}
		}

		/// <summary>
		/// Deletes the employees role actions.
		/// </summary>
		/// <param name="empId">Emp identifier.</param>
		private void DeleteEmployeesRoleActions(string empId)
		{
			mDBManagerService.DeleteRoleActionsByEmployeeId(empId);
		}

		/// <summary>
		/// Shows the main screen.
		/// </summary>
		public void ShowMainScreen()
		{
			
			// A user whose settings have a locale goes to Home; anyone without one goes to the
			// initial setup.
			if (OTUtilities.LoggedInUserSettings != null && OTUtilities.LoggedInUserSettings.Locale != null)
			{
				ShowViewModel<MainContainerViewModel>(new { viewIndex = ViewSection.Home});
			}
			else
			{
				ShowViewModel<MainContainerViewModel>(new { viewIndex = ViewSection.InitialSetup });
			}

		}


		/// <summary>
		/// Updates the user preferences.
		/// </summary>
		public void UpdateUserPreferences()
		{
			userPreference.SetBool("MaintenanceShown", false);
			userPreference.SetString("LoginId", Username);
			userPreference.SetString("EmployeeId", EmployeeId);
			userPreference.SetString("TenantId", TenantId);

			// The in-memory ids are cleared after being saved to preferences. Later code that
			// needs them has to read them from the stored preferences.
			OTUtilities.EmployeeId = null;
			OTUtilities.TenantId = null;
            OTUtilities.UserName = null;
			int loginTime = DateTimeHelper.UTCTimeStampSeconds();
			userPreference.SetLong("LoginTime", loginTime);
		}

		public void SaveEmployeeDetails()
		{
			int userLength = Username.Length;
			if (EmployeeId != null && EmployeeId.Length > 0)
			{
				userPreference.SetString("EmployeeId", EmployeeId);
			}
			if (TenantId != null && TenantId.Length > 0)
			{
				userPreference.SetString("TenantId", TenantId);
			}
		}

		/// <summary>
		/// Shows the network not available.
		/// </summary>
		public void ShowNetworkNotAvailable()
		{
			ToastMessage = AppResources.no_network_connection;
		}

		/// <summary>
		/// Dos the network not available for other service calls.
		/// </summary>
		public void DoNetworkNotAvailableForOtherServiceCalls()
		{
			ShowNetworkNotAvailable();
		}

		#endregion



		#region Legal 


		/// <summary>
		/// Gets the legal command.
		/// </summary>
		/// <value>The legal command.</value>
		public IMvxCommand LegalCommand
		{
			get
			{
				return new MvxCommand(OnLegalClick);
			}
		}


        /// <summary>
        /// Invokes when Legal button clicks
        /// </summary>
        private void OnLegalClick() 
        {
			ShowViewModel<LegalViewModel> ();
        }

        #endregion

		#region Toast Message
        public string SnakbarMessageToBeDisplay
        {
            get
            {
                return _ToastString;
            }
            set
            {
                SetProperty(ref _ToastString, value);
            }
        }

		/// <summary>
		/// Processes the snakbar message.
		/// </summary>
		public void ProcessSnakbarMessage()
		{
			// The snackbar text is a resource key. It is resolved once and then cleared, so the
			// message does not appear again.
			if (!string.IsNullOrWhiteSpace(SnakbarMessageToBeDisplay))
			{
				ToastMessage = OTUtilities.GetResourceStringByKey(SnakbarMessageToBeDisplay);
				SnakbarMessageToBeDisplay = null;
			}
		}
		#endregion
	}
}
