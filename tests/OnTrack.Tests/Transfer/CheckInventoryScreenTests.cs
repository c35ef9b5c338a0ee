/*
 * Drives the Android check-inventory screen through the Phone helpers: a count at LOC-WH01 fed by
 * camera scans, typed searches and the quantity dialog. Each test ends by reading the single
 * inventory report posted to the server store and checking the state recorded per scan code.
 */
using System.Linq;
using Android.App;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Transfer
{
    public class CheckInventoryScreenTests : TransferScreens
    {
        [Fact]
        public void WarehouseCountFindsTwoByCameraAndSearchAndReportsTheScrewsMissing()
        {
            Phone.Tap(Id.title, AppResources.check_inventory);
            Search("LOC-WH01");
            Sees("AT-0003 / ");

            // The drill by the camera, the ladder typed in; each found is told.
            int Found() => Output.Split("[toast] " + AppResources.check_inventory_asset_found).Length - 1;
            Menu("0");
            // The barcode can be presented only once the decoder reports that it is decoding.
            Assert.True(Phone.Until(() => CortexDecoderLibrary.Current?.IsDecoding == true));
            Assert.True(CortexDecoderLibrary.Current.Present("AT-0001", SymbologyType.Code128));
            // Waiting also for MainContainerView makes sure the camera screen has closed before
            // the next search is typed.
            Assert.True(Phone.Until(() => Found() == 1 && AndroidHost.CurrentActivity is MainContainerView));
            Search("AT-0003");
            Assert.True(Phone.Until(() => Found() == 2));
            // The saw is registered at the jobsite: not one of this location's.
            Search("AT-0002");
            Assert.True(Phone.Until(() => Output.Contains("AT-0002 Main Warehouse")));
            // The first tap lists what was not found; the second tap sends the report.
            Phone.Tap(Id.floatingbutton);
            Sees(AppResources.not_found);
            Phone.Tap(Id.floatingbutton);

            Assert.True(Phone.Until(() => Store.All("inventoryReports").Count == 1));
            var states = Store.All("inventoryReports").Single()["mobileReports"].ToDictionary(r => (string)r["scanCode"], r => (string)r["state"]);
            Assert.Equal("Found", states["AT-0001"]);
            Assert.Equal("Found", states["AT-0003"]);
            // The screws were never counted, so they are reported as Not Found.
            Assert.Equal("Not Found", states["COM-SCREW-6"]);
            // AT-0002 was entered but does not belong to this location's list, so it is reported
            // as Unidentified.
            Assert.Equal("Unidentified", states["AT-0002"]);
        }

        /// <summary>The boxed screws typed in: 4 boxes counted in the quantity dialog go out with the report.</summary>
        [Fact]
        public void WarehouseCountTakesFourBoxesOfScrews()
        {
            Phone.Tap(Id.title, AppResources.check_inventory);
            Search("LOC-WH01");
            Sees("AT-0003 / ");
            Search("COM-SCREW-6");
            Phone.Type(Id.EdittxtQty, "4");
            Phone.Tap(Id.btnOk);
            Phone.Tap(Id.floatingbutton);
            Sees(AppResources.not_found);
            Phone.Tap(Id.floatingbutton);

            Assert.True(Phone.Until(() => Store.All("inventoryReports").Count == 1));
            var screws = Store.All("inventoryReports").Single()["mobileReports"].Single(r => (string)r["scanCode"] == "COM-SCREW-6");
            // Four boxes entered for the screws give the state Partially Found with quantity "4".
            Assert.Equal(("Partially Found", "4"), ((string)screws["state"], (string)screws["quantity"]));
        }
    }
}
