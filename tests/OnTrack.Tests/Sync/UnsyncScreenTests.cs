using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>The Unsync screen: pending uploads (DBUnsyncedData) and failed notices (DBNotification) as its two tabs read them.</summary>
    [Collection("Core")]
    public class UnsyncScreenTests : SyncServer
    {
        static UnsyncViewModel Open(int tab)
        {
            var screen = new UnsyncViewModel(Mvx.Resolve<IDBManagerService>(), Mvx.Resolve<IUserDialogs>(), Mvx.Resolve<INetworkService>());
            screen.Init(tab);
            return screen;
        }

        static int Rows(UnsyncViewModel screen, int tab) => ((UnsyncListViewModel)screen.TabsViewModels[tab]).AssetCount;

        [Fact]
        public async Task PendingUploadLeavesTheListWhenSynced()
        {
            var asset = new AssetHolder { action = "ADD", ScanCode = "AT-NEW-3", Model = "CS-2", CurrentLocationID = "3002", AttachmentRequests = new List<AttachmentImgInfo>() };
            Mvx.Resolve<IDBManagerService>().Insert(new DBUnsyncedData { Type = 0, TimeStamp = DateTime.Now.Ticks, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(asset) });
            var screen = Open(0);
            Assert.Equal(1, Rows(screen, 0));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Equal(0, Rows(screen, 0));
        }

        [Fact]
        public async Task FailedNoticeFromTheServerShowsInTheFailedTab()
        {
            Store.Add("notifications", new JObject { ["Action"] = "TRANSFER", ["Code"] = "AT-0002", ["Status"] = "Fail", ["ErrorCode"] = "CIR901" });
            Store.Add("notifications", new JObject { ["Action"] = "TRANSFER", ["Code"] = "AT-0003", ["Status"] = "Success" });
            var screen = Open(1);
            Assert.Equal(0, Rows(screen, 1));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTNotificationsJob));

            Assert.Equal(2, Mvx.Resolve<IDBManagerService>().GetAllRecords<DBNotification>().Count);
            var failed = ((UnsyncListViewModel)screen.TabsViewModels[1]).ItemSource.Single();
            Assert.Equal("AT-0002", failed.First().Text);
        }
    }
}
