/*
 * Seeds a delivery on the server as worker2 through the public token and transfer endpoints before
 * the app signs in. The test then confirms the saw from the phone and checks that only the saw was
 * confirmed, while the screws stay pending.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OnTrack.Tests.Start;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Transfer
{
    public class ConfirmDeliveryScreenTests : TransferScreens
    {
        /// <summary>worker2, on the server, sends the circular saw and 3 of the jobsite's screws to tech1 at the main warehouse.</summary>
        protected override async Task BeforeSignIn(string baseUrl)
        {
            using var http = new HttpClient { BaseAddress = new System.Uri(baseUrl + "cirrusapi/service/") };
            // The Basic header is used only for the token request; it is replaced by the Bearer
            // token below.
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(Encoding.ASCII.GetBytes("testkey:")));
            // A password grant for worker2 returns JSON whose access_token authorizes the transfer
            // call.
            var signIn = await http.PostAsync("token", new FormUrlEncodedContent(new Dictionary<string, string>
                { ["grant_type"] = "password", ["scope"] = "PRODUCTION", ["username"] = "worker2", ["password"] = "OnTrack#2" }));
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)JObject.Parse(await signIn.Content.ReadAsStringAsync())["access_token"]);
            // The saw is sent as a whole asset, and the screws as an item transfer of 3 taken from
            // location 3002, both going to employee 2001 at 3001.
            var transfer = new JObject
            {
                ["transferToEmp"] = "2001",
                ["transferToLocation"] = "3001",
                ["assetTransferRequests"] = new JArray
                {
                    new JObject { ["assetId"] = "7002", ["ScanCode"] = "AT-0002" },
                    new JObject { ["assetId"] = "7101", ["ScanCode"] = "COM-SCREW-6", ["assetItemTransferRequests"] = new JArray { new JObject { ["transferFromLocation"] = "3002", ["measuredQty"] = "3" } } }
                }
            };
            var sent = await http.PutAsync("mobile/transfer", new StringContent(transfer.ToString(), Encoding.UTF8, "application/json"));
            // Setup stops here unless the server reports SUCCESS, so a failed seed does not show
            // up later as a screen failure.
            Assert.Equal("SUCCESS", (string)JObject.Parse(await sent.Content.ReadAsStringAsync())["response"]["result"]["transferStatus"]);
        }

        [Fact]
        public void SawFromWorker2IsConfirmedByATap()
        {
            // Once the sign-in's sync has brought the deliveries.
            Assert.True(Phone.Until(() => Db.GetDistinctLocationIDsForConfirmDelivery().Count == 1));
            Phone.Tap(Id.title, AppResources.confirm_delivery);

            // The screws come as the 3 sent, the saw as one asset.
            Sees("AT-0002 / SN-CS2-9");
            Sees(AppResources.quantity + ": 3");
            // Tapping the saw's row confirms it.
            Phone.Tap("AT-0002 / SN-CS2-9");

            Assert.True(Phone.Until(() => Store.All("confirmedDeliveries").Count == 1));
            Assert.Equal("2001", (string)Store.Find("confirmedDeliveries", "assetId", "7002")["confirmedBy"]);
            // The confirming employee is written both to the delivery record and to the asset
            // itself.
            Assert.Equal("2001", (string)Store.Find("assets", "assetId", "7002")["confirmedBy"]);
            // The screws were not tapped, so they are the one delivery still pending.
            Assert.Equal("7101", (string)Store.All("pendingDeliveries").Single()["assetId"]);
        }
    }
}
