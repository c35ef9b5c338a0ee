/*
 * Runs OTJobManagerService's delta jobs in-process against the stub server through the SyncServer
 * base, then reads the resolved IDBManagerService to check the tables. Jobs keep writing after the
 * awaited call returns, so results are polled with Until. Paged jobs keep a paged-API info row
 * keyed by user, API name and a parameter; the tests wait for its ClientInitiatedTime to reach -1
 * as the end of a run. Two nested subclasses cut the page length to two, so the stub's few rows
 * span several pages. Store.Received exposes the request bodies the server got, which lets tests
 * check the lastReceivedIndex each page asked from.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>The delta pass of OTJobManagerService: paged and plain jobs filling the tables from stubs/Server.</summary>
    [Collection("Core")]
    public class DeltaJobTests : SyncServer
    {
        [Fact]
        public async Task AllDeltaJobsFillTheTables()
        {
            var db = Mvx.Resolve<IDBManagerService>();

            await Mvx.Resolve<IOTJobManagerService>().ExecuteAllDeltaJobs();

            // The counts match the stub's data: four locations, three responsible employees with
            // an id and two templates. Currencies are checked only once that wait has passed.
            Assert.True(await Until(() => db.GetAllRecords<DBLocations>().Count == 4 && db.GetAllRecords<DBResponsibleEmp>().Count(e => e.ResponsibleEmployeeId != null) == 3
                && db.GetAllRecords<DBTemplates>().Count == 2));
            Assert.Equal(3, db.GetAllRecords<DBCurrency>().Count);
        }

        [Fact]
        public async Task SetupLocationPickerListsTheTopLevelLocationsAfterSync()
        {
            await Mvx.Resolve<IOTJobManagerService>().ExecuteAllDeltaJobs();
            Assert.True(await Until(() => Mvx.Resolve<IDBManagerService>().GetAllRecords<DBLocations>().Count == 4));

            // The picker as the initial setup opens it, on the UI thread, which also reads its list: the top level, the archived
            // location left out.
            var picker = AndroidHost.RunNow(() => (LocationSelectionViewModel)new MvxViewModelLoader().LoadViewModel(new MvxViewModelRequest<LocationSelectionViewModel>(
                new { locationSelectionType = OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation }), null));

            // Reads ListItemSource on the UI thread too and counts items across its groups: 3 of
            // the 4 synced locations. The list is null until loaded, so ?. keeps the poll going.
            Assert.True(await Until(() => AndroidHost.RunNow(() => picker.ListItemSource?.SelectMany(l => l).Count()) == 3));
        }

        [Fact]
        public async Task ContinuousRunRefreshesPermissionsAndLocations()
        {
            var db = Mvx.Resolve<IDBManagerService>();

            await Mvx.Resolve<IOTJobManagerService>().ExecuteContinuousRunningJobs();

            Assert.True(await Until(() => db.GetAllRecords<DBLocations>().Count == 4));
            // The continuous run gives employee 2001 five role actions.
            Assert.Equal(5, db.GetAllRecords<DBRoleActions>().Count(r => r.EmployeeID == "2001"));
        }

        [Fact]
        public async Task AddAssetScreenSyncFetchesItsPickerLists()
        {
            var db = Mvx.Resolve<IDBManagerService>();

            await Mvx.Resolve<IOTJobManagerService>().ExecuteModuleBasedJob(ModuleFlow.AddAsset);

            Assert.True(await Until(() => db.GetAllRecords<DBTemplates>().Count == 2 && db.GetAllRecords<DBManufactures>().Count == 2
                && db.GetAllRecords<DBStorageLocations>().Count > 0));
            Assert.Equal(3, db.GetAllRecords<DBAssetCategory>().Count);
            Assert.Equal("Acme Tools", db.GetAllRecords<DBTemplates>().Single(t => t.AssetMasterId == "6001").AssetManufactureName);
        }

        /// <summary>The locations job with two rows a page, as a job with a smaller PageLength would page.</summary>
        class TwoPerPageLocationsJob : PagedLocationsJob
        {
            /// <summary>
            /// Overriding PageLength alone changes the page size the inherited job asks for.
            /// </summary>
            public override int PageLength() => 2;
        }

        [Fact]
        public async Task PagingGoesOnUntilAShortPageThenMarksTheRunFinished()
        {
            var db = Mvx.Resolve<IDBManagerService>();

            await new OTJobManagerService().ExecuteDeltaJob(new TwoPerPageLocationsJob());

            Assert.True(await Until(() => db.GetPagedAPIInfo("tech1", "locations", "")?.ClientInitiatedTime == -1));
            // Two full pages, then an empty one that ends the run; each asks from the last id it got.
            var asked = Store.Received("paginated/locations").Select(r => Newtonsoft.Json.Linq.JObject.Parse(r.Body).Value<string>("lastReceivedIndex"));
            // With four locations at two a page, the first request asks from "", the second from
            // 3002 and the third from 3004. The third page comes back shorter than two and stops
            // the loop.
            Assert.Equal(new[] { "", "3002", "3004" }, asked);
            Assert.Equal(4, db.GetAllRecords<DBLocations>().Count);
        }
    
        [Fact]
        public async Task AssetThatLeftTheAppLocationIsRemovedOnTheNextRun()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            // A user past the initial setup, at Main Warehouse.
            OTUtilities.EmployeeId = "2001";
            db.Insert(new DBSettings { UserName = "tech1", EmployeeID = "2001", LocationID = "3001" });
            db.Insert(new DBLocations { LocationID = "3001", LocName = "Main Warehouse" });
            var manager = new OTJobManagerService();

            await manager.ExecuteDeltaJob(new PagedAssetsAtAppLocationJob());
            Assert.True(await Until(() => db.GetPagedAPIInfo("tech1", "activeAssetsAtLocation", "3001")?.ClientInitiatedTime == -1));
            Assert.Contains(db.GetAllRecords<DBAssets>(), a => a.AssetId == "7003");

            // Moved elsewhere since: the server lists it as a departure from 3001.
            Store.Upsert("assets", "assetId", new Newtonsoft.Json.Linq.JObject { ["assetId"] = "7003", ["locationId"] = "3002" });
            // departedAt is a minute ahead of now, so it is later than anything the first run saw.
            Store.Add("departures", new Newtonsoft.Json.Linq.JObject { ["assetId"] = "7003", ["assetItemId"] = "8003", ["assetCategoryId"] = "1",
                ["locationId"] = "3001", ["rowStatus"] = "D", ["departedAt"] = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 60000 });
            // The finished mark is already -1 from the first run, so the wait also needs at least
            // two more requests, a page and the closing one, before the second run counts as done.
            int asked = Store.Received("paginated/activeAssetsAtLocation").Count;
            await manager.ExecuteDeltaJob(new PagedAssetsAtAppLocationJob());

            Assert.True(await Until(() => Store.Received("paginated/activeAssetsAtLocation").Count >= asked + 2
                && db.GetPagedAPIInfo("tech1", "activeAssetsAtLocation", "3001")?.ClientInitiatedTime == -1));
            // 7003 is gone while 7001 stays, so the run removes only the departed asset.
            Assert.DoesNotContain(db.GetAllRecords<DBAssets>(), a => a.AssetId == "7003");
            Assert.Contains(db.GetAllRecords<DBAssets>(), a => a.AssetId == "7001");
        }

        /// <summary>The employee's assets with two rows a page.</summary>
        class TwoPerPageEmployeeAssetsJob : PagedAssetsForResponsibleEmployeeJob
        {
            public override int PageLength() => 2;
        }

        [Fact]
        public async Task EmployeeAssetsArePagedToTheLastPage()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            // The info row key is employee 2001, and the users row links tech1 to that id.
            OTUtilities.EmployeeId = "2001";
            db.Insert(new DBUsers { UserName = "tech1", EmployeeID = "2001" });

            await new OTJobManagerService().ExecuteDeltaJob(new TwoPerPageEmployeeAssetsJob());

            Assert.True(await Until(() => db.GetPagedAPIInfo("tech1", "assetsForResponsibleEmployee", "2001")?.ClientInitiatedTime == -1));
            // Six assets at two a page need three full pages and a short fourth; the sorted list
            // shows every page landed.
            Assert.Equal(new[] { "7001", "7003", "7004", "7005", "7006", "7101" }, db.GetAllRecords<DBAssets>().Select(a => a.AssetId).OrderBy(a => a));
        }
    }
}
