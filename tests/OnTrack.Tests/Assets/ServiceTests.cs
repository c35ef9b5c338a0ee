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

            await details.FetchAssetServiceDetails("9002");

            var completed = Next<ServiceDetailsViewModel>();
            Assert.Contains(completed.FormItemSource, h => h.Title == "Brush replacement");
        }
    }
}
