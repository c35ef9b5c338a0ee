using Android.App;
using OnTrack.Tests.Start;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.FieldRequests
{
    public class FieldRequestScreenTests : HomeJobs
    {
        [Fact]
        public void SeededRequestListsItsItems()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Assert.True(Sees("Riverside saws"));

            Phone.Tap(Id.right_icon);
            Phone.Tap(AppResources.view_requested_items);

            Assert.True(Sees("Circular saw 1400W"));
            Assert.True(Sees("Boreman CS-2"));
        }

        [Fact]
        public void HistoryIsDeletedUpToTheDateChosenInThePopup()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Assert.True(Sees("Riverside saws"));

            TapMenu(0);
            Assert.False(Phone.Find(Id.ok).Enabled);
            Phone.Tap(Id.selecteddate);
            Phone.Tap("OK");
            Assert.True(Phone.Until(() => Phone.Find(Id.ok).Enabled));
            Phone.Tap(Id.ok);

            Assert.True(Phone.Until(() => Store.Find("toolRequests", "transactionId", "FR-1001").Value<string>("rowStatus") == "D"));
            Assert.True(Phone.Until(() => !Shows("Riverside saws") && Shows(AppResources.field_request_history_empty)));
        }
    }
}
