/*
 * Tests that a delivery confirmed while the device reports no network is kept as an unsynced row.
 * The row must then reach the server when OTUnsyncedDataJob runs after the network returns.
 * Swapping the INetworkService singleton is what switches the app between offline and online.
 */
using System.Linq;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Platform;
using Newtonsoft.Json.Linq;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    [Collection("Core")]
    public class ConfirmDeliveryTests : TransferJobs
    {
        /// <summary>
        /// A network service that always reports no connection.
        /// </summary>
        class Offline : NetworkService
        {
            public override bool IsConnected => false;
        }

        /// <summary>The circular saw was sent to tech1 at the main warehouse; tech1 opens confirm delivery there.</summary>
        async Task<ConfirmDeliveryViewModel> ConfirmAtWarehouse()
        {
            SignedInAtWarehouse();
            // DeepClone leaves the stored asset untouched while the copy is turned into a pending
            // delivery for employee 2001 at 3001.
            var delivery = (JObject)Store.Find("assets", "assetId", "7002").DeepClone();
            delivery["responsibleEmployeeId"] = "2001";
            delivery["locationId"] = "3001";
            delivery["transactionId"] = "T-1";
            Store.Add("pendingDeliveries", delivery);

            var picker = Load<LocationSelectionViewModel>(new { LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_ConfirmDeliveryLocation });
            picker.ItemClickCommand.Execute(Db.GetLocationByID("3001"));
            var confirm = Open<ConfirmDeliveryViewModel>();
            // Waits until the confirm screen has downloaded exactly this one delivery.
            Assert.True(await Until(() => Db.GetRecordsCount<DBConfirmDelivery>(null, null, null) == 1));
            return confirm;
        }

        [Fact]
        public async Task OfflineConfirmationWaitsAndIsSentByTheUnsyncedJob()
        {
            var confirm = await ConfirmAtWarehouse();
            // Later resolves of INetworkService get this instance, so the confirmation below takes
            // the offline path.
            Mvx.RegisterSingleton<INetworkService>(new Offline());

            confirm.OnSearchBarEnter("AT-0002");

            Assert.True(await Until(() => Db.GetRecordsCount<DBConfirmDelivery>(null, null, null) == 0));
            // The one unsynced row has Type 2, the type used for confirmed deliveries.
            Assert.Equal(2, Db.GetRecords<DBUnsyncedData>(JoinDetails: null).Item2.Single().Type);
            Assert.Empty(Store.All("confirmedDeliveries"));

            // Online again before the job runs; otherwise the job would see the Offline service.
            Mvx.RegisterSingleton<INetworkService>(new NetworkService());
            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OnTrack.Model.BackgroundJobsLayer.OTUnsyncedDataJob), null);

            Assert.True(await Until(() => Store.All("confirmedDeliveries").Count == 1));
            Assert.True(await Until(() => Db.GetRecordsCount<DBUnsyncedData>(null, null, null) == 0));
        }
    }
}
