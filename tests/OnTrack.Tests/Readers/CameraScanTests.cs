using System.IO;
using System.Threading.Tasks;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using MvvmCross.Platform;
using OnTrack.Droid;
using OnTrack.Droid.Utility;
using OnTrack.Tests.Core;
using OnTrack.Tests.Transfer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Readers
{
    [Collection("Core")]
    public class CameraScanTests : TransferJobs
    {
        /// <summary>The phone's camera: a code held in front of it once the camera screen decodes.</summary>
        static async Task Scan(ScannerBaseViewModel screen, string code)
        {
            // As a person does: the camera screen of the last scan has closed before the next.
            Assert.True(await Until(() => !Mvx.Resolve<IReaderManager>().IsReading(ScannerType.Barcode)));
            screen.StartScanningCommand.Execute(null);
            Assert.True(await Until(() => CortexDecoderLibrary.Current?.IsDecoding == true));
            Assert.True(CortexDecoderLibrary.Current.Present(code, SymbologyType.Code128));
        }

        [Fact]
        public async Task CameraScansPickTheLocationThenCountTheAssetThere()
        {
            SignedInAtWarehouse();
            Android.App.AndroidHost.ResourceClass = typeof(OnTrack.Droid.Resource);
            Android.App.AndroidHost.ResourceDirectory = Path.Combine(System.AppContext.BaseDirectory, "..", "..", "..", "..", "..", "007_OnTrackDroid", "Resources");
            Mvx.RegisterSingleton<ISoundPlayer>(Defaults.Of<ISoundPlayer>());
            Mvx.RegisterSingleton<IMediaPermissions>(new MediaPermissions());
            Mvx.RegisterSingleton<IReaderManager>(new ReaderManager(Android.App.Application.Context));
            var picker = Load<LocationSelectionViewModel>(new { LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation });

            await Scan(picker, "LOC-WH01");
            Assert.True(await Until(() => Shown.Last(typeof(CheckInventoryViewModel)) != null));
            var check = Open<CheckInventoryViewModel>();
            Assert.True(await Until(() => Db.GetInventoryCountForLocation("3001", "Not Found") >= 2));
            await Scan(check, "AT-0003");

            // The asset's code is counted on the screen that scanned it; the picker behind it no longer takes scans.
            Assert.True(await Until(() => Db.GetInventoryCountForLocation("3001", "Found") == 1));
            await Task.Delay(600);
            Assert.NotEqual(AppResources.no_results_found, picker.ToastMessage);
        }
    }
}
