using System.Threading.Tasks;
using OnTrack.Tests.Start;
using Xunit;
using static OnTrack.Tests.Start.Person;

namespace OnTrack.Tests.FieldRequests
{
    public class FieldRequestScreenTests : HomeJobs
    {
        [Fact]
        public async Task SeededRequestListsItsItems()
        {
            Tap("Field request");
            Assert.True(await Sees("Riverside saws"));

            Tap("right_icon");
            Tap("View requested items");

            Assert.True(await Sees("Circular saw 1400W"));
            Assert.True(await Sees("Boreman CS-2"));
        }

        [Fact]
        public async Task HistoryIsDeletedUpToTheDateChosenInThePopup()
        {
            Tap("Field request");
            Assert.True(await Sees("Riverside saws"));

            Tap("0");
            Assert.True(await Sees("selecteddate"));
            Assert.False(Find("ok").Enabled);
            Tap("selecteddate");
            Tap("OK");
            Assert.True(Find("ok").Enabled);
            Tap("ok");

            Assert.True(await Until(() => Store.Find("toolRequests", "transactionId", "FR-1001").Value<string>("rowStatus") == "D"));
            Assert.True(await Until(() => Find("Riverside saws", false) == null));
        }
    }
}
