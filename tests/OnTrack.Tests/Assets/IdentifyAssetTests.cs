/*
 * Opens an asset's details screen with the network off and checks two things: the screen is built
 * from the asset row already stored on the phone, showing its friendly name, and it warns that
 * offline data may not be the latest.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class IdentifyAssetTests : AssetJobs
    {
        [Fact]
        public async Task OfflineDetailsComeFromThePhonesCopy()
        {
            // The asset as the assets-at-location job stores it.
            Mvx.Resolve<IDBManagerService>().Insert(new DBAssets { AssetItemId = "8001", AssetId = "7001", ScanCode = "AT-0001", FriendlyName = "Hammer drill 1", AssetCategoryId = "1" });
            Network.Off = true;

            // The details are asked for by the same asset and item ids as the stored row, so with
            // the network off the match can only come from that row.
            var details = Load<AssetViewDetailsViewModel>(new { assetId = "7001", assetItemId = "8001", isOnlineOnly = "false" });

            Assert.True(await Until(() => !details.IsBusy && details.FormItemSource.Count > 1));
            Assert.Contains("Hammer drill 1", details.FormItemSource.SelectMany(h => h).Select(i => i.Text));
            Assert.Equal(AppResources.in_offline_data_may_not_be_latest, details.ToastMessage);
        }
    }
}
