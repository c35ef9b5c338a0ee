using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Plugin.ActiveTracking;
using Plugin.CirrusAuthenticator;
using Stubs.Server;
using Xunit;

namespace OnTrack.Tests.ActiveTracking
{
    [Collection("ActiveTracking")]
    public class ScanCycleTests
    {
        // Nothing listens here: the cycle's background-scan check fails and the buffers stay.
        const string Unreachable = "http://127.0.0.1:9/cirrusapi/service";

        [Fact]
        public async Task ScanCycleWithTagAndFreshLocationStoresNetworkBuffer()
        {
            await PhoneStandIn.WaitForDatabase();
            await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5);

            var summary = await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);

            Assert.True(summary.Location.IsValidLocation);
            var buffer = await StorageManager.Current.GetRecentNetworkBuffer();
            Assert.Equal(summary.ScanCycleId, buffer.ScanCycleId);
            var msg = (JArray)JObject.Parse(buffer.IoTPayloadJsonString)["msg"];
            Assert.Equal("tags/ontrack/${ID}/geolocation", (string)msg[0]["topic"]);
            Assert.Equal(48.1, (double)msg[0]["payload"]["latitude"]);
            Assert.Equal("TID-2145807-16909060", (string)msg[1]["ids"][0]["id"]);
        }

        [Fact]
        public async Task ScanCycleWithStaleLocationStoresNothing()
        {
            await PhoneStandIn.WaitForDatabase();
            await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5, ageSeconds: 600);

            var summary = await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);

            Assert.Single(summary.ScannedTagsList);
            Assert.False(summary.Location.IsValidLocation);
            Assert.Equal(0, StorageManager.Current.NetworkBufferBacklogSize());
        }

        [Fact]
        public async Task StoredBufferIsUploadedToIoTEndpoint()
        {
            var (app, baseUrl) = await ServerApp.StartAsync();
            try
            {
                await PhoneStandIn.WaitForDatabase();
                await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
                var service = baseUrl + "cirrusapi/service";
                var login = await CirrusAuthenticator.FetchCirrusToken("tech1", "OnTrack#1", service + "/token", "consumer-key");
                Assert.True(login.IsSuccess);
                // A new session: no IoT token from an earlier server run.
                IOTAuthenticator.Logout();
                PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
                PhoneStandIn.PhoneIsAt(48.1, 11.5);

                await PhoneStandIn.RunScanCycle(service, service, PhoneStandIn.OnTrack);

                // The upload runs on after the cycle completes.
                var store = ServerApp.StoreOf(app);
                for (int i = 0; i < 100 && (store.All("iotMessages").Count < 2 || StorageManager.Current.HasPendingNetworkBuffers()); i++)
                    await Task.Delay(100);
                var messages = store.All("iotMessages");
                Assert.Equal(new[] { "tags/ontrack/${ID}/geolocation", "tags/ontrack/${ID}/ontrackdata" }, messages.Select(m => (string)m["topic"]));
                Assert.Equal("TID-2145807-16909060", (string)messages[1]["ids"][0]["id"]);
                Assert.Equal(0, StorageManager.Current.NetworkBufferBacklogSize());
            }
            finally
            {
                await app.StopAsync();
            }
        }
    }
}
