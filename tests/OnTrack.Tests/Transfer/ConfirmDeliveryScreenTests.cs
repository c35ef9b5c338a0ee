using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    public class ConfirmDeliveryScreenTests : TransferScreens
    {
        /// <summary>worker2, on the server, sends the circular saw and 3 of the jobsite's screws to tech1 at the main warehouse.</summary>
        protected override async Task BeforeSignIn(string baseUrl)
        {
            using var http = new HttpClient { BaseAddress = new System.Uri(baseUrl + "cirrusapi/service/") };
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(Encoding.ASCII.GetBytes("testkey:")));
            var signIn = await http.PostAsync("token", new FormUrlEncodedContent(new Dictionary<string, string>
                { ["grant_type"] = "password", ["scope"] = "PRODUCTION", ["username"] = "worker2", ["password"] = "OnTrack#2" }));
            var token = (string)JObject.Parse(await signIn.Content.ReadAsStringAsync())["access_token"];
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            var transfer = new JObject
            {
                ["TransactionId"] = "W2-1",
                ["transferToEmp"] = "2001",
                ["transferToLocation"] = "3001",
                ["assetTransferRequests"] = new JArray
                {
                    new JObject { ["assetId"] = "7002", ["ScanCode"] = "AT-0002" },
                    new JObject { ["assetId"] = "7101", ["ScanCode"] = "COM-SCREW-6", ["assetItemTransferRequests"] = new JArray { new JObject { ["transferFromLocation"] = "3002", ["measuredQty"] = "3" } } }
                }
            };
            var sent = await http.PutAsync("mobile/transfer", new StringContent(transfer.ToString(), Encoding.UTF8, "application/json"));
            Assert.Equal("SUCCESS", (string)JObject.Parse(await sent.Content.ReadAsStringAsync())["response"]["result"]["transferStatus"]);
        }

        [Fact]
        public async Task SawFromWorker2IsConfirmedByATap()
        {
            // Once the sign-in's sync has brought the deliveries.
            Assert.True(await Until(() => Db.GetDistinctLocationIDsForConfirmDelivery().Count == 1, 20));
            await TapWhenShown("Confirm delivery");

            // The screws come as the 3 sent, the saw as one asset.
            Assert.True(await Until(() => Find("AT-0002 / SN-CS2-9") != null));
            Assert.NotNull(Find("Quantity: 3"));
            Tap("AT-0002 / SN-CS2-9");

            Assert.True(await Until(() => Store.All("confirmedDeliveries").Count == 1));
            Assert.Equal("2001", (string)Store.Find("confirmedDeliveries", "assetId", "7002")["confirmedBy"]);
            Assert.Equal("2001", (string)Store.Find("assets", "assetId", "7002")["confirmedBy"]);
            Assert.Equal("7101", (string)Store.All("pendingDeliveries").Single()["assetId"]);
            Assert.True(await Until(() => Find("AT-0002 / SN-CS2-9") == null));
        }
    }
}
