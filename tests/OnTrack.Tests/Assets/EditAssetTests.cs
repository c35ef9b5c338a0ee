/*
 * Checks the asset edit screen both as a view model and through the rendered Android views.
 * EditAssetTests fetches an asset's details and serializes the first match to JSON as the edit
 * screen's parameter. It then waits until the form is built and saves with the network off so it
 * can inspect the unsynced queue. EditAssetScreenTests drives the app by taps and typed text from
 * View item to the Laser level asset's edit screen.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.Droid;
using OnTrack.Droid.Utility;
using OnTrack.Droid.Views;
using OnTrack.Droid.Widgets;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class EditAssetTests : AssetJobs
    {
        /// <summary>The edit screen as the details screen opens it: the found asset as JSON.</summary>
        async Task<EditAssetViewModel> EditScreenFor(string scanCode)
        {
            // Item3 holds the matching assets; an empty list would throw at index 0.
            var found = await AssetDetailedListRequest.FetchAssetDetailsList(scanCode, true, true);
            var edit = Load<EditAssetViewModel>(new { assetDetails = JsonConvert.SerializeObject(found.Item3[0]), isFromAssetDetail = true });
            // The form loads in the background, so wait for IsBusy to clear and for at least one
            // form item.
            Assert.True(await Until(() => !edit.IsBusy && edit.FormItemSource.Count > 0));
            return edit;
        }

        [Fact]
        public async Task OfflineEditIsQueuedAsType3()
        {
            var edit = await EditScreenFor("AT-0002");
            Network.Off = true;

            edit.FloatingButtonClickCommand.Execute(null);

            // Single requires exactly one unsynced record: the offline save queued as Type 3 to
            // /asset/edit with the scan code in its JSON body.
            var queued = Mvx.Resolve<IDBManagerService>().GetUnsyncData(true).Single();
            Assert.Equal(3, queued.Type);
            Assert.Equal("/asset/edit", queued.APIName);
            Assert.Contains("\"AT-0002\"", queued.JSONData);
        }
    }

    [Collection("Core")]
    public class EditAssetScreenTests : AssetScreens
    {
        [Fact]
        public void ScanCodeFieldOfTheFirstThemeOffersTheKindsOfTag()
        {
            OTConfiguration.APPID = "<APP_ID_1>";
            try
            {
                EditLaserLevel();
                // The form is built again once the asset's picture is in.
                Assert.True(Until(() => (Top as EditAssetView)?.ViewModel is EditAssetViewModel edit && !string.IsNullOrEmpty(edit.ImageFileURL)));

                // Tapping the scan code value is expected to open the replace-tag screen while
                // this APPID is set.
                Tap("AT-0004");

                Assert.True(Until(() => Top is ReplaceTagView));
            }
            finally
            {
                // Reset in finally so a failed assertion can't leave the APPID set for later tests
                // in the Core collection.
                OTConfiguration.APPID = string.Empty;
            }
        }

        [Fact]
        public void ImagesRowButtonIsInTheRegularFont()
        {
            EditLaserLevel();
            Assert.True(Until(() => Top is EditAssetView && Seen(AppResources.images) is CiButton));

            // Its layout names no textStyle: not bold.
            Assert.Equal(Util.FONT_NORMAL, ((CiButton)Seen(AppResources.images)).Typeface.Family);
        }

        /// <summary>View item's Laser level (AT-0004), then its edit screen.</summary>
        void EditLaserLevel()
        {
            Tap("View item");
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", "laser");
            // Enter submits the text typed into the list's search bar, narrowing it to the Laser
            // level row tapped next.
            Enter("CiSearchSelectEditText_baseListFragmentSearchBar");
            Tap("Laser level");
            Assert.True(Until(() => Top is AssetViewDetailsView && Seen("AT-0004") != null));
            Menu("1"); // edit
        }
    }
}
