/*
 * Runs one-time data migrations keyed to a stored version number. The singleton reads the last
 * completed version from preferences when it is first created. Upgrade sets the release-notes
 * flag, runs each step above that number up to CurrentUpgradeVersion in ascending order, purges
 * marked entries and saves the new version. The employee ID backfill runs on every call, whether
 * or not any steps ran.
 */
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;

namespace OnTrack
{
    public class UpgradeManager
    {
        /// <summary>
        /// Steps from the stored version plus one up to this value run, and a raised value needs a
        /// matching case in PerformVersionSpecificUpgrade.
        /// </summary>
        private const int CurrentUpgradeVersion = 5;
        private const int UPGRADE_VERSION_1 = 1;
        private const int UPGRADE_VERSION_2_FOR_CIRRUS_AUTHENTICATOR = 2;
        /// <summary>
        /// This evaluates to 4, so the ID management step runs as step 4 and step 3 matches no
        /// case.
        /// </summary>
        private const int UPGRADE_VERSION_3_FOR_ID_MANAGEMENT = 3 + 1;
        private const int UPGRADE_VERSION_5_FOR_ALL_ASSET_DELETE = 5;
        private const string UpgradeVersionKey = "UpgradeVersion";
        private const string ShowReleaseNotesPreferenceKey = "ShowReleaseNotesPreferenceKey";

        private static UpgradeManager _instance;

        private UpgradeManager()
        {
            Init();
        }

        public static UpgradeManager Instance
        {
            get
            {
                // Created lazily on first access, and construction reads the stored version.
                if (_instance == null)
                {
                    _instance = new UpgradeManager();
                }

                return _instance;
            }
        }

        private bool IsUpgradeRequired => PreviousUpgradeVersion < CurrentUpgradeVersion;

        private int PreviousUpgradeVersion { get; set; }

        public void Upgrade()
        {
            if (IsUpgradeRequired)
            {
                SetShowReleaseNotesFlag();

                // For example, a stored version of 2 runs steps 3, 4 and 5, and a stored 0 runs
                // all five.
                for (int i = PreviousUpgradeVersion + 1; i <= CurrentUpgradeVersion; i++)
                {
                    PerformVersionSpecificUpgrade(i);
                }

                // Runs once after all steps and before the version is saved.
                SqliteUpgradUtility.Instance.DeleteAllMarkedEntries();
                
                // If a step throws, this is not reached, so the stored version is unchanged and
                // the steps run again on a later call.
                MarkUpgradeDone();
            }

            HandleUserNameToEmployeeIDMigration();
        }

        private void HandleUserNameToEmployeeIDMigration()
        {
            // The IDs are filled only when either one is missing and a user name is known and
            // found in the database. The found values go to preferences and to the user settings
            // table.
            if (string.IsNullOrEmpty(OTUtilities.EmployeeId) || string.IsNullOrEmpty(OTUtilities.TenantId))
            {
                if (!string.IsNullOrEmpty(OTUtilities.UserName))
                {
                    var dbManagerService = Mvx.Resolve<IDBManagerService>();
                    var dbuser = dbManagerService.GetCurrentUser(OTUtilities.UserName);
                    if (dbuser != null)
                    {
                        var userPref = Mvx.Resolve<IUserPreferences>();
                        userPref.SetString("TenantId", dbuser.TenantID);
                        userPref.SetString("EmployeeId", dbuser.EmployeeID);
                        dbManagerService.UpdateEmployeeIdInUserSettings(dbuser.EmployeeID, dbuser.UserName);
                    }
                }
            }

        }

        private void PerformVersionSpecificUpgrade(int version)
        {
            switch (version)
            {
                case UPGRADE_VERSION_1:
                    SqliteUpgradUtility.Instance.LocationsUpgrade();
                    SqliteUpgradUtility.Instance.ResponsibleEmpUpgrade();
                    break;

                case UPGRADE_VERSION_2_FOR_CIRRUS_AUTHENTICATOR:
                    CirrusAuthenticatorMigrator.CirrusAuthenticatorMigration();
                    break;

                case UPGRADE_VERSION_3_FOR_ID_MANAGEMENT:
                    IDManagementMigrator.MigrateUnsyncedAddAssetRequests();
                    SqliteUpgradUtility.Instance.AssetsAtAppLocationUpgrade();
                    SqliteUpgradUtility.Instance.AssetsForResponsibleEmployee();
                    break;
                case UPGRADE_VERSION_5_FOR_ALL_ASSET_DELETE:
                    SqliteUpgradUtility.Instance.AllAssetsUpgrade();
                    break;
            }
        }

        private void Init()
        {
            try
            {
                // If resolving or reading fails, the version stays 0, so every step from 1 is
                // treated as pending.
                PreviousUpgradeVersion = Mvx.Resolve<IUserPreferences>().GetInt(UpgradeVersionKey);
            }
            catch (System.Exception ex)
            {

            }
        }

        private void MarkUpgradeDone()
        {
            // Keeps the in-memory value in step with the saved one, so a second Upgrade call on
            // the same instance does only the ID backfill.
            PreviousUpgradeVersion = CurrentUpgradeVersion;

            Mvx.Resolve<IUserPreferences>().SetInt(UpgradeVersionKey, CurrentUpgradeVersion);
        }

        private static void SetShowReleaseNotesFlag()
        {
            UpdateShowReleaseNotesFlag(true);
        }

        private static void UpdateShowReleaseNotesFlag(bool flag)
        {
            Mvx.Resolve<IUserPreferences>().SetBool(ShowReleaseNotesPreferenceKey, flag);
        }

        public static void ClearShowReleaseNotesFlag()
        {
            // Resets the flag that Upgrade sets when steps run.
            UpdateShowReleaseNotesFlag(false);
        }

        public static bool IsShowReleaseNotesFlagSet()
        {
            return Mvx.Resolve<IUserPreferences>().GetBool(ShowReleaseNotesPreferenceKey);
        }
    }
}
