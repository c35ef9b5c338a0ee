/*
 * Tests the view-model flow of an inventory count at location 3001. The helper picks the
 * warehouse, then waits for the download of the location's active assets to end. A later pick of
 * the same location must reopen the unfinished count through its summary.
 */
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    [Collection("Core")]
    public class CheckInventoryTests : TransferJobs
    {
        /// <summary>The warehouse picked for a count; its assets downloaded (both passes) and listed as not found yet.</summary>
        async Task<(LocationSelectionViewModel, CheckInventoryViewModel)> CountStartedAtWarehouse()
        {
            SignedInAtWarehouse();
            bool downloaded = false;
            // The flag turns true at the first progress message for activeAssetsAtLocation whose
            // second item is false, and |= keeps it true afterwards. The strong reference keeps
            // the lambda alive while the test waits, and the using disposes the subscription on
            // return.
            using (Mvx.Resolve<IMvxMessenger>().Subscribe<ProgressBarMessage>(m => downloaded |= m.mTuple.Item1 == "activeAssetsAtLocation" && !m.mTuple.Item2, MvxReference.Strong))
            {
                var picker = Load<LocationSelectionViewModel>(new { LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation });
                picker.ItemClickCommand.Execute(Db.GetLocationByID("3001"));
                var check = Open<CheckInventoryViewModel>();
                Assert.True(await Until(() => downloaded));
                // At least two assets of 3001 must be listed as Not Found before any counting
                // starts.
                Assert.True(Db.GetInventoryCountForLocation("3001", "Not Found") >= 2);
                return (picker, check);
            }
        }

        [Fact]
        public async Task CountInProgressIsResumedFromThePicker()
        {
            var (picker, check) = await CountStartedAtWarehouse();
            // One asset is counted so that the count has progress to resume.
            check.OnSearchBarEnter("AT-0001");

            // Later the user picks the warehouse again: the unfinished count opens in its summary, to be continued.
            picker.ItemClickCommand.Execute(Db.GetLocationByID("3001"));
            var summary = Open<CheckInventorySummaryViewModel>();
            Assert.True(summary.ContinueProgress);
            summary.OnFloatingButtonClick();

            var resumed = Open<CheckInventoryViewModel>();
            Assert.Equal(Db.GetLocationByID("3001").FormattedDisplayNameSingleLine, resumed.NavigationTitle);
            // Resuming must not send a report; nothing reaches the server until the count is
            // finished.
            Assert.Empty(Store.All("inventoryReports"));
        }
    }
}
