using System;
using System.Collections.Generic;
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
using OnTrack.Droid.Views;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel;
using Xunit;
using static OnTrack.Tests.Sync.ServerPhone;

namespace OnTrack.Tests.Sync
{
    /// <summary>Sync, unsynced data, force sync, the token refresh and the migration screens, each from the screen it starts on.</summary>
    [Collection("Core")]
    public class SyncJobsTests
    {
        static IDBManagerService Db => Mvx.Resolve<IDBManagerService>();

        /// <summary>
        /// Signs in and goes through the initial set-up (the first location listed, English), to Home once the first delta pass
        /// has come to its last job (asset statuses).
        /// </summary>
        static async Task<ServerPhone> HomeAsync(Action<ServerPhone> before = null)
        {
            var phone = await StartAsync();
            before?.Invoke(phone);
            await phone.SignInAsync();
            Tap("Select location");
            Tap("list_item");
            Tap("Select language");
            Tap("English");
            Tap("floatingbutton");
            Assert.True(await Until(() => Db.GetAllRecords<AssetStatusType>().Count == 4));
            return phone;
        }

        /// <summary>The unsync timer ticks (every two minutes on the phone) until what it runs is done.</summary>
        static async Task<bool> TimerTicksUntil(Func<bool> done)
        {
            for (int i = 0; i < 15 && !done(); i++)
            {
                ((MainContainerViewModel)Main.ViewModel).UnsyncJobTick(null);
                await Until(done, 2);
            }
            return done();
        }

        [Fact]
        public async Task FirstSyncAfterSetupFillsTheTables()
        {
            await using var phone = await HomeAsync();

            Assert.True(await Until(() => Db.GetAllRecords<DBResponsibleEmp>().Count == 3 && Db.GetAllRecords<DBManufactures>().Count == 2
                && Db.GetAllRecords<DBTemplates>().Count == 2 && Db.GetAllRecords<DBAssetCategory>().Count == 3 && Db.GetAllRecords<DBAssets>().Count > 0
                && Db.GetAllRecords<AssetService>().Count == 2));
            Assert.NotNull(Showing<HomeView>());
        }

        [Fact]
        public async Task PendingChangeLeavesAndARefusedOneIsDeletedFromTheFailedTab()
        {
            await using var phone = await HomeAsync();
            // An asset added while offline waits in the queue; the server has refused a transfer sent earlier.
            var asset = new AssetHolder { action = "CREATEXAM", ScanCode = "AT-NEW-7", Model = "CS-2", CurrentLocationID = "3001", AttachmentRequests = new List<AttachmentImgInfo>() };
            Db.Insert(new DBUnsyncedData { Type = 0, TimeStamp = DateTime.Now.Ticks, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(asset) });
            phone.Store.Add("notifications", new JObject { ["loginId"] = "tech1", ["action"] = "TRANSFER", ["code"] = "AT-0002", ["status"] = "Fail", ["errorCode"] = "CIR1001" });

            Tap(AppResources.unsynced_data);
            Assert.True(await Until(() => Shown("itemText") is TextView row && row.Text.StartsWith(AppResources.register)));
            var tabs = Showing<UnsyncView>().View.FindViewById<TabLayout>(Resource.Id.tabLayout);
            string Count(int tab) => tabs.GetTabAt(tab).View.FindViewById<TextView>(Resource.Id.tabCounterTextView).Text;
            Assert.Equal("1", Count(0));

            Assert.True(await TimerTicksUntil(() => Count(0) == "0" && Count(1) == "1"));
            Tap(tabs.GetTabAt(1).View);
            Tap(AppResources.transfer_failed);
            Assert.NotNull(Shown("AT-0002"));
            Assert.NotNull(Shown(AppResources.CIR1001));
            AndroidHost.RunNow(() => { AndroidHost.SelectOptionsItem(Main, "Delete"); return 0; });
            Assert.True(await Until(() => Shown(AppResources.transfer_failed) == null));
            Assert.Empty(Db.GetFailedNotification());
        }

        [Fact]
        public async Task ForceSyncFromSettingsAsksSyncsAndSaysSo()
        {
            await using var phone = await HomeAsync();
            Db.Insert(new DBResponsibleEmp { ResponsibleEmployeeId = "9999", FirstName = "Gone" });
            Tap("Settings");

            Tap(AppResources.force_sync);
            Assert.True(await Until(() => Shown(AppResources.force_sync_msg) != null));
            Tap(AppResources.proceed.ToUpper());

            Assert.True(await Until(() => ToastShown == AppResources.force_sync_in_progress));
            Assert.True(await Until(() => Db.GetAllRecords<DBResponsibleEmp>().Count == 3));
            Assert.DoesNotContain(Db.GetAllRecords<DBResponsibleEmp>(), e => e.ResponsibleEmployeeId == "9999");
        }

        [Fact]
        public async Task RefusedTokenRefreshLogsOutToLogin()
        {
            await using var phone = await HomeAsync();
            // The password is changed on the server: the token is no longer good and a new one is refused.
            phone.Store.Upsert("users", "loginId", new JObject { ["loginId"] = "tech1", ["password"] = "Changed#9" });
            phone.Store.RevokeTokens();

            Assert.True(await TimerTicksUntil(() => AndroidHost.CurrentActivity is LoginView));
            Assert.True(await Until(() => ToastShown == AppResources.invalid_username_or_password));
        }

        [Fact]
        public async Task MigrationReadyShowsBannerAndSchedule()
        {
            var start = DateTimeOffset.UtcNow.AddDays(2);
            await using var phone = await HomeAsync(p =>
            {
                OTConfiguration.APPID = "<APP_ID_1>";
                p.Store.Seed["migration"] = new JObject { ["status"] = "READY_FOR_EXECUTION", ["startDate"] = start.ToUnixTimeMilliseconds().ToString(), ["endDate"] = start.AddDays(1).ToUnixTimeMilliseconds().ToString() };
            });

            Assert.True(await Until(() => Showing<MigrationBannerView>() != null));
            Assert.NotNull(Shown(AppResources.check_out_new_feature));
            Tap(AppResources.migration_schedule);
            Assert.True(await Until(() => Showing<MigrationScheduleView>() != null));
            Assert.StartsWith(AppResources.migration_schedule_desc_1, ((TextView)Shown("scheduleTV")).Text);
            Assert.NotNull(Shown(AppResources.your_elteza_ontrack_team));
        }

        [Theory]
        [InlineData("IN_PROGRESS", "system_upgrade_in_progress_click_here")]
        [InlineData("SUCCESS", "migration_successful")]
        public async Task SignInDuringMigrationShowsItsScreen(string status, string text)
        {
            await using var phone = await StartAsync();
            OTConfiguration.APPID = "<APP_ID_1>";
            phone.Store.Seed["migration"] = new JObject { ["status"] = status, ["logoutAt"] = DateTimeOffset.UtcNow.AddMinutes(15).ToUnixTimeMilliseconds().ToString() };
            Type("username_edit_text", "tech1");
            Type("password_edit_text", "OnTrack#1");
            Tap("login_button");

            Assert.True(await Until(() => Shown(AppResources.ResourceManager.GetString(text)) != null));
            Assert.IsType<LoginView>(AndroidHost.CurrentActivity);
        }
    }
}
