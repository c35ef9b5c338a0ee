/*
 * Exercises the BLE tag activation view model by loading it with a flow type and then publishing a
 * tag-detected message on the shared messenger, as if a tag had answered. The screen listens for
 * that message, so each test unsubscribes in a finally block. Otherwise a screen left listening
 * would react to messages published by later tests in the same collection. Results are read from
 * the server's recorded tagStatusChanges or from the phone's DBBLETagStatus table. The walkthrough
 * test follows navigation through Next and Shown.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class BLETagTests : AssetJobs
    {
        /// <summary>The activation screen with tech1's user row as the login screen stores it.</summary>
        BLETagActivationViewModel ActivationScreen()
        {
            // The user row supplies employee id "2001", which the sent status change is expected
            // to carry as userId.
            Mvx.Resolve<IDBManagerService>().Insert(new DBUsers { EmployeeID = "2001", UserName = "tech1" });
            return Load<BLETagActivationViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Activate });
        }

        /// <summary>
        /// Every message carries serial BT-0001 with FFE "12"; only the status number differs
        /// between tests.
        /// </summary>
        static void TagAnswers(int status) => Mvx.Resolve<IMvxMessenger>().Publish(
            new BLETagDetectedMessage(new object(), "tag", status, new BLETagInfo { SerialNumber = "BT-0001", FFE = "12", VFE = "1" }));

        [Fact]
        public async Task ActivatedTagStatusIsSentToTheServer()
        {
            var screen = ActivationScreen();
            try
            {
                TagAnswers(301);

                // Sending happens in the background, so wait for a row before calling Single,
                // which would throw on an empty collection.
                Assert.True(await Until(() => Store.All("tagStatusChanges").Any()));
                var change = Store.All("tagStatusChanges").Single();
                Assert.Equal("BT-0001", change.Value<string>("bleTagId"));
                Assert.Equal("A", change.Value<string>("status"));
                // The external id joins the FFE and the serial: "12" and "BT-0001" give
                // "TID-12-BT-0001".
                Assert.Equal("TID-12-BT-0001", change.Value<string>("externalId"));
                Assert.Equal("2001", change.Value<string>("userId"));
            }
            finally
            {
                screen.UnsubscribeForBLETagDetectedMessage();
            }
        }

        [Fact]
        public async Task OfflineDeactivationIsKeptOnThePhone()
        {
            var screen = ActivationScreen();
            try
            {
                // Switched off before the tag answers, so the change is expected in the local
                // table and not among the server's rows.
                Network.Off = true;
                TagAnswers(303);

                var db = Mvx.Resolve<IDBManagerService>();
                Assert.True(await Until(() => db.GetRecordsCount<DBBLETagStatus>(null, null, null) == 1));
                Assert.Empty(Store.All("tagStatusChanges"));
            }
            finally
            {
                screen.UnsubscribeForBLETagDetectedMessage();
            }
        }

        [Fact]
        public void WalkthroughFromActivationReturnsWithTheSameAssetAndFlow()
        {
            const string Asset = "{\"ScanCode\":\"BT-0001\"}";
            // As the replace-tag screen opens it.
            var screen = Load<BLETagActivationViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Replace, actions = "{}", assetDetails = Asset, idSelectionFor = IdSelectionFor.ALTERNATE_CODE, skipWorkflow = true });
            BLETagActivationViewModel again = null;
            try
            {
                screen.ActivationWalkthroughCommand.Execute(null);
                var walkthrough = Next<BLETagActivateWalkthroughViewModel>();
                // Five Next taps step past the walkthrough's pages, after which the activation
                // screen is shown again.
                for (var page = 0; page < 5; page++)
                    walkthrough.NextButtonCommand.Execute(null);
                again = Next<BLETagActivationViewModel>();

                Assert.Equal(Asset, again.AssetDetails);
                Assert.True(again._skipWorkflow);
                Assert.Equal(nameof(IdSelectionFor.ALTERNATE_CODE), Shown.Last(typeof(BLETagActivationViewModel)).ParameterValues["idSelectionFor"]);
            }
            finally
            {
                screen.UnsubscribeForBLETagDetectedMessage();
                // Null-conditional because an assertion or navigation can fail before the second
                // screen is loaded.
                again?.UnsubscribeForBLETagDetectedMessage();
            }
        }
    }
}
