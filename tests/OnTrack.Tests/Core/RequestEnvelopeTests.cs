using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Plugin.CirrusAuthenticator;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.Core
{
    /// <summary>
    /// Requests of the core sent by APIManagerService to stubs/Server, started in-process on 127.0.0.1 and reached
    /// through the app's own local-server setting.
    /// </summary>
    [Collection("Core")]
    public class RequestEnvelopeTests : IAsyncLifetime
    {
        WebApplication server;

        public async Task InitializeAsync()
        {
            var started = await ServerApp.StartAsync();
            server = started.App;
            var uri = new System.Uri(started.BaseUrl);
            CoreServices.Register();
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ontrack-core-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Plugin.Settings.CrossSettings.Folder = folder;
            Keystore.Plugin.CrossKeystore.Folder = folder;
            OTConfiguration.LoadCustomConfiguration(uri.Host, uri.Port.ToString());
            // Signed in as the login screen does, so requests carry a token the server knows. The consumer key lives in
            // the hidden configuration, which is empty here, so the test brings its own.
            await CirrusAuthenticator.FetchCirrusToken("tech1", "OnTrack#1", OTUtilities.GetLoginURL(), "test-consumer-key");
        }

        public async Task DisposeAsync()
        {
            CirrusAuthenticator.Logout();
            await server.StopAsync();
        }

        [Fact]
        public async Task SuccessEnvelopeReachesSuccessRequest()
        {
            var request = new EmployeeInfoRequest("tech1");
            string response = null, error = null;
            request.SuccessRequest += (s, e) => response = e.Response;
            request.FailedRequest += (s, e) => error = e.ErrorData;

            await new APIManagerService().ProcessRequest(request);

            Assert.Null(error);
            Assert.Contains("\"employeeId\"", response);
        }

        [Fact]
        public async Task FailEnvelopeGivesItsErrorCode()
        {
            var request = new EmployeeInfoRequest("nobody");
            string response = null, error = null;
            request.SuccessRequest += (s, e) => response = e.Response;
            request.FailedRequest += (s, e) => error = e.ErrorData;

            await new APIManagerService().ProcessRequest(request);

            Assert.Null(response);
            Assert.Equal("CIR404", error);
        }
    }
}
