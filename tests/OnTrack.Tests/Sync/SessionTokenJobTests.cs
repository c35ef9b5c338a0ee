using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json.Linq;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility.Messages;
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
            Assert.Equal(2, Store.Received("token").Count);
        }

        [Fact]
        public async Task RenewalRefusedForAChangedPasswordLogsOut()
        {
            LogoutMessage logout = null;
            var token = Mvx.Resolve<IMvxMessenger>().Subscribe<LogoutMessage>(m => logout = m);
            Store.Upsert("users", "loginId", new JObject { ["loginId"] = "tech1", ["password"] = "Changed#9" });
            Store.RevokeTokens();
            var request = new EmployeeInfoRequest("tech1");
            string error = null;
            request.FailedRequest += (s, e) => error = e.ErrorData;

            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);

            Assert.Equal("Unauthorized", error);
            Assert.NotNull(logout);
            Assert.True(string.IsNullOrEmpty(CirrusAuthenticator.CirrusAccessToken));
            System.GC.KeepAlive(token);
        }
    }
}
