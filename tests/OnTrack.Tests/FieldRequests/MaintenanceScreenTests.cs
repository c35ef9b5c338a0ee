/*
 * Checks that a maintenance window announced by the back end shows on Home and opens its times.
 * BeforeSignIn edits the server's seeded announcement before the phone signs in, so the sync after
 * sign-in receives it.
 */
using System;
using System.Threading.Tasks;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using OnTrack.Tests.Transfer;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.FieldRequests
{
    public class MaintenanceScreenTests : TransferScreens
    {
        /// <summary>The back end announces a maintenance window for tomorrow.</summary>
        protected override Task BeforeSignIn(string baseUrl)
        {
            // Times are Unix milliseconds. Adding 3600000, which is one hour, makes the window and
            // the announcement end an hour after the start tomorrow.
            var tomorrow = DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeMilliseconds();
            var announcement = Store.Seed["announcement"];
            announcement["AnnouncementDisplayStatus"] = "Y";
            announcement["SystemDownStart"] = tomorrow;
            announcement["SystemDownEnd"] = tomorrow + 3600000;
            announcement["AnnouncementEnd"] = tomorrow + 3600000;
            return Task.CompletedTask;
        }

        /// <summary>Home: the sync after sign-in brings the announcement; its icon opens the maintenance window's times.</summary>
        [Fact]
        public void AnnouncedMaintenanceShowsOnHome()
        {
            Phone.Tap(Id.ic_maintainance);

            Sees(AppResources.startTime);
            var main = (MainContainerView)Android.App.AndroidHost.CurrentActivity;
            // The maintenance view model is read through the main activity's top fragment, to
            // check that the start time row has a value and not only a label.
            var maintenance = (MaintenanceViewModel)((MaintenanceView)main.GetTopFragment()).ViewModel;
            Assert.Contains(maintenance.FormItemSource[0], row => row.Title == AppResources.startTime && !string.IsNullOrEmpty(row.Text));
        }
    }
}
