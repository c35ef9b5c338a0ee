using System.Linq;
using Android.App;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using OnTrack.Tests.Transfer;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.FieldRequests
{
    public class FieldRequestScreenTests : TransferScreens
    {
        void Shows<TScreen>() => Assert.True(Phone.Until(() => ((MainContainerView)AndroidHost.CurrentActivity).GetTopFragment() is TScreen));

        /// <summary>The request's items → its details: sent to Wendy Crew, who uses the app, needed today.</summary>
        void SendToWendyNeededToday()
        {
            Phone.Tap(Id.floatingbutton);
            Phone.Tap(Id.label_tf_textfield, AppResources.select_employee);
            Phone.Tap("Wendy Crew");
            Phone.Tap(Id.label_tf_textfield, AppResources.select_date);
            Phone.Tap("OK");
            Phone.Tap(Id.floatingbutton);
        }

        /// <summary>Home → field request → two items searched and added → details: sent to Wendy Crew, needed today.</summary>
        [Fact]
        public void RequestWithTwoItemsIsSent()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Sees("Riverside saws");
            Phone.Tap(Id.floatingbutton);
            Shows<FieldRequestItemSearchView>();
            Search("saw");
            Phone.Tap("Circular saw 1400W");
            Phone.Tap(Id.btnOk);
            Search("AT-0001");
            Phone.Tap("Hammer drill 18V");
            Phone.Tap(Id.btnOk);
            Phone.Tap(Id.floatingbutton);
            Shows<FieldRequestItemsView>();
            SendToWendyNeededToday();

            Assert.True(Phone.Until(() => Store.Find("toolRequests", "itemCount", "2") != null));
            var sent = Store.Find("toolRequests", "itemCount", "2");
            Assert.Equal("2002", sent.Value<string>("sendToEmployeeId"));
            Assert.Equal(new[] { "Circular saw 1400W", "Hammer drill 18V" }, sent["toolRequests"].Select(i => i.Value<string>("description")).OrderBy(d => d));
        }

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

        /// <summary>Home → field request → the seeded request's row menu → copy: its items make a new request, sent to
        /// Wendy Crew; then Home alone, no screen left stacked over it.</summary>
        [Fact]
        public void CopiedRequestIsSentAndHomeShows()
        {
            Phone.Tap(Id.title, AppResources.field_request);
            Sees("Riverside saws");
            Phone.Tap(Id.right_icon);
            Phone.Tap(AppResources.copy_request);
            Shows<FieldRequestItemsView>();
            SendToWendyNeededToday();

            Assert.True(Phone.Until(() => Store.All("toolRequests").Count == 3));
            var copy = Store.All("toolRequests").Single(r => r.Value<string>("transactionId") is not ("FR-1001" or "FR-1002"));
            Assert.Equal(("2002", "Circular saw 1400W"), (copy.Value<string>("sendToEmployeeId"), copy["toolRequests"].Single().Value<string>("description")));
            Shows<HomeView>();
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(0, ((MainContainerView)AndroidHost.CurrentActivity).SupportFragmentManager.BackStackEntryCount);
        }
    }
}
