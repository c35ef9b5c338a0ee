using System;
using System.Threading.Tasks;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using Stubs.Server;
using Xunit;
using static OnTrack.Tests.Start.Person;

namespace OnTrack.Tests.FieldRequests
{
    public class MaintenanceScreenTests : HomeJobs
    {
        /// <summary>The back end announces a maintenance window for tomorrow.</summary>
        protected override void Prepare(ServerStore store)
        {
            var tomorrow = DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeMilliseconds();
            var announcement = store.Seed["announcement"];
            announcement["AnnouncementDisplayStatus"] = "Y";
            announcement["SystemDownStart"] = tomorrow;
            announcement["SystemDownEnd"] = tomorrow + 3600000;
            announcement["AnnouncementEnd"] = tomorrow + 3600000;
        }

        [Fact]
        public async Task AnnouncedMaintenanceShowsOnHome()
        {
            // The sync after the set-up brings the announcement.
            Assert.True(await Sees("ic_maintainance"));
            Tap("ic_maintainance");
            Assert.True(await Until(() => Fragment<MaintenanceView>() != null));
            var maintenance = (MaintenanceViewModel)Fragment<MaintenanceView>().ViewModel;
            Assert.Contains(maintenance.FormItemSource[0], row => row.Title == AppResources.startTime && !string.IsNullOrEmpty(row.Text));
            Assert.True(await Sees(AppResources.startTime));
        }
    }
}
