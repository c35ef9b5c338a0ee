/*
 * Revokes the stub's tokens and checks that a request rejected with 401 gets exactly one new token
 * before it is sent again. The first test sends one request through IAPIManagerService and reads
 * its success and failure events. The second runs a paged job whose requests go through the job
 * manager, and checks the table still fills.
 */
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Plugin.CirrusAuthenticator;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>A 401 from the server: APIManagerService runs OTSessionTokenJob (a new sign-in) and sends the request again.</summary>
    [Collection("Core")]
    public class SessionTokenJobTests : SyncServer
    {
        [Fact]
        public async Task RevokedTokenIsRenewedOnceAndTheRequestSucceeds()
        {
            var oldToken = CirrusAuthenticator.CirrusAccessToken;
            Store.RevokeTokens();
            var request = new EmployeeInfoRequest("tech1");
            string response = null, error = null;
            request.SuccessRequest += (s, e) => response = e.Response;
            request.FailedRequest += (s, e) => error = e.ErrorData;

            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);

            Assert.Null(error);
            Assert.Contains("\"employeeId\"", response);
            // A count of 2 ties the test to a single renewal; renewing again on the retry would
            // raise it.
            Assert.Equal(2, Store.Received("token").Count);
            Assert.NotEqual(oldToken, CirrusAuthenticator.CirrusAccessToken);
        }

        [Fact]
        public async Task QueuedPagedRequestIsRenewedTheSameWay()
        {
            var db = Mvx.Resolve<OnTrack.DataAccessLayer.IDBManagerService>();
            Store.RevokeTokens();

            await new OnTrack.Model.BackgroundJobsLayer.OTJobManagerService().ExecuteDeltaJob(new OnTrack.Model.BackgroundJobsLayer.PagedResponsibleEmployeesJob());

            Assert.True(await Until(() => db.GetAllRecords<OnTrack.DataLayer.DBResponsibleEmp>().Count == 3));
            // The paged path must end with the same token count as the direct request.
            Assert.Equal(2, Store.Received("token").Count);
        }
    }
}
