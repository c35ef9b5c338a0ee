using System;
using OnTrack.Droid;
using OnTrack.Tests.Start;
using Stubs.Server;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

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
        public void AnnouncedMaintenanceShowsOnHome()
        {
            // The sync after the set-up brought the announcement.
            Phone.Tap(Id.ic_maintainance);

            Assert.True(Phone.Until(() => Fragment<MaintenanceView>() != null));
            var maintenance = (MaintenanceViewModel)Fragment<MaintenanceView>().ViewModel;
            Assert.Contains(maintenance.FormItemSource[0], row => row.Title == AppResources.startTime && !string.IsNullOrEmpty(row.Text));
            Assert.True(Sees(AppResources.startTime));
        }
    }
}
