using System.Linq;
using Android.Widget;
using OnTrack.DataLayer;
using OnTrack.Droid.Widgets;
using OnTrack.Tests.Start;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Transfer
{
    public class TransferScreenTests : TransferScreens
    {
        /// <summary>Home → transfer: the drill and 3 screws from the warehouse to the service van and its manager.</summary>
        [Fact]
        public void DrillAndScrewsAreSentToTheVanAndItsManager()
        {
            Phone.Tap(Id.title, AppResources.transfer);
            Search("AT-0001");
            Sees("AT-0001 / SN-HD500-1");
            Search("COM-SCREW-6");
            // The screws' stock per location: 40 at the warehouse; more than there is is refused.
            Sees("/ 40");
            Phone.Type(Id.CiQuantityEditText_Quantity, "50");
            Assert.Contains(AppResources.Cannot_enter_morethan_available_quantity, Output);
            Assert.True(Phone.Until(() => ((TextView)Phone.Find(Id.CiQuantityEditText_Quantity)).Text == "40"));
            Phone.Type(Id.CiQuantityEditText_Quantity, "3");
            Phone.Tap(Id.floatingbutton);
            Sees("Quantity : 3 box");
            Phone.Tap(Id.floatingbutton);

            // No destination yet: both fields marked, the send button off, nothing sent.
            Sees(AppResources.select_destination_location);
            Assert.False(Phone.Find(Id.floatingbutton).Enabled);
            Assert.True(((CiPencilEditText)Phone.Find(0, AppResources.select_destination_location)).IsMandatory);
            Assert.Empty(Store.All("transfers"));

            Phone.Tap(AppResources.select_destination_location);
            Search("LOC-VAN7");
            Sees("Wendy Crew");
            Phone.Tap(Id.switchCheckboxlabel);
            Phone.Tap(Id.floatingbutton);

            Assert.True(Phone.Until(() => Output.Contains(AppResources.transfer_successfully_completed)));
            Assert.Equal(2, Store.All("transfers").Single()["request"]["assetTransferRequests"].Count());
            Assert.Equal("3003", (string)Store.Find("assets", "assetId", "7001")["locationId"]);
            var screws = Store.Find("assets", "assetId", "7101")["assetItems"];
            Assert.Contains(screws, i => (string)i["locationId"] == "3003" && (string)i["measuredQty"] == "3" && (string)i["responsibleEmployeeId"] == "2002");
            Assert.Contains(screws, i => (string)i["locationId"] == "3001" && (string)i["measuredQty"] == "37");
        }

        /// <summary>Home → transfer → the drill searched → to the location with that code, its manager (Wendy Crew) signing.</summary>
        void SendDrillTo(string locationCode)
        {
            Phone.Tap(Id.title, AppResources.transfer);
            Search("AT-0001");
            Sees("AT-0001 / SN-HD500-1");
            Phone.Tap(Id.floatingbutton);
            Phone.Tap(AppResources.select_destination_location);
            Search(locationCode);
            Sees("Wendy Crew");
            Phone.Tap(Id.switchCheckboxlabel);
            Phone.Tap(Id.floatingbutton);
        }

        /// <summary>The drill to the van while the back end works on the transfer: the queue shows it, a tap gives the app's
        /// message, and once the server is done the queue, opened again, asks about it and lets it go.</summary>
        [Fact]
        public void TransferWaitsInTheQueueWhileTheServerWorksOnIt()
        {
            Store.Seed["transferWorkSeconds"] = 600;
            SendDrillTo("LOC-VAN7");

            Sees("To location : Service Van 7 (VAN-7)");
            Assert.Contains(AppResources.transfer_executed, Output);
            Phone.Tap(Id.queueLayout);
            Assert.True(Phone.Until(() => Output.Contains(AppResources.transfers_submitted_after_online)));
            Assert.Equal("3001", (string)Store.Find("assets", "assetId", "7001")["locationId"]);

            Store.Seed["transferWorkSeconds"] = 0;
            Phone.Back();
            Phone.Tap(Id.title, AppResources.transfer);
            Assert.True(Phone.Until(() => Db.GetInProgressTransferCarts().Count == 0));
            Assert.Equal("3003", (string)Store.Find("assets", "assetId", "7001")["locationId"]);
        }

        /// <summary>The drill to a yard the phone still lists but the server no longer knows: refused, it comes back as a
        /// failed cart showing the server's error, and waits in the queue.</summary>
        [Fact]
        public void TransferToAYardTheServerNoLongerKnowsComesBackFailed()
        {
            Db.Insert(new DBLocations { LocationID = "3999", LocName = "Closed yard", LocScanCode = "LOC-YARD", LocStateCode = "ACTLOC", LocCategoryCode = "WAR", ParentLocID = "3999", LocManagerID = "2002" });
            SendDrillTo("LOC-YARD");

            Sees(AppResources.CIR1003);
            Assert.Equal("3999", Db.GetFailedTransferCarts().Single().transferToLocation);
            Assert.Equal("3001", (string)Store.Find("assets", "assetId", "7001")["locationId"]);
        }
    }
}
