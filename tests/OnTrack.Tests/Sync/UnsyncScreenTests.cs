using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.ServiceLayer;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>The failed notices of the Unsync screen: what the server refused, as the notifications job stores it.</summary>
    [Collection("Core")]
    public class UnsyncScreenTests : SyncServer
    {
        [Fact]
        public async Task RefusedTransferIsNoticedOnce()
        {
            // A transfer of an asset the server doesn't know: it is refused and the refusal kept for the user.
            var transfer = new TransferHolder { assetTransferRequests = new List<DBTransfer> { new DBTransfer { assetId = "9999", ScanCode = "AT-9999", transferToLocation = "3002" } } };
            await Mvx.Resolve<OnTrack.ServiceAccessLayer.IAPIManagerService>().ProcessRequest(new TransferRequest(JsonConvert.SerializeObject(transfer)));
            var jobs = Mvx.Resolve<IOTJobManagerService>();

            await jobs.ExecuteJob(typeof(OTNotificationsJob));
            await jobs.ExecuteJob(typeof(OTNotificationsJob));

            var refused = Assert.Single(Mvx.Resolve<IDBManagerService>().GetFailedNotification());
            Assert.Equal(("TRANSFER", "AT-9999", "CIR1001"), (refused.Action, refused.Code, refused.ErrorCode));
        }
    }
}
