using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Gms.Location;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Plugin.ActiveTracking;
using Plugin.BLE;
using Xunit;

namespace OnTrack.Tests.ActiveTracking
{
    /// <summary>
    /// The tests here share the plug-in's process-wide state (settings, database, scanners), so they run one at a time.
    /// </summary>
    [CollectionDefinition("ActiveTracking", DisableParallelization = true)]
    public class ActiveTrackingCollection
    {
    }

    /// <summary>
    /// Test input on the phone stand-ins: advertisements the radio reports, the phone's position, and the
    /// plug-in's services registered as the app's start registers them.
    /// </summary>
    static class PhoneStandIn
    {
        public const string OnTrack = "3b5d1b86";
        public const string AllTrak = "7b50d059";

        // Elteza: company 780 (0C 03), serial 0x01020304, FFE 2145807 (0F BE 20), app id 7, 22 degrees, 3.25 V, 300 s duty cycle.
        public const string EltezaData = "0c03" + "aa" + "010203" + "04030201" + "0fbe20" + "07" + "16" + "68" + "85" + "04" + "09" + "c5";
        // Brimeto: company 1021 (FD 03), serial 0102030405060708090A0B0C.
        public const string BrimetoData = "fd03" + "0102030405060708090a0b0c" + "07" + "17" + "7f" + "85" + "04" + "09" + "c5";
        // Milwaukee: company 25857 (01 65), serial 01020A0B0C, battery 80.
        public const string MilwaukeeData = "0165" + "01020a0b0c" + "50";

        static readonly object started = new object();
        static bool servicesRegistered;

        public static void RegisterServices()
        {
            // The app's messenger, to which the BLE helper publishes what it parses and the Bluetooth state.
            if (!Mvx.CanResolve<IMvxMessenger>())
                Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            lock (started)
            {
                if (!servicesRegistered)
                {
                    // The phone has started the app's process.
                    if (Android.App.Application.Context == null)
                        Android.App.AndroidHost.Start<Android.App.Application>();
                    BackgroundScanner.RegisterRequiredServices();
                    servicesRegistered = true;
                }
            }
        }

        /// <summary>
        /// Waits for the plug-in's database, which opens in the background.
        /// </summary>
        public static async Task WaitForDatabase()
        {
            RegisterServices();
            for (int i = 0; i < 100 && BacklogSize() < 0; i++)
            {
                await Task.Delay(50);
            }
            Assert.True(StorageManager.Current.NetworkBufferBacklogSize() >= 0, "database did not open");
        }

        static int BacklogSize()
        {
            try
            {
                return StorageManager.Current.NetworkBufferBacklogSize();
            }
            catch (SQLite.Net.SQLiteException)
            {
                // The connection is open but its table is still being made.
                return -1;
            }
        }

        public static string Advertisement(string id, int rssi, params (string type, string hex)[] records) => Advertisement(id, rssi, 0, records);

        /// <summary>An advertisement heard afterMs into the scan.</summary>
        public static string Advertisement(string id, int rssi, int afterMs, params (string type, string hex)[] records)
        {
            return "{\"id\":\"" + id + "\",\"name\":\"tag\",\"rssi\":" + rssi + ",\"afterMs\":" + afterMs + ",\"records\":[" +
                string.Join(",", records.Select(r => "{\"type\":\"" + r.type + "\",\"data\":\"" + r.hex + "\"}")) + "]}";
        }

        public static string Elteza(string id = "AA:00:00:00:00:01", int rssi = -60, string data = EltezaData, int afterMs = 0)
        {
            // Elteza tags advertise the service 0x1801, which the plug-in's scan filters on.
            return Advertisement(id, rssi, afterMs, ("UuidsComplete16Bit", "0118"), ("ManufacturerSpecificData", data));
        }

        /// <summary>
        /// The phone's two tags: serial 16909060 (-60 dBm, heard after a second) and 16909061 (-75 dBm, heard first), and a
        /// third advertisement whose record is cut short.
        /// </summary>
        public static string[] TwoTagsAndABrokenOne() => new[]
        {
            Elteza("AA:00:00:00:00:02", -75, EltezaData.Replace("04030201", "05030201")),
            Elteza(afterMs: 1000),
            Elteza("AA:00:00:00:00:03", -50, "0c03aa0102")
        };

        /// <summary>
        /// Lists the advertisements the radio stand-in reports at the next scan.
        /// </summary>
        public static void RadioReports(params string[] advertisements)
        {
            var file = Path.Combine(Path.GetTempPath(), "ontrack-ads-" + Guid.NewGuid().ToString("N") + ".jsonl");
            File.WriteAllLines(file, advertisements);
            CrossBluetoothLE.AdvertisementsFile = file;
        }

        /// <summary>
        /// Puts the phone at a position, fixed ageSeconds ago.
        /// </summary>
        public static void PhoneIsAt(double latitude, double longitude, int ageSeconds = 0)
        {
            var location = new Android.Locations.Location("fused")
            {
                Latitude = latitude,
                Longitude = longitude,
                Accuracy = 12,
                Time = DateTimeOffset.UtcNow.AddSeconds(-ageSeconds).ToUnixTimeMilliseconds(),
                ElapsedRealtimeNanos = Android.OS.SystemClock.ElapsedRealtimeNanos() - ageSeconds * 1000000000L
            };
            LocationServices.FusedLocationApi.SetMockMode(null, true).Wait();
            LocationServices.FusedLocationApi.SetMockLocation(null, location).Wait();
        }

        /// <summary>
        /// A short scan cycle configuration: 2 s of BLE scan, 5 s location timeout.
        /// </summary>
        public static BackgroundScannerConfiguration QuickCycle()
        {
            var configuration = new BackgroundScannerConfiguration();
            configuration.BLEScanConfiguration.ScanDurationSeconds = 2;
            configuration.LocationScanConfiguration.TimeoutSeconds = 5;
            return configuration;
        }

        /// <summary>
        /// Starts background scanning as the app does and waits for the scan cycle to complete.
        /// </summary>
        public static Task<ScanCycleSummary> RunScanCycle(string cirrusBaseURL, string iotBaseURL, string appId)
        {
            // The last cycle is long past, so the start's poke begins a new one.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ScanCycleTimestampKey", 1L);
            Plugin.ActiveTracking.Utility.LocalBasToggleStatus = BasToggleStatus.ON;
            return NextCycle(() => CrossBackgroundScanner.Current.StartBackgroundScanning(cirrusBaseURL, iotBaseURL, appId));
        }

        /// <summary>
        /// Waits for the scan cycle that poke begins (a short one unless a configuration is given).
        /// </summary>
        public static async Task<ScanCycleSummary> NextCycle(System.Action poke, BackgroundScannerConfiguration configuration = null)
        {
            var completed = new TaskCompletionSource<ScanCycleSummary>();
            CrossBackgroundScanner.Current.SetBackgroundScanConfiguration(configuration ?? QuickCycle(), summary => completed.TrySetResult(summary));
            poke();
            var finished = await Task.WhenAny(completed.Task, Task.Delay(30000));
            Assert.True(finished == completed.Task, "scan cycle did not complete");
            // The cycle's task ends just after its completion handler; a poke before that finds it running.
            await Task.Delay(200);
            return completed.Task.Result;
        }
    }
}
