/*
 * Checks how an asset's details screen opens its services. FetchAssetServiceDetails opens a
 * ServiceDetailsViewModel for a completed service, and with its second argument true it opens the
 * OpenServiceDetailsViewModel, where a service is completed. The second test completes service
 * 9001 with notes through the confirmation popup. It then waits for the server store to mark the
 * service COMPLETED and reopens it to find those notes in its history.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class ServiceTests : AssetJobs
    {
        [Fact]
        public async Task CompletedServiceOpensItsDetails()
        {
            var details = Load<AssetViewDetailsViewModel>(new { code = "AT-0001", isIdentifyWorkflow = "true" });
            Assert.True(await Until(() => !details.IsBusy && details.FormItemSource.Count > 1));

            // Opened without the second argument, which leads here to the read-only details of a
            // completed service.
            await details.FetchAssetServiceDetails("9002");

            var completed = Next<ServiceDetailsViewModel>();
            Assert.Contains(completed.FormItemSource, h => h.Title == "Brush replacement");
        }

        [Fact]
        public async Task CompletedServiceShowsTheNotesSentAtCompletion()
        {
            var details = Load<AssetViewDetailsViewModel>(new { code = "AT-0001", isIdentifyWorkflow = "true" });
            Assert.True(await Until(() => !details.IsBusy && details.FormItemSource.Count > 1));
            await details.FetchAssetServiceDetails("9001", true);
            var open = Next<OpenServiceDetailsViewModel>();
            var notes = open.FormItemSource[0].Single(i => i.Title == AppResources.notes);
            notes.Text = "new brushes fitted";
            open.OnFloatingButtonClick();
            Next<OnTrack.ViewModel.OpenServicePopupViewModel>().ProceedConfirmationCommand.Execute(null);
            Assert.True(await Until(() => Store.Find("services", "serviceId", "9001").Value<string>("serviceStatus") == "COMPLETED"));

            // Opened again without the flag, now that the service is completed on the server, so
            // its history with the notes is shown.
            await details.FetchAssetServiceDetails("9001");

            var history = Next<ServiceDetailsViewModel>();
            Assert.Contains(history.FormItemSource, h => h.Title == AppResources.notes && h.Single().Text == "new brushes fitted");
        }
    }
}
