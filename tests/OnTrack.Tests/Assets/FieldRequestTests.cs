using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class FieldRequestTests : AssetJobs
    {
        [Fact]
        public async Task DraftRequestIsSubmittedToTheServerAndCleared()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            var items = Load<FieldRequestItemsViewModel>();
            // The item the search screen stores for the open request.
            db.Insert(new DBFieldRequestItem { FieldRequestItemId = "1", FieldRequestId = items.CurrentFieldRequestId, assetId = "7002", Descriptions = "Circular saw 1400W", Quantity = "1" });
            items.FloatingButtonClickCommand.Execute(null);

            var detail = Next<FieldRequestDetailViewModel>();
            var sendTo = detail.FormItemSource[0][0];
            detail.SendRequestToEmployeeCommand.Execute(sendTo);
            Mvx.Resolve<IMvxMessenger>().Publish(new ResponsiblePersonSelectedMessage(this,
                new DBResponsibleEmp { ResponsibleEmployeeId = "2003", FirstName = "Sam", LastName = "Store" }, OTConstants.EmployeeSelectionType.EST_FieldRequestSendToEmployee));
            detail.FloatingButtonClickCommand.Execute(null);

            Assert.True(await Until(() => Shown.Last(typeof(HomeViewModel)) != null));
            var sent = Store.Find("toolRequests", "transactionId", items.CurrentFieldRequestId);
            Assert.Equal("2003", sent.Value<string>("sendToEmployeeId"));
            Assert.Equal("Circular saw 1400W", sent["toolRequests"][0].Value<string>("description"));
            Assert.Null(db.GetFieldRequestById(items.CurrentFieldRequestId));
        }
    }
}
