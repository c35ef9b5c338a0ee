using System.Linq;
using System.Threading.Tasks;
using Android.Widget;
using OnTrack.DataLayer;
using OnTrack.Droid.Widgets;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    public class TransferScreenTests : TransferScreens
    {
        /// <summary>Home → transfer: the drill and 3 screws from the warehouse to the service van and its manager.</summary>
        [Fact]
        public async Task DrillAndScrewsAreSentToTheVanAndItsManager()
        {
            await TapWhenShown("Transfer");
            Assert.True(await Until(() => Find("Enter scancode id alternative id") != null));
            await Search("AT-0001");
            Assert.True(await Until(() => Find("AT-0001 / SN-HD500-1") != null));
            await Search("COM-SCREW-6");
            // The screws' stock per location: 40 at the warehouse, more than there is asked and refused.
            Assert.True(await Until(() => Find("/ 40") != null));
            Type("CiQuantityEditText_Quantity", "50");
            Assert.Contains("Cannot enter morethan available quantity", Output);
            Assert.True(await Until(() => ((TextView)Find("CiQuantityEditText_Quantity")).Text == "40"));
            Type("CiQuantityEditText_Quantity", "3");
            Tap("floatingbutton");
            Assert.True(await Until(() => Find("Quantity : 3 box") != null));
            Tap("floatingbutton");

            // No destination yet: both fields marked, the send button off, nothing sent.
            await TapWhenShown("floatingbutton");
            Assert.False(Find("floatingbutton").Enabled);
            Assert.True(((CiPencilEditText)Find("Select destination location")).IsMandatory);
            Assert.Empty(Store.All("transfers"));

            Tap("Select destination location");
            await Task.Delay(500);
            await Search("LOC-VAN7");
            Assert.True(await Until(() => Find("Wendy Crew") != null));
            Tap("switchCheckboxlabel");
            Tap("floatingbutton");

            Assert.True(await Until(() => Output.Contains("Transfer successfully completed")));
            var sent = Store.All("transfers").Single()["request"];
            Assert.Equal(2, sent["assetTransferRequests"].Count());
            Assert.Equal("3003", (string)Store.Find("assets", "assetId", "7001")["locationId"]);
            var screws = Store.Find("assets", "assetId", "7101")["assetItems"];
            Assert.Contains(screws, i => (string)i["locationId"] == "3003" && (string)i["measuredQty"] == "3" && (string)i["responsibleEmployeeId"] == "2002");
            Assert.Contains(screws, i => (string)i["locationId"] == "3001" && (string)i["measuredQty"] == "37");
        }

        /// <summary>The drill to a yard the phone still lists but the server no longer knows: refused, it comes back as a
        /// failed cart showing the server's error, and waits in the queue.</summary>
        [Fact]
        public async Task TransferToAYardTheServerNoLongerKnowsComesBackFailed()
        {
            Db.Insert(new DBLocations
                { LocationID = "3999", LocName = "Closed yard", DisplayName = "Closed yard", LocScanCode = "LOC-YARD", LocStateCode = "ACTLOC", LocCategoryCode = "WAR", ParentLocID = "3999", LocManagerID = "2002" });
            await TapWhenShown("Transfer");
            await Search("AT-0001");
            Assert.True(await Until(() => Find("AT-0001 / SN-HD500-1") != null));
            Tap("floatingbutton");
            await TapWhenShown("Select destination location");
            await Search("LOC-YARD");
            Assert.True(await Until(() => Find("Select destination location") == null));
            Tap("switchCheckboxlabel");
            Tap("floatingbutton");

            Assert.True(await Until(() => Find("CIR1003") != null));
            var failed = Db.GetFailedTransferCarts().Single();
            Assert.Equal("3999", failed.transferToLocation);
            Assert.Equal("3001", (string)Store.Find("assets", "assetId", "7001")["locationId"]);
        }
    }
}
