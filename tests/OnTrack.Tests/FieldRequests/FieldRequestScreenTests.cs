using OnTrack.Tests.Start;
using OnTrack.Tests.Transfer;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.FieldRequests
{
    public class FieldRequestScreenTests : TransferScreens
    {
        /// <summary>Home → field request → the seeded request's row menu → its items.</summary>
        [Fact]
        public void SeededRequestListsItsItems()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Sees("Riverside saws");
            Phone.Tap(Id.right_icon);
            Phone.Tap(AppResources.view_requested_items);

            Sees("Circular saw 1400W");
            Sees("Boreman CS-2");
        }

        /// <summary>Home → field request → delete: OK stays off until a date is chosen; the history up to it goes.</summary>
        [Fact]
        public void HistoryIsDeletedUpToTheDateChosenInThePopup()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Sees("Riverside saws");
            Menu("0");
            Assert.False(Phone.Find(Id.ok).Enabled);
            Phone.Tap(Id.selecteddate);
            Phone.Tap("OK");
            Assert.True(Phone.Until(() => Phone.Find(Id.ok).Enabled));
            Phone.Tap(Id.ok);

            Assert.True(Phone.Until(() => Store.Find("toolRequests", "transactionId", "FR-1001").Value<string>("rowStatus") == "D"));
            Sees(AppResources.field_request_history_empty);
        }
    }
}
