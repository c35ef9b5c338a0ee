/*
 * Checks that OTUnsyncedDataJob sends rows stored offline in DBUnsyncedData to the stub server,
 * and that it removes each row only once the server has taken it. Each test inserts a row through
 * Row, runs the job through the job manager, and then checks two things: the local table, through
 * GetUnsyncData(true), and the server's Store. The Type byte follows the holder used here: 0 is an
 * added asset, 1 a transfer, 2 a confirmed delivery and 3 an asset edit. The failure tests stop
 * Server, so later reads must use the Store that is reassigned when the server is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel.DataModels;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>OTUnsyncedDataJob sending the rows the screens stored offline (DBUnsyncedData), as they store them.</summary>
    [Collection("Core")]
    public class UnsyncedDataJobTests : SyncServer
    {
        /// <summary>
        /// Every row gets the same APIName whatever its type, so only Type and the serialized
        /// holder differ between the kinds tested. The timestamp comes from local ticks.
        /// </summary>
        static DBUnsyncedData Row(byte type, object holder)
        {
            return new DBUnsyncedData { Type = type, TimeStamp = DateTime.Now.Ticks, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(holder) };
        }

        /// <summary>
        /// Builds an ADD holder with fixed model, master and location ids and an empty attachment
        /// list. TransactionId is taken from UTC ticks, so each call gets its own id.
        /// </summary>
        static AssetHolder NewAsset(string scanCode)
        {
            return new AssetHolder { action = "ADD", ScanCode = scanCode, Model = "HD-500", AssetMasterID = "6001", CurrentLocationID = "3001",
                AttachmentRequests = new List<AttachmentImgInfo>(), TransactionId = DateTime.UtcNow.Ticks.ToString() };
        }

        [Fact]
        public async Task AddedAssetReachesTheServerAndLeavesTheTable()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(Row(0, NewAsset("AT-NEW-1")));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            // An empty unsynced list proves the job deleted the row after the server accepted it.
            Assert.Empty(db.GetUnsyncData(true));
            var added = Store.Find("assets", "scanCode", "AT-NEW-1");
            Assert.NotNull(added);
            // CurrentLocationID "3001" on the holder must come back as the asset's locationId on
            // the server.
            Assert.Equal("3001", added.Value<string>("locationId"));
        }

        [Fact]
        public async Task AddedAssetKeepsNotesHoldingTheLettersNull()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            var asset = NewAsset("AT-NEW-5");
            // "annulled" holds the letters null inside a word, and the assert checks that the text
            // reaches the server unchanged.
            asset.AssetNotes = "Warranty annulled";
            db.Insert(Row(0, asset));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Empty(db.GetUnsyncData(true));
            Assert.Equal("Warranty annulled", Store.Find("assets", "scanCode", "AT-NEW-5").Value<string>("assetNotes"));
        }

        [Fact]
        public async Task PhotoIsUploadedFirstAndTheAssetCarriesIt()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            var files = Mvx.Resolve<MvvmCross.Plugins.File.IMvxFileStore>();
            files.EnsureFolderExists("Images");
            var asset = NewAsset("AT-NEW-4");
            // A fresh Guid in the name keeps this file apart from any image left in the Images
            // folder.
            asset.FileName = "Image" + Guid.NewGuid().ToString("N") + ".png";
            asset.FilePath = files.PathCombine("Images", asset.FileName);
            // The three bytes written here are why the uploaded attachment must report size 3.
            files.WriteFile(asset.FilePath, new byte[] { 1, 2, 3 });
            db.Insert(Row(0, asset));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Empty(db.GetUnsyncData(true));
            var attachment = Store.All("attachments").Single();
            Assert.Equal(3, attachment.Value<int>("size"));
            // The attachment id the server created must be the one stored as the new asset's
            // avatarAttachment, which shows the upload finished before the asset was added.
            Assert.Equal(attachment.Value<string>("attachmentId"), Store.Find("assets", "scanCode", "AT-NEW-4")["avatarAttachment"].Value<string>("attachmentId"));
            // The local image file is deleted once it has been sent.
            Assert.False(files.Exists(asset.FilePath));
        }

        [Fact]
        public async Task ConfirmedDeliveriesGoAsOneBatch()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            // Two type-2 rows, where assetId is "7" plus the item id minus its first digit: "8001"
            // gives "7001" and "8002" gives "7002".
            foreach (var item in new[] { "8001", "8002" })
                db.Insert(Row(2, new ConfirmDeliveryHolder { imeiNumber = "", TransactionId = item,
                    transferAssets = new List<DBConfirmDelivery> { new DBConfirmDelivery { ID = long.Parse(item), assetItemId = item, assetId = "7" + item.Substring(1) } } }));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Empty(db.GetUnsyncData(true));
            // Exactly one request to the complete endpoint proves that both rows went out together
            // and not one request per row.
            Assert.Single(Store.Received("assets/transfer/complete"));
            Assert.Equal(new[] { "8001", "8002" }, Store.All("confirmedDeliveries").Select(d => d.Value<string>("assetItemId")));
        }

        [Fact]
        public async Task EditHeldWhileTheServerCannotBeReachedIsSentOnceItAnswers()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(Row(3, new AssetHolder { assetId = "7001", ScanCode = "AT-0001", AssetNotes = "Chuck replaced", AttachmentRequests = new List<AttachmentImgInfo>() }));
            // The address is read before stopping so the rebuilt server can listen on the same URL
            // the app already uses.
            var url = Server.Urls.First();
            await Server.StopAsync();

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));
            // While the server is down, the row stays in the table for the next run.
            Assert.Single(db.GetUnsyncData(true));

            // The server back on its address, knowing nothing of the app's token until the app signs in again.
            Server = ServerApp.Build(new[] { "--urls", url, "--hostBuilder:reloadConfigOnChange=false" });
            // Store must be reassigned here, because the asserts below read the new server's data
            // and not the stopped one's.
            Store = ServerApp.StoreOf(Server);
            await Server.StartAsync();
            // The second run has to succeed against a server that issued no token yet.
            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Empty(db.GetUnsyncData(true));
            Assert.Equal("Chuck replaced", Store.Find("assets", "assetId", "7001").Value<string>("assetNotes"));
        }

        [Fact]
        public async Task StoredTransferMovesTheAsset()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(Row(1, new TransferHolder { action = "TRANSFER", imeiNumber = "", TransactionId = DateTime.UtcNow.Ticks.ToString(),
                assetTransferRequests = new List<DBTransfer> { new DBTransfer { assetId = "7002", assetItemId = "8002", transferFromLocation = "3002", transferToLocation = "3001" } } }));

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Empty(db.GetUnsyncData(true));
            // Asset 7002 moves from 3002 to 3001, as the DBTransfer in the row asks.
            Assert.Equal("3001", Store.Find("assets", "assetId", "7002").Value<string>("locationId"));
        }

        [Fact]
        public async Task AddedAssetStaysWhenTheServerCannotBeReached()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(Row(0, NewAsset("AT-NEW-2")));
            await Server.StopAsync();

            await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OTUnsyncedDataJob));

            Assert.Single(db.GetUnsyncData(true));
            // Even after a failed run, the job leaves the in-progress flag cleared.
            Assert.False(App.IsOTUnsyncedJobInProgress);
        }
    }
}
