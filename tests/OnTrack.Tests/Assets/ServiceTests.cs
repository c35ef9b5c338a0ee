using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.Code.Utility.Messages;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class ServiceTests : AssetJobs
    {
        [Fact]
        public async Task ScheduledServiceIsAddedToTheAsset()
        {
            // The service task as the services job stores it.
            Mvx.Resolve<IDBManagerService>().Insert(new AssetService { ServiceId = "9503", ServiceTaskId = "9503", ServiceName = "Chuck check" });
            var schedule = Load<ScheduleNewServiceViewModel>(new { AssetId = "7001" });
            var messenger = Mvx.Resolve<IMvxMessenger>();

            schedule.ShowServiceListCommand.Execute(null);
            messenger.Publish(new ServiceSelectMessage(this, "9503"));
            schedule.FloatingButtonClickCommand.Execute(null);
            messenger.Publish(new ScheduledDateConfirmationMessage(this, true));

            Assert.True(await Until(() => Shown.Popped(typeof(ScheduleNewServiceViewModel), "pop")));
            var added = Store.All("services").Last();
            Assert.Equal("7001", added.Value<string>("assetId"));
            Assert.Equal("9503", added.Value<string>("serviceTaskId"));
            Assert.Equal("Y", added.Value<string>("isSystemDefinedSchDateInd"));
        }

        [Fact]
        public async Task OpenServiceOfTheAssetIsCompleted()
        {
            var details = Load<AssetViewDetailsViewModel>(new { code = "AT-0001", isIdentifyWorkflow = "true" });
            Assert.True(await Until(() => !details.IsBusy && details.FormItemSource.Count > 1));
            await details.FetchAssetServiceDetails("9001", true);

            var open = Next<OpenServiceDetailsViewModel>();
            open.Cost = "12.50";
            open.Vendor = "Acme Service";
            open.FloatingButtonClickCommand.Execute(null);
            Mvx.Resolve<IMvxMessenger>().Publish(new OpenServiceCompletionConfirmationMessage(this, true));

            Assert.True(await Until(() => Shown.Popped(typeof(OpenServiceDetailsViewModel), "popUpAction")));
            var done = Store.Find("services", "serviceId", "9001");
            Assert.Equal("COMPLETED", done.Value<string>("serviceStatus"));
            Assert.Equal("12.50", done.Value<string>("costAmount"));
            // The asset's details list it among the completed services, with its date.
            var reloaded = Load<AssetViewDetailsViewModel>(new { code = "AT-0001", isIdentifyWorkflow = "true" });
            Assert.True(await Until(() => !reloaded.IsBusy && reloaded.FormItemSource.Count > 1));
            reloaded.TabSelectionChangeCommand.Execute(1);
            Assert.Contains(reloaded.FormItemSource.SelectMany(h => h), i => i.Title == "Safety inspection" && !string.IsNullOrEmpty(i.Text));
        }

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
