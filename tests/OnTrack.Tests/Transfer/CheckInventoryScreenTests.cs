using System.Linq;
using System.Threading.Tasks;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using Newtonsoft.Json.Linq;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    public class CheckInventoryScreenTests : TransferScreens
    {
        [Fact]
        public async Task WarehouseCountFindsTwoByScanAndSearchAndReportsTheScrewsMissing()
        {
            await TapWhenShown("Check inventory");
            await Search("LOC-WH01");
            Assert.True(await Until(() => Find("AT-0003 / ") != null));

            // The drill by the camera, the ladder typed in; each found is told.
            int Found() => Output.Split("[toast] Check inventory asset found").Length - 1;
            await Menu("0");
            Assert.True(await Until(() => Android.App.AndroidHost.CurrentActivity is OnTrack.Droid.Code.Readers.CortexScanReader.CortexBarcodeReaderActivity));
            Assert.True(await Until(() => CortexDecoderLibrary.Current?.Present("AT-0001", SymbologyType.Code128) == true));
            Assert.True(await Until(() => Found() == 1 && Android.App.AndroidHost.CurrentActivity is OnTrack.Droid.Views.MainContainerView));
            await Search("AT-0003");
            Assert.True(await Until(() => Found() == 2));
            Tap("floatingbutton");
            await TapWhenShown("Sumary");
            Tap("floatingbutton");

            Assert.True(await Until(() => Store.All("inventoryReports").Count == 1));
            var states = Store.All("inventoryReports").Single()["mobileReports"].ToDictionary(r => (string)r["scanCode"], r => (string)r["state"]);
            Assert.Equal("Found", states["AT-0001"]);
            Assert.Equal("Found", states["AT-0003"]);
            Assert.Equal("Not Found", states["COM-SCREW-6"]);
        }
    }
}
