/*
 * Runs short foreground BLE scans over simulated advertisements and checks which ones become tags.
 * Manufacturer data parses into Brimeto and Milwaukee tags, an Elteza tag of another service is
 * dropped, and a tag kind not listed for the app is ignored. A recording handler gathers each tag
 * the scanner reports and signals when the cycle completes, and the Scan helper waits on that
 * signal before handing back a copy of the tags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.ActiveTracking;
using Xunit;

namespace OnTrack.Tests.ActiveTracking
{
    [Collection("ActiveTracking")]
    public class TagScanTests
    {
        class Handler : IBLEScanResultHandler
        {
            public readonly List<BLETag> Tags = new List<BLETag>();
            /// <summary>
            /// TrySetResult is used so a second completion call does nothing instead of throwing.
            /// </summary>
            public readonly TaskCompletionSource<bool> Completed = new TaskCompletionSource<bool>();

            public void BLEScanCycleStarted(long scanCycleId)
            {
            }

            public void BLETagScanUpdate(long scanCycleId, BLETag tag)
            {
                // Scanner callbacks may arrive on other threads while Scan copies the list, so
                // both sides lock on it.
                lock (Tags)
                    Tags.Add(tag);
            }

            public void BLEScanCycleCompleted(long scanCycleId, List<BLETag> tagsList, HandlerCompletionStatus completionStatus = HandlerCompletionStatus.NORMAL)
            {
                Completed.TrySetResult(true);
            }
        }

        /// <summary>
        /// A foreground scan for the app's tag kinds, as the app's tag search screen starts it.
        /// </summary>
        static async Task<List<BLETag>> Scan(string appId, params string[] parsers)
        {
            // Services are registered and the app id is set before the scan, and the configuration
            // lists only the given parsers for that app id.
            PhoneStandIn.RegisterServices();
            Plugin.ActiveTracking.Utility.AppId = appId;
            var configuration = new ForegroundBLEScanConfiguration
            {
                ScanDurationSeconds = 1,
                SupportedTagTypes = new[] { new BaseBLEScanConfiguration.SupportedTagType { AppId = appId, SupportedTagParsers = parsers } }
            };
            var handler = new Handler();
            await BLEScanner.Current.RestartBLEScanAsync(1500, configuration, handler);
            // Fails the test with "scan did not end" if the handler's completion has not come
            // within 10 seconds.
            Assert.True(await Task.WhenAny(handler.Completed.Task, Task.Delay(10000)) == handler.Completed.Task, "scan did not end");
            // Gives tag updates still in flight 300 ms to land before the list is copied.
            await Task.Delay(300);
            // Returns a copy taken under the lock, so later callbacks cannot change what the test
            // inspects.
            lock (handler.Tags)
                return handler.Tags.ToList();
        }

        [Fact]
        public async Task BrimetoAndMilwaukeeAdvertisementsAreParsedIntoTags()
        {
            PhoneStandIn.RadioReports(
                PhoneStandIn.Advertisement("BB:00:00:00:00:01", -70, ("ManufacturerSpecificData", PhoneStandIn.BrimetoData)),
                PhoneStandIn.Advertisement("CC:00:00:00:00:01", -75, ("ManufacturerSpecificData", PhoneStandIn.MilwaukeeData)));

            var tags = await Scan(PhoneStandIn.AllTrak, "Brimeto", "Milwaukee");

            // Assert.Single with a predicate returns the one matching tag, and IsType casts it for
            // the field checks.
            var brimeto = Assert.IsType<BrimetoTag>(Assert.Single(tags, t => t is BrimetoTag));
            Assert.Equal("0x0102030405060708090A0B0C", brimeto.SerialNumber);
            var milwaukee = Assert.IsType<MilwaukeeTag>(Assert.Single(tags, t => t is MilwaukeeTag));
            Assert.Equal("0x01020A0B0C", milwaukee.SerialNumber);
            Assert.Equal(80, milwaukee.BatteryLevel);
        }

        [Fact]
        public async Task EltezaAdvertisementOfAnotherServiceIsDropped()
        {
            // Same tag, but its FFE field is not the ON!Track service (2145807).
            var otherService = PhoneStandIn.EltezaData.Replace("0fbe20", "0fbe21");
            PhoneStandIn.RadioReports(PhoneStandIn.Advertisement("AA:00:00:00:00:02", -60, ("UuidsComplete16Bit", "0118"), ("ManufacturerSpecificData", otherService)));

            // The scan runs with the Elteza parser, yet no tag comes back because the service
            // field does not match.
            Assert.Empty(await Scan(PhoneStandIn.OnTrack, "Elteza"));
        }

        [Fact]
        public async Task TagKindNotListedForTheAppIsIgnored()
        {
            PhoneStandIn.RadioReports(PhoneStandIn.Advertisement("CC:00:00:00:00:02", -75, ("ManufacturerSpecificData", PhoneStandIn.MilwaukeeData)));

            // The advertisement carries Milwaukee data, but only the Brimeto parser is listed for
            // the app, so no tag results.
            Assert.Empty(await Scan(PhoneStandIn.AllTrak, "Brimeto"));
        }
    }
}
