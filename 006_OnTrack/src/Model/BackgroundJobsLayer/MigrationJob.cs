/*
 * Fetches the employee record for the signed-in user, stores it with its first role name, and then
 * turns the locally stored migration record's status into preference flags and messenger messages.
 * DoJob stops early when offline, while the two-minute throttle in ShouldShowNotification is
 * active, or outside the Elteza theme. The success callback reads flags left by other code and by
 * earlier runs. In the IN_PROGRESS case it writes AUTO_LOGOUT_NOTIFICATION_TIMESTAMP, which
 * ShouldShowNotification reads on the next run. The two private helpers only publish messages, and
 * listeners act on them.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Newtonsoft.Json.Linq;
using OnTrack.Utility;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    /// <summary>
    /// Checks the user's migration state and raises schedule, banner and auto-logout messages. It
    /// runs only when online, only for the Elteza theme, and at most once per two minutes after
    /// an auto-logout notice.
    /// </summary>
    public class MigrationJob : OTJob
    {
        /// <summary>
        /// Returns the runtime type name, so the job reports itself as "MigrationJob".
        /// </summary>
        public override string GetName()
        {
            return GetType().Name;
        }

        public async override Task DoJob()
        {
            // if user is disconnected, don't hit the API.
            if(!OTUtilities.IsConnected)
            {
                return;
            }

            // The throttle check reads only a stored preference, so a throttled run makes no
            // network call.
            if(!ShouldShowNotification())
            {
                return;
            }

            // this job should work only for Elteza
            if(!OTUtilities.IsEltezaTheme())
            {
                return;
            }

            IDBManagerService mDBManagerService = Mvx.Resolve<IDBManagerService>();
            IUserPreferences pref = Mvx.Resolve<IUserPreferences>(); 
            var migrationStatus = mDBManagerService.GetAllRecords<DBMigration>();
            // The migration record is read once, before the request is sent, and the success
            // callback works from this snapshot.
            DBMigration migrationDetails = mDBManagerService.GetDBMigration();
            // Epoch base used to turn UtcNow into Unix milliseconds: ticks since 1970 divided by
            // 10,000 ticks per millisecond.
            DateTime Date01Jan1970 = new DateTime(1970, 1, 1);

            try
            {
                // Create a new employee info request 

                IAPIManagerService mAPIManagerService = Mvx.Resolve<IAPIManagerService>();
                IUserPreferences mPreferences = Mvx.Resolve<IUserPreferences>();
                EmployeeInfoRequest employeeInfoRequest = new EmployeeInfoRequest(OTUtilities.UserName);

                employeeInfoRequest.SuccessRequest += (object sender, SuccessResponseEventArg e) =>
            {
                // A top-level error property skips all handling, so neither the user record nor
                // any migration flag is touched.
                JObject j = JsonConvert.DeserializeObject<dynamic>(e.Response);

                if(j.Property("error") == null)
                {
                    JObject emp = (JObject)j["response"]["result"]["employee"];
                        String _tmpRoleName = null;

                        // Takes the first role entry that has a roleName. With an absent or empty
                        // array, or no entry carrying one, the role name stays null; for entries
                        // [{id:1}, {roleName:"A"}, {roleName:"B"}] it becomes "A".
                        JArray getRoleResponses = (JArray)emp["getRoleResponses"];

                        if (getRoleResponses != null &&
                            getRoleResponses.Count > 0 &&
                            getRoleResponses.HasValues) {
                              
                              foreach(JObject roleResponse in getRoleResponses.Children()){
                                if (roleResponse.GetValue("roleName") != null)
                                {
                                    _tmpRoleName = roleResponse.GetValue("roleName").ToString();
                                    break;
                                }
                            }
                        }
                    
                    // The employee JSON maps straight onto DBUsers, and the role name is set
                    // afterwards because it comes from the nested array; the insert happens on
                    // every successful response, whatever the theme.
                    DBUsers usr  = JsonConvert.DeserializeObject<DBUsers>(emp.ToString());
                    usr.RoleName=_tmpRoleName;
                    Mvx.Resolve<IDBManagerService>().Insert(usr);

                    if(OTUtilities.IsEltezaTheme())
                        {
                        if(migrationDetails != null)
                        {
                            // READY_FOR_EXECUTION: DoNotShowMigrationScheduleNotification works as
                            // a once-only guard. The first run sets it and publishes the schedule
                            // and banner; later runs republish only when MigrationDatesChanged is
                            // set. Every other status resets the guard to false, so a later return
                            // to READY_FOR_EXECUTION announces again.
                            if (migrationDetails.MigrationStatus != null && migrationDetails.MigrationStatus.Equals("READY_FOR_EXECUTION"))
                            {
                                        Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
                                        Mvx.Resolve<IUserPreferences>().SetBool("MigNotiCalledOnce", false);
                                        Mvx.Resolve<IUserPreferences>().SetBool("MigBannerNotiCalledOnce", false);
                                        // Hides the auto-logout notice; only the IN_PROGRESS
                                        // branch shows it.
                                        ShowAutoLogoutNotification(false);
                                        if (!Mvx.Resolve<IUserPreferences>().GetBool("DoNotShowMigrationScheduleNotification"))
                                        {
                                            Mvx.Resolve<IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", true);
                             
                                            // Cleared so the next run, finding the guard set, does
                                            // not republish the same schedule.
                                            if (Mvx.Resolve<IUserPreferences>().GetBool("MigrationDatesChanged")) 
                                            {
                                        Mvx.Resolve<IUserPreferences>().SetBool("MigrationDatesChanged",false);
                                }

                                        MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.MigrationScheduleMessage(this,true));	
                                            // The banner goes out with the schedule unless
                                            // ShowMigBannerBeforeReleaseBanner is set.
                                            if (!Mvx.Resolve<IUserPreferences>().GetBool("ShowMigBannerBeforeReleaseBanner"))
                                {
                                            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.MigrationBannerMessage(this,true));	

                                }
                            }else if(Mvx.Resolve<IUserPreferences>().GetBool("MigrationDatesChanged"))
                            {
                                    Mvx.Resolve<IUserPreferences>().SetBool("MigrationDatesChanged",false);
                                        MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.MigrationScheduleMessage(this,true));	
                                            if (!Mvx.Resolve<IUserPreferences>().GetBool("ShowMigBannerBeforeReleaseBanner"))
                            {
                                MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.MigrationBannerMessage(this,true));	
                            }    
                            }
                            }
                        else if (migrationDetails.MigrationStatus != null && migrationDetails.MigrationStatus.Equals("IN_PROGRESS") && migrationDetails.RemainingTime != null)
                        {
                                        Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
                                try
                                {
                            
                                        // A non-numeric RemainingTime throws, is caught below, and
                                        // the flow still reaches the reset lines. Only a positive
                                        // value shows the notice, so "0" or "-5" skip it.
                                        if (long.Parse(migrationDetails.RemainingTime) > 0)
                                        {
                                            // The notice is shown when the release-notes
                                            // walkthrough is not valid, or when it is valid and
                                            // already completed; a valid but unfinished
                                            // walkthrough suppresses it for this run.
                                            if (!WalkthroughManager.IsWalkthroughValid(WalkthroughManager.WalkthroughType.ReleaseNotes))
                                            {
                                                // Stamping the current Unix milliseconds arms the
                                                // throttle: a stamp of 1,000,000 blocks runs until
                                                // the clock reaches 1,120,000.
                                                Mvx.Resolve<IUserPreferences>().SetLong("AUTO_LOGOUT_NOTIFICATION_TIMESTAMP",(DateTime.UtcNow.Ticks - Date01Jan1970.Ticks) / TimeSpan.TicksPerMillisecond);
                                                ShowAutoLogoutNotification(true);
                                                // Published after the notice so that listeners start
                                                // or update the migration countdown.
                                                MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new StartOrUpdateMigrationTimerMessage(this));	
                            }
                                            else if (WalkthroughManager.WalkthroughAlreadyCompleted(WalkthroughManager.WalkthroughType.ReleaseNotes))
                            {
                                        Mvx.Resolve<IUserPreferences>().SetLong("AUTO_LOGOUT_NOTIFICATION_TIMESTAMP",(DateTime.UtcNow.Ticks - Date01Jan1970.Ticks) / TimeSpan.TicksPerMillisecond);
                                        ShowAutoLogoutNotification(true);
                                        MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new StartOrUpdateMigrationTimerMessage(this));	
                            }
                                }
                        }	
                                catch (Exception ex3)
                                {
                                }
                                    // Reached whether or not the notice was shown or parsing
                                    // failed: the schedule guard is reset and the schedule message
                                    // is published with false.
                                    Mvx.Resolve<IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", false);
                                    ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem();
                            
                            return;
                        }
                        else if (migrationDetails.MigrationStatus != null && migrationDetails.MigrationStatus.Equals("SUCCESS"))
                        {
                                        // SUCCESS and FAILED take the same steps: set the prefill
                                        // flag, reset the guard, hide the auto-logout notice and
                                        // publish the schedule message with false.
                                        Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
                                            MvvmCross.Platform.Mvx.Resolve<OnTrack.Utility.IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", false);
                            
                                            ShowAutoLogoutNotification(false);
                            
                                            ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem();
                            
                            return;
                        }
                        else if (migrationDetails.MigrationStatus != null && migrationDetails.MigrationStatus.Equals("FAILED"))
                        {
                                        Mvx.Resolve<IUserPreferences>().SetBool("Prefil_Creds_After_Rfe", true);
                                            MvvmCross.Platform.Mvx.Resolve<OnTrack.Utility.IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", false);
                            
                                            ShowAutoLogoutNotification(false);
                            
                                            ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem();
                            
                            return;
                        }
                                else
                                {
                                        // Any other status, including a null one, gets the same
                                        // reset, but Prefil_Creds_After_Rfe is left unchanged.
                                        MvvmCross.Platform.Mvx.Resolve<OnTrack.Utility.IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", false);
                            
                                        ShowAutoLogoutNotification(false);
                            
                                        ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem();
                            
                            return;
                        }
                    }else
                    {
                        // No stored migration record gets the same reset as an unknown status.
                        Mvx.Resolve<IUserPreferences>().SetBool("DoNotShowMigrationScheduleNotification", false);
                        ShowAutoLogoutNotification(false);
                        ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem();
                    }
                    }
                  
                    }
                };

                // A failed request changes no preferences and publishes nothing.
                employeeInfoRequest.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                };

                // send it to the service layer
                await mAPIManagerService.ProcessRequest(employeeInfoRequest);
            }
            catch (Exception e)
            {

            }
        }
        
               /// <summary>
               /// Returns true when no stamp is stored (a value of zero or below), or when at least
               /// 120,000 ms have passed since it. With a stamp of 5,000,000, a clock of 5,100,000
               /// gives a 100,000 ms gap and returns false, while 5,120,000 gives 120,000 ms and
               /// returns true. Within this job, only the IN_PROGRESS branch writes the stamp.
               /// </summary>
               private bool ShouldShowNotification() {
			System.DateTime Date01Jan1970 = new System.DateTime (1970, 1, 1);
			long lastNotificationSentDateTime = Mvx.Resolve<IUserPreferences>().GetLong("AUTO_LOGOUT_NOTIFICATION_TIMESTAMP");
			if (lastNotificationSentDateTime <= 0) {
				// not sent since my last login. Send the notification.
				return true;
			} else {
				long currentMillis = (System.DateTime.UtcNow.Ticks - Date01Jan1970.Ticks) / System.TimeSpan.TicksPerMillisecond;
				long minsMillis = 120000; // 2 mins in millisecs

				if ((currentMillis - lastNotificationSentDateTime) >= minsMillis) {
					// show notification as 2 mins have passed since this notification was last sent.
					return true;
				}
			}
			return false;
		}
        
        
            /// <summary>
            /// Always publishes the schedule message with false; showing it is done by publishing
            /// true directly in the READY_FOR_EXECUTION branch.
            /// </summary>
            private void ShowOrHideMigrationScheduleNotificationAndSidePanelMenuItem()
        {
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.MigrationScheduleMessage(this,false));	
        }
        
        /// <summary>
        /// Publishes whether to show the auto-logout notice and whether to cancel all
        /// notifications; every call in this job leaves the cancel flag false.
        /// </summary>
        private void ShowAutoLogoutNotification(bool ShowAutoLogoutNotification, bool CancelAllNotifications = false)
        {
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Plugins.Messenger.IMvxMessenger>().Publish(new OnTrack.Code.Utility.Messages.AutoLogoutMessage(this,ShowAutoLogoutNotification,CancelAllNotifications));	
        }
    }
}
