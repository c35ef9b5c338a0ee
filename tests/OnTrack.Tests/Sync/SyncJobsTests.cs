/*
 * Drives the app end to end against the in-process stub server. Each test starts a ServerPhone
 * (the server, then the phone on its login screen), signs in, taps views as a person would, then
 * polls the local database, the toast or the shown views until the expected state arrives.
 * HomeAsync is the shared start for a user already set up, and TimerTicksUntil stands in for the
 * main screen's unsync timer by calling its tick directly. Each `await using` stops the server,
 * lets background work finish and resets the process state. The "Core" collection keeps these
 * tests from running in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Support.Design.Widget;
using Android.Widget;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Droid;
using OnTrack.Droid.Code.Utility;
using OnTrack.Droid.Views;
using OnTrack.ServiceLayer;
using OnTrack.Tests.Start;
using OnTrack.ViewModel;
using Xunit;
using static OnTrack.Tests.Sync.ServerPhone;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Sync
{
    /// <summary>Sync, unsynced data, force sync, the token refresh and the migration screens, each from the screen it starts on.</summary>
    [Collection("Core")]
    public class SyncJobsTests
    {
        /// <summary>
        /// Resolved on every use: each phone's Dispose starts a new Mvx container, and the next
        /// start registers its own database service.
        /// </summary>
        static IDBManagerService Db => Mvx.Resolve<IDBManagerService>();

        /// <summary>Sign-in on a phone set up earlier: Home, once the first delta pass has come to its last job (asset statuses).</summary>
        static async Task<ServerPhone> HomeAsync(Action<ServerPhone> before = null)
        {
            // setUp stores a settings row (employee 2001, location 3001), so sign-in goes straight
            // to Home instead of the initial setup.
            var phone = await StartAsync(setUp: true);
            // Runs after the server and phone have started but before sign-in, so what it seeds is
            // already in place when sign-in runs.
            before?.Invoke(phone);
            phone.SignInToMain();
            // Asserted here, so a first pass that does not finish within Until's twenty seconds
            // fails in this helper rather than further into a test.
            Assert.True(Phone.Until(() => Db.GetAllRecords<AssetStatusType>().Count == 4));
            return phone;
        }

        /// <summary>The unsync timer ticks (every two minutes on the phone) until what it runs is done.</summary>
        static bool TimerTicksUntil(Func<bool> done)
        {
            // At most ten ticks with two-second pauses, about the same twenty-second bound as
            // Phone.Until; a condition that already holds runs no tick.
            for (int i = 0; i < 10 && !done(); i++)
            {
                ((MainContainerViewModel)Main.ViewModel).UnsyncJobTick(null);
                System.Threading.Thread.Sleep(2000);
            }
            // Checked once more after the last pause, so work that finishes during the tenth sleep
            // still counts.
            return done();
        }

        [Fact]
        public async Task FirstSyncAfterSetupFillsTheTables()
        {
            // Without setUp no settings row exists, so after sign-in the app walks through its
            // setup steps.
            await using var phone = await StartAsync();
            phone.SignInToMain();
            // Tap waits for each view to show, so these steps follow the screen changes: postpone,
            // then pick the first location from the select-location field's list.
            phone.Phone.Tap(AppResources.postpone);
            phone.Phone.Tap(Id.label_tf_textfield, AppResources.select_location);
            phone.Phone.Tap(Id.list_item);

            // Ends the setup steps; the wait below then checks that the first sync filled every
            // table.
            phone.Phone.Tap(Id.floatingbutton);

            // The exact counts match the stub server's store, while assets are only required to be
            // non-empty.
            Assert.True(Phone.Until(() => Db.GetAllRecords<DBResponsibleEmp>().Count == 3 && Db.GetAllRecords<DBManufactures>().Count == 2
                && Db.GetAllRecords<DBTemplates>().Count == 2 && Db.GetAllRecords<DBAssetCategory>().Count == 3 && Db.GetAllRecords<DBAssets>().Count > 0
                && Db.GetAllRecords<AssetService>().Count == 2 && Db.GetAllRecords<AssetStatusType>().Count == 4));
        }

        [Fact]
        public async Task PendingChangeLeavesAndARefusedOneIsDeletedFromTheFailedTab()
        {
            // Starts on Home with the first delta pass done, so the unsync counts below come only
            // from what the test adds.
            await using var phone = await HomeAsync();
            // An asset added while offline waits in the queue; the server has refused a transfer sent earlier.
            var asset = new AssetHolder { action = "CREATEXAM", ScanCode = "AT-NEW-7", Model = "CS-2", CurrentLocationID = "3001", AttachmentRequests = new List<AttachmentImgInfo>() };
            // A type-0 row for "/assets/" is what the unsync job uploads; Ticks gives it a current
            // timestamp.
            Db.Insert(new DBUnsyncedData { Type = 0, TimeStamp = DateTime.Now.Ticks, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(asset) });
            // A failed TRANSFER notification for tech1, which the phone fetches and lists on the
            // failed tab.
            phone.Store.Add("notifications", new JObject { ["loginId"] = "tech1", ["action"] = "TRANSFER", ["code"] = "AT-0002", ["status"] = "Fail", ["errorCode"] = "CIR1001" });

            phone.Phone.Tap(Id.title, AppResources.unsynced_data);
            // The pending creation is listed under the register text before any tick runs.
            Assert.True(Phone.Until(() => ((TextView)phone.Phone.Find(Id.itemText)).Text.StartsWith(AppResources.register)));
            var tabs = Showing<UnsyncView>().View.FindViewById<TabLayout>(Id.tabLayout);
            // Reads the counter badge of a tab: 0 is pending, 1 is failed.
            string Count(int tab) => tabs.GetTabAt(tab).View.FindViewById<TextView>(Id.tabCounterTextView).Text;
            Assert.Equal("1", Count(0));

            // The ticks both upload the pending asset (pending 0) and fetch the refused transfer
            // (failed 1).
            Assert.True(TimerTicksUntil(() => Count(0) == "0" && Count(1) == "1"));
            // Tapping a tab must happen on the UI thread.
            AndroidHost.RunOnUiThread(() => AndroidHost.Tap(tabs.GetTabAt(1).View));
            phone.Phone.Tap(Id.itemText, AppResources.transfer_failed);
            Assert.True(Phone.Until(() => phone.Phone.Find(0, "AT-0002") != null && phone.Phone.Find(Id.itemText, AppResources.CIR1001) != null));
            // Delete from the main activity's options menu removes the failed item being shown.
            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(Main, "Delete"));
            Assert.True(Phone.Until(() => Count(1) == "0"));
            // Gone from the database too, not only from the tab's counter.
            Assert.Empty(Db.GetFailedNotification());
        }

        [Fact]
        public async Task FailedTabKeepsItsDeleteWhenAPendingChangeIsSent()
        {
            await using var phone = await HomeAsync();
            phone.Store.Add("notifications", new JObject { ["loginId"] = "tech1", ["action"] = "TRANSFER", ["code"] = "AT-0002", ["status"] = "Fail", ["errorCode"] = "CIR1001" });
            phone.Phone.Tap(Id.title, AppResources.unsynced_data);
            // Waits until the second tab's view exists, since the tabs are made after the screen
            // shows.
            Assert.True(Phone.Until(() => Showing<UnsyncView>()?.View.FindViewById<TabLayout>(Id.tabLayout).GetTabAt(1).View != null));
            var tabs = Showing<UnsyncView>().View.FindViewById<TabLayout>(Id.tabLayout);
            string Count(int tab) => tabs.GetTabAt(tab).View.FindViewById<TextView>(Id.tabCounterTextView).Text;
            Assert.True(TimerTicksUntil(() => Count(1) == "1"));
            AndroidHost.RunOnUiThread(() => AndroidHost.Tap(tabs.GetTabAt(1).View));

            // While the failed tab shows, an asset added offline is sent and the pending list reloads.
            var asset = new AssetHolder { action = "CREATEXAM", ScanCode = "AT-NEW-8", Model = "CS-2", CurrentLocationID = "3001", AttachmentRequests = new List<AttachmentImgInfo>() };
            Db.Insert(new DBUnsyncedData { Type = 0, TimeStamp = DateTime.Now.Ticks, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(asset) });
            // Sending the pending item reloads the pending list while the failed tab is in front;
            // the delete below must still act on the failed tab.
            Assert.True(TimerTicksUntil(() => Db.GetUnsyncData(true).Count == 0));

            AndroidHost.RunOnUiThread(() => AndroidHost.SelectOptionsItem(Main, "Delete"));
            Assert.True(Phone.Until(() => Count(1) == "0"));
        }

        [Fact]
        public async Task ForceSyncFromSettingsAsksSyncsAndSaysSo()
        {
            await using var phone = await HomeAsync();
            // An employee the server does not know: force sync wipes local data, so this row must
            // not come back.
            Db.Insert(new DBResponsibleEmp { ResponsibleEmployeeId = "9999", FirstName = "Gone" });
            phone.Phone.Tap(Id.title, AppResources.settings);

            phone.Phone.Tap(Id.label_textview, AppResources.force_sync);
            Assert.True(Phone.Until(() => phone.Phone.Find(0, AppResources.force_sync_msg) != null));
            // The button shows the proceed text in capitals, so the lookup uses ToUpper.
            phone.Phone.Tap(Id.btn_sync, AppResources.proceed.ToUpper());

            Assert.True(Phone.Until(() => ToastShown == AppResources.force_sync_in_progress));
            // Three employees is the server's set, refetched after the wipe.
            Assert.True(Phone.Until(() => Db.GetAllRecords<DBResponsibleEmp>().Count == 3));
            Assert.DoesNotContain(Db.GetAllRecords<DBResponsibleEmp>(), e => e.ResponsibleEmployeeId == "9999");
        }

        [Fact]
        public async Task RefusedTokenRefreshLogsOutToLogin()
        {
            await using var phone = await HomeAsync();
            // The password is changed on the server: the token is no longer good and a new one is refused.
            phone.Store.Upsert("users", "loginId", new JObject { ["loginId"] = "tech1", ["password"] = "Changed#9" });
            // Existing tokens stop working and, with the password changed, a refresh is refused
            // too.
            phone.Store.RevokeTokens();

            // A tick makes a server call with the revoked token, which ends with the login screen.
            Assert.True(TimerTicksUntil(() => AndroidHost.CurrentActivity is LoginView));
            Assert.True(Phone.Until(() => ToastShown == AppResources.invalid_username_or_password));
        }

        [Fact]
        public async Task MigrationReadyShowsBannerAndSchedule()
        {
            // The window starts two days ahead and ends a day later, both sent as Unix
            // milliseconds in strings.
            var start = DateTimeOffset.UtcNow.AddDays(2);
            await using var phone = await HomeAsync(p =>
            {
                // Set inside before, so it is in place when sign-in runs; DisposeAsync clears it.
                OTConfiguration.APPID = "<APP_ID_1>";
                p.Store.Seed["migration"] = new JObject { ["status"] = "READY_FOR_EXECUTION", ["startDate"] = start.ToUnixTimeMilliseconds().ToString(), ["endDate"] = start.AddDays(1).ToUnixTimeMilliseconds().ToString() };
            });

            Assert.True(Phone.Until(() => Showing<MigrationBannerView>() != null && phone.Phone.Find(0, AppResources.check_out_new_feature) != null));
            phone.Phone.Tap(Id.title, AppResources.migration_schedule);
            Assert.True(Phone.Until(() => ((TextView)phone.Phone.Find(Id.scheduleTV)).Text.StartsWith(AppResources.migration_schedule_desc_1)));
            Assert.NotNull(phone.Phone.Find(0, AppResources.your_elteza_ontrack_team));
        }

        [Theory]
        [InlineData("IN_PROGRESS", "system_upgrade_in_progress_click_here")]
        [InlineData("SUCCESS", "migration_successful")]
        public async Task SignInDuringMigrationShowsItsScreen(string status, string text)
        {
            await using var phone = await StartAsync();
            OTConfiguration.APPID = "<APP_ID_1>";
            // The status under test, with a logout time fifteen minutes ahead.
            phone.Store.Seed["migration"] = new JObject { ["status"] = status, ["logoutAt"] = DateTimeOffset.UtcNow.AddMinutes(15).ToUnixTimeMilliseconds().ToString() };

            phone.Phone.SignIn();

            Assert.True(Phone.Until(() => phone.Phone.Find(0, AppResources.ResourceManager.GetString(text)) != null));
            // The migration screen shows over the login screen; the phone never reaches Home.
            Assert.IsType<LoginView>(AndroidHost.CurrentActivity);
        }

        /// <summary>Signed out after the migration succeeded, tech1 signs in again: the success screen sends the nonce and the
        /// encrypted credentials to the credential store, hands the nonce and pad to the newer app through the app's provider and
        /// opens it (its store page, as it is not installed); the pad recovers the credentials the store keeps.</summary>
        [Fact]
        public async Task MigrationSuccessHandsTheCredentialsToTheNewerApp()
        {
            await using var phone = await HomeAsync();
            OTConfiguration.APPID = "<APP_ID_1>";
            // The credential store is served by the same stub server.
            OTConfiguration.AM3_BASE_URL = phone.Server.Urls.First() + "/cirrusapi/service/";
            OTConfiguration.AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER = "am3";
            OTConfiguration.AM3_APPLICATION_ID = "com.example.am3";
            phone.Store.Seed["migration"] = new JObject { ["status"] = "SUCCESS" };
            // Logs out and confirms, then signs in again with the migration already in the SUCCESS
            // state.
            phone.Phone.Tap(Id.title, AppResources.logout);
            phone.Phone.Tap(Id.confirm_button_id);
            phone.Phone.SignIn();

            // OtherApps holds what the app asked other apps to open.
            Assert.True(Phone.Until(() => AndroidHost.OtherApps.Count > 0));
            // The store page of AM3_APPLICATION_ID, as the newer app is not installed.
            Assert.Equal("market://details?id=com.example.am3", AndroidHost.OtherApps.Single().Data.ToString());
            // The one credential record the success screen sent to the store.
            var kept = phone.Store.All("mobileCredentials").Single();
            using var shared = AndroidHost.ContentResolver.Query(CredentialSharingContentProvider.CONTENT_URI, null, null, null, null);
            Assert.True(shared.MoveToFirst());
            // The provider gives the nonce as base64 of its UTF-8 bytes; decoded, it equals the
            // nonce the store received.
            Assert.Equal(kept.Value<string>("nonce"), Encoding.UTF8.GetString(Convert.FromBase64String(shared.GetString(shared.GetColumnIndex("nonce")))));
            var pad = Convert.FromBase64String(shared.GetString(shared.GetColumnIndex("otp")));
            // Byte n of the decoded credentials XOR pad[n % length] gives back "tech1:OnTrack#1";
            // with the lengths equal, as checked below, the modulo never wraps.
            Assert.Equal("tech1:OnTrack#1", Encoding.UTF8.GetString(Convert.FromBase64String(kept.Value<string>("encryptedCredentials")).Select((b, n) => (byte)(b ^ pad[n % pad.Length])).ToArray()));
            // A one-time pad: a uniform random byte for each byte of the credentials, not letters and digits.
            Assert.Equal(Convert.FromBase64String(kept.Value<string>("encryptedCredentials")).Length, pad.Length);
            // Holds only if some pad byte is outside ASCII letters and digits.
            Assert.Contains(pad, b => !char.IsAsciiLetterOrDigit((char)b));
        }
    }
}
