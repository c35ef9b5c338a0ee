using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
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
        public async Task TwoTagsAreUploadedWithThePhonesPositionBeforeTheCycleCompletes()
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
                PhoneStandIn.RadioReports(PhoneStandIn.TwoTagsAndABrokenOne());
                PhoneStandIn.PhoneIsAt(48.1, 11.5);
                var log = new Written();
                IoCContainer.RegisterFileLogger(log);
                // The server's answer is not known yet.
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", 1L);
                Plugin.ActiveTracking.Utility.LocalBasToggleStatus = BasToggleStatus.UNKNOWN;

                await PhoneStandIn.NextCycle(() => CrossBackgroundScanner.Current.StartBackgroundScanning(service, service, PhoneStandIn.OnTrack));

                // The cycle completes once its upload is done: its summary logs the server's answer.
                Assert.Contains(log.Lines, l => l.StartsWith("ScanSummary ") && l.Contains(",ON,"));
                var messages = ServerApp.StoreOf(app).All("iotMessages");
                var located = messages.Single(m => (string)m["topic"] == "tags/ontrack/${ID}/geolocation");
                Assert.Equal(new[] { "TID-2145807-16909060", "TID-2145807-16909061" }, located["ids"].Select(i => (string)i["id"]).OrderBy(i => i));
                Assert.Equal(48.1, (double)located["payload"]["latitude"]);
                Assert.Equal(11.5, (double)located["payload"]["longitude"]);
                Assert.Equal(2, messages.Count(m => (string)m["topic"] == "tags/ontrack/${ID}/ontrackdata"));
                Assert.Equal(0, StorageManager.Current.NetworkBufferBacklogSize());
            }
            finally
            {
                BackgroundScanner.RegisterRequiredServices();
                await app.StopAsync();
            }
        }

        /// <summary>A scan summary log past its size limit keeps its newer half under a header line of its own.</summary>
        [Fact]
        public async Task FullScanSummaryLogKeepsItsHeaderOnALineOfItsOwn()
        {
            await PhoneStandIn.WaitForDatabase();
            // The logger keeps the folder of the phone it first wrote for.
            var folder = (string)typeof(FileLogger).GetField("path", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FileLogger.Instance);
            var file = Path.Combine(folder, "ScanSummary.csv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, new[] { "ScanStartTime" }.Concat(Enumerable.Range(0, 1100).Select(i => "old " + i + new string(',', 1000))));
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5);
            try
            {
                await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);

                var lines = File.ReadAllLines(file);
                Assert.StartsWith("ScanStartTime,", lines[0]);
                Assert.DoesNotContain("old", lines[0]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>The plug-in's log files, as lines "file line".</summary>
        class Written : IFileLogger
        {
            public readonly List<string> Lines = new List<string>();

            public void WriteToFile(string fileName, string fileHeader, string stringtoWrite)
            {
                lock (Lines)
                    Lines.Add(fileName + " " + stringtoWrite);
            }

            public void DeleteLogFiles()
            {
            }
        }

        [Fact]
        public async Task BluetoothOffFaultsTheCycleAndLeavesNothingToUpload()
        {
            await PhoneStandIn.WaitForDatabase();
            await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5);
            Android.Bluetooth.BluetoothAdapter.DefaultAdapter.Disable();
            try
            {
                var summary = await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);

                Assert.Contains("FAULTED_BLE_OFF", summary.ErrorMessage);
                Assert.Equal(0, StorageManager.Current.NetworkBufferBacklogSize());
            }
            finally
            {
                Android.Bluetooth.BluetoothAdapter.DefaultAdapter.Enable();
            }
        }

        [Fact]
        public async Task WatchdogJobAndGeofenceExitEachRunACycle()
        {
            await PhoneStandIn.WaitForDatabase();
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5);
            // The first cycle draws the geofence around the phone.
            await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);
            // Cycles may follow each other closely.
            var configuration = PhoneStandIn.QuickCycle();
            configuration.ScanCycleTimeSeconds = 10;
            try
            {
                // The system runs the watchdog's job when the last cycle is older than the watchdog's period.
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", 1L);
                var byWatchdog = await PhoneStandIn.NextCycle(() => new Watchdog().OnStartJob(new Android.App.Job.JobParameters(11335)), configuration);
                Assert.StartsWith("Watchdog", byWatchdog.AdditionalInfo);

                // 11 km north: the phone leaves the geofence.
                var byExit = await PhoneStandIn.NextCycle(() => PhoneStandIn.PhoneIsAt(48.2, 11.5), configuration);
                Assert.StartsWith("LocationUpdate", byExit.AdditionalInfo);
            }
            finally
            {
                // Back where the other tests put the phone, with no cycle poked by leaving this fence.
                CrossBackgroundScanner.Current.StopBackgroundScanning();
                PhoneStandIn.PhoneIsAt(48.1, 11.5);
                await Task.Delay(1500);
            }
        }

        [Fact]
        public async Task ForcedCycleKeepsTheBufferOfTheCycleBefore()
        {
            await PhoneStandIn.WaitForDatabase();
            await CrossBackgroundScanner.Current.DeleteAllNetworkBuffers();
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza());
            PhoneStandIn.PhoneIsAt(48.1, 11.5);
            // Nothing can be uploaded, so the first cycle's buffer stays.
            await PhoneStandIn.RunScanCycle(Unreachable, Unreachable, PhoneStandIn.OnTrack);

            var forced = await PhoneStandIn.NextCycle(() => CrossBackgroundScanner.Current.Poke(PokeType.Force));

            Assert.StartsWith("Force", forced.AdditionalInfo);
            Assert.Equal(2, StorageManager.Current.NetworkBufferBacklogSize());
        }

        [Fact]
        public async Task CycleForceTerminatedByTheNextLeavesTheNextItsScanAndSummary()
        {
            await PhoneStandIn.WaitForDatabase();
            // Each scan hears the tag a second after it starts.
            PhoneStandIn.RadioReports(PhoneStandIn.Elteza(afterMs: 1000));
            PhoneStandIn.PhoneIsAt(48.1, 11.5);
            var completed = new List<ScanCycleSummary>();
            ScanCycleSummary.ScanCycleCompletionEventHandler handler = summary => { lock (completed) completed.Add(summary); };
            // The first cycle's scan lasts a minute, so it is still running when the next cycle is due.
            var stuck = PhoneStandIn.QuickCycle();
            stuck.BLEScanConfiguration.ScanDurationSeconds = 60;
            CrossBackgroundScanner.Current.SetBackgroundScanConfiguration(stuck, handler);
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", 1L);
            Plugin.ActiveTracking.Utility.LocalBasToggleStatus = BasToggleStatus.ON;
            CrossBackgroundScanner.Current.StartBackgroundScanning(Unreachable, Unreachable, PhoneStandIn.OnTrack);
            await Task.Delay(1500);

            // The next cycle, a second later, is due.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", 1L);
            CrossBackgroundScanner.Current.SetBackgroundScanConfiguration(PhoneStandIn.QuickCycle(), handler);
            CrossBackgroundScanner.Current.Poke();
            for (int i = 0; i < 100 && completed.Count < 2; i++)
                await Task.Delay(100);
            await Task.Delay(200);

            Assert.Equal(2, completed.Count);
            Assert.Contains("FORCETERMINATED", completed[0].AdditionalInfo);
            Assert.NotEqual(completed[0].ScanCycleId, completed[1].ScanCycleId);
            Assert.DoesNotContain("FORCETERMINATED", completed[1].AdditionalInfo);
            // The next cycle scanned to its end.
            Assert.Single(completed[1].ScannedTagsList);
        }

        [Fact]
        public async Task StickyNotificationShowsWhileScanningRuns()
        {
            await PhoneStandIn.WaitForDatabase();
            var notifications = (Android.App.NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
            // A cycle ran just now, so starting begins none.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", DateTimeUtility.GetCurrentUTCTimeStampSeconds());

            CrossBackgroundScanner.Current.StartBackgroundScanning(Unreachable, Unreachable, PhoneStandIn.OnTrack);
            Assert.True(await Shown(notifications, true));

            CrossBackgroundScanner.Current.StopBackgroundScanning();
            Assert.True(await Shown(notifications, false));
        }

        /// <summary>Waits until the sticky notification is shown, or gone; the phone starts and stops services on its UI thread.</summary>
        static async Task<bool> Shown(Android.App.NotificationManager notifications, bool shown)
        {
            for (int i = 0; i < 50 && notifications.Posted.ContainsKey(Plugin.ActiveTracking.Constants.SERVICE_RUNNING_NOTIFICATION_ID) != shown; i++)
                await Task.Delay(100);
            return notifications.Posted.ContainsKey(Plugin.ActiveTracking.Constants.SERVICE_RUNNING_NOTIFICATION_ID) == shown;
        }
    }
}
