/*
 * Runs the Cirrus and IOT authenticators against the stub server and checks both what they return
 * and what they store. The constructor creates a fresh folder, points the static settings and
 * keystore at it, writes a seed with one user and logs both authenticators out. InitializeAsync
 * then starts the server from that seed, and DisposeAsync stops it, logs out again and deletes the
 * folder. The authenticators keep their tokens in static state, so logging out at both ends keeps
 * one test's sign-in from showing up in another.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Keystore.Plugin;
using Newtonsoft.Json;
using Plugin.CirrusAuthenticator;
using Plugin.Settings;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.Auth
{
    /// <summary>
    /// Sign-in of 004 against the sign-in service of stubs/Server, started in-process on 127.0.0.1 with a seed of its own.
    /// Settings and keystore are pointed at a fresh folder for each test.
    /// </summary>
    public class CirrusSignInTests : IAsyncLifetime
    {
        const string User = "field tech";
        /// <summary>
        /// Holds &amp;, = and +, which carry meaning in a URL-encoded form, so a successful sign-in
        /// shows they reached the server intact.
        /// </summary>
        const string Password = "p&ss=word+1";
        const string ConsumerKey = "test-consumer-key";

        readonly string folder;
        Microsoft.AspNetCore.Builder.WebApplication server;
        string baseUrl;

        public CirrusSignInTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "ontrack-auth-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Set before anything reads settings or the keystore, because the tests below read
            // back from this folder what sign-in saved.
            CrossSettings.Folder = folder;
            CrossKeystore.Folder = folder;
            File.WriteAllText(Path.Combine(folder, "seed.json"),
                JsonConvert.SerializeObject(new { users = new[] { new { loginId = User, password = Password } } }));
            CirrusAuthenticator.Logout();
            IOTAuthenticator.Logout();
        }

        public async Task InitializeAsync()
        {
            (server, baseUrl) = await ServerApp.StartAsync(Path.Combine(folder, "seed.json"));
        }

        public async Task DisposeAsync()
        {
            await server.StopAsync();
            CirrusAuthenticator.Logout();
            IOTAuthenticator.Logout();
            // A folder that cannot be deleted is left behind rather than failing the test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        Task<AuthenticationResponse> SignIn(string user, string password)
        {
            return CirrusAuthenticator.FetchCirrusToken(user, password, baseUrl + "cirrusapi/service/token", ConsumerKey);
        }

        [Fact]
        public async Task SignInPostsTheFormAndStoresTheAccount()
        {
            var response = await SignIn(User, Password);

            Assert.True(response.IsSuccess, response.RawResponse);
            Assert.Equal(HttpStatusCode.OK, response.HttpStatusCode);
            Assert.Equal(response.AccessToken, CirrusAuthenticator.CirrusAccessToken);
            // The account is saved as JSON under CirrusAccount, and the password separately in the
            // keystore under CirrusService.
            var saved = JsonConvert.DeserializeObject<Account>(CrossSettings.Current.GetValueOrDefault("CirrusAccount", string.Empty));
            Assert.Equal(User, saved.Username);
            Assert.Equal(response.AccessToken, saved.AccessToken);
            Assert.Equal(Password, CrossKeystore.Current.GetPassword("CirrusService", User));
        }

        [Fact]
        public async Task RejectedSignInReturnsTheServerErrorAndStoresNothing()
        {
            var response = await SignIn(User, "wrong");

            Assert.False(response.IsSuccess);
            Assert.Equal(HttpStatusCode.BadRequest, response.HttpStatusCode);
            Assert.Contains("error_description", response.RawResponse);
            // A refused sign-in must leave no token and no stored password.
            Assert.Null(CirrusAuthenticator.CirrusAccessToken);
            Assert.Null(CrossKeystore.Current.GetPassword("CirrusService", User));
        }

        [Fact]
        public async Task FreshIotTokenRequestKeepsTheGatewayId()
        {
            var signIn = await SignIn(User, Password);
            const string gatewayId = "APP-Elteza ON!Track-0A1B2C";
            var url = baseUrl + "cirrusapi/service/iot/1.0/token?gatewayId=" + gatewayId + "&tokenType=cert&isFreshTokenReq=N";

            var response = await IOTAuthenticator.FetchIOTToken(signIn.AccessToken, url, true);

            Assert.True(response.IsSuccess, response.RawResponse);
            // The server's gateway record is looked up by the id the client sent, and the client's
            // GatewayId must equal that record's own gatewayId field.
            var gateway = ServerApp.StoreOf(server).Find("iotGateways", "deviceGatewayId", gatewayId);
            Assert.NotNull(gateway);
            Assert.Equal((string)gateway["gatewayId"], IOTAuthenticator.GatewayId);
            Assert.False(string.IsNullOrEmpty(IOTAuthenticator.Base64Certificate));
        }

        [Fact]
        public async Task EmptyArgumentIsRefusedBeforeAnyRequest()
        {
            // The consumer key is empty, so the call is refused before any request. The status
            // code is therefore 0, since no HTTP response was ever received.
            var response = await CirrusAuthenticator.FetchCirrusToken(User, Password, "http://127.0.0.1:9/token", string.Empty);

            Assert.False(response.IsSuccess);
            Assert.Equal((HttpStatusCode)0, response.HttpStatusCode);
            Assert.Equal(ErrorMessages.ConsumerKeyIsNullOrEmpty, response.RawResponse);
        }
    }
}
