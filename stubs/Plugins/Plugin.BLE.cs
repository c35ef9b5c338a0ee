// Stands in for Plugin.BLE (namespace Plugin.BLE): a plain stand-in of the phone's Bluetooth LE radio.
// There is no radio here. The stand-in's state is a settable property (StateChanged fires on change); it follows the
// phone's Bluetooth adapter (Android.Bluetooth) through the adapter's state broadcast, as the plug-in does on Android,
// and starts as the adapter is (on, else the state $ONTRACK_BLE_STATE names, e.g. "Off" or "Unavailable"). A scan reports the advertisements listed in the
// file that CrossBluetoothLE.AdvertisementsFile names (default $ONTRACK_BLE_ADVERTISEMENTS), read anew at each
// scan start, so a scan runs on made input. The file holds one JSON object per line ('#' lines and blank lines
// are skipped):
//   {"id":"AA:BB:CC:DD:EE:FF","name":"tag 1","rssi":-60,"afterMs":0,
//    "records":[{"type":"ManufacturerSpecificData","data":"0c03..."}]}
// id is a Guid or a MAC address (read as 00000000-0000-0000-0000-aabbccddeeff); type is a record type name
// or its number (255); data is hex; afterMs (optional) is when in the scan the device is reported. A scan ends at the
// adapter's ScanTimeout (ms); a negative one scans until stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        static readonly Lazy<BluetoothLERadio> radio = new Lazy<BluetoothLERadio>(() => new BluetoothLERadio());

        public static string AdvertisementsFile { get; set; } = Environment.GetEnvironmentVariable("ONTRACK_BLE_ADVERTISEMENTS");

        public static IBluetoothLE Current => radio.Value;

        /// <summary>The stand-in itself, to switch its state.</summary>
        public static BluetoothLERadio Radio => radio.Value;
    }

    public class BluetoothLERadio : IBluetoothLE
    {
        BluetoothState state;

        internal BluetoothLERadio()
        {
            BluetoothState initial;
            state = Android.Bluetooth.BluetoothAdapter.DefaultAdapter.IsEnabled ? BluetoothState.On
                : Enum.TryParse(Environment.GetEnvironmentVariable("ONTRACK_BLE_STATE"), true, out initial) ? initial : BluetoothState.Off;
            Adapter = new RadioAdapter(this);
            Android.App.AndroidHost.RegisterReceiver(new AdapterStateReceiver(this), new Android.Content.IntentFilter(Android.Bluetooth.BluetoothAdapter.ActionStateChanged));
        }

        /// <summary>
        /// The adapter's state broadcast, taken up as the radio's state.
        /// </summary>
        class AdapterStateReceiver : Android.Content.BroadcastReceiver
        {
            readonly BluetoothLERadio radio;

            internal AdapterStateReceiver(BluetoothLERadio radio)
            {
                this.radio = radio;
            }

            public override void OnReceive(Android.Content.Context context, Android.Content.Intent intent)
            {
                switch ((Android.Bluetooth.State)intent.GetIntExtra(Android.Bluetooth.BluetoothAdapter.ExtraState, -1))
                {
                    case Android.Bluetooth.State.On: radio.State = BluetoothState.On; break;
                    case Android.Bluetooth.State.Off: radio.State = BluetoothState.Off; break;
                    case Android.Bluetooth.State.TurningOn: radio.State = BluetoothState.TurningOn; break;
                    case Android.Bluetooth.State.TurningOff: radio.State = BluetoothState.TurningOff; break;
                }
            }
        }

        public event EventHandler<BluetoothStateChangedArgs> StateChanged;

        public BluetoothState State
        {
            get { return state; }
            set
            {
                var old = state;
                if (old == value)
                {
                    return;
                }
                state = value;
                StateChanged?.Invoke(this, new BluetoothStateChangedArgs(old, value));
            }
        }

        public bool IsAvailable => State != BluetoothState.Unavailable;

        public bool IsOn => State == BluetoothState.On;

        public IAdapter Adapter { get; private set; }
    }

    class RadioAdapter : IAdapter
    {
        readonly BluetoothLERadio radio;
        CancellationTokenSource scan;

        internal RadioAdapter(BluetoothLERadio radio)
        {
            this.radio = radio;
        }

        public event EventHandler<DeviceEventArgs> DeviceDiscovered;

        public event EventHandler ScanTimeoutElapsed;

        public bool IsScanning { get; private set; }

        public int ScanTimeout { get; set; } = 10000;

        public ScanMode ScanMode { get; set; } = ScanMode.LowPower;

        public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (IsScanning)
            {
                return;
            }
            IsScanning = true;
            var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            scan = cts;
            var started = DateTime.UtcNow;
            try
            {
                await Task.Yield();
                var seen = new HashSet<Guid>();
                foreach (var entry in radio.IsOn ? ReadAdvertisements() : new List<ListedDevice>())
                {
                    var wait = started.AddMilliseconds(entry.AfterMs) - DateTime.UtcNow;
                    if (ScanTimeout >= 0 && entry.AfterMs >= ScanTimeout)
                    {
                        continue;
                    }
                    if (wait > TimeSpan.Zero)
                    {
                        await Task.Delay(wait, cts.Token);
                    }
                    cts.Token.ThrowIfCancellationRequested();
                    var device = entry.ToDevice();
                    if (!Advertises(device, serviceUuids) || (deviceFilter != null && !deviceFilter(device)))
                    {
                        continue;
                    }
                    if (seen.Add(device.Id) || allowDuplicatesKey)
                    {
                        DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = device });
                    }
                }
                // A negative timeout scans until stopped.
                if (ScanTimeout < 0)
                {
                    await Task.Delay(Timeout.Infinite, cts.Token);
                }
                var left = started.AddMilliseconds(ScanTimeout) - DateTime.UtcNow;
                if (left > TimeSpan.Zero)
                {
                    await Task.Delay(left, cts.Token);
                }
                IsScanning = false;
                ScanTimeoutElapsed?.Invoke(this, EventArgs.Empty);
            }
            catch (OperationCanceledException)
            {
                // Stopped, or the caller's token was cancelled; a stop has already cleared the flag.
                if (scan == cts)
                {
                    IsScanning = false;
                }
            }
            finally
            {
                if (scan == cts)
                {
                    scan = null;
                }
                cts.Dispose();
            }
        }

        public Task StopScanningForDevicesAsync()
        {
            var cts = scan;
            scan = null;
            IsScanning = false;
            cts?.Cancel();
            return Task.CompletedTask;
        }

        static List<ListedDevice> ReadAdvertisements()
        {
            var file = CrossBluetoothLE.AdvertisementsFile;
            var list = new List<ListedDevice>();
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return list;
            }
            foreach (var line in File.ReadAllLines(file))
            {
                var text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                list.Add(JsonConvert.DeserializeObject<ListedDevice>(text));
            }
            return list;
        }

        /// <summary>
        /// With service UUIDs asked for, a device passes only when one of its UUID-list records names one of them
        /// (16- and 32-bit UUIDs on the Bluetooth base UUID, all little-endian as sent over the air).
        /// </summary>
        static bool Advertises(IDevice device, Guid[] serviceUuids)
        {
            if (serviceUuids == null || serviceUuids.Length == 0)
            {
                return true;
            }
            var advertised = new List<Guid>();
            foreach (var record in device.AdvertisementRecords)
            {
                int size;
                switch (record.Type)
                {
                    case AdvertisementRecordType.UuidsIncomplete16Bit:
                    case AdvertisementRecordType.UuidsComplete16Bit: size = 2; break;
                    case AdvertisementRecordType.UuidsIncomplete32Bit:
                    case AdvertisementRecordType.UuidsComplete32Bit: size = 4; break;
                    case AdvertisementRecordType.UuidsIncomplete128Bit:
                    case AdvertisementRecordType.UuidsComplete128Bit: size = 16; break;
                    default: continue;
                }
                for (int i = 0; i + size <= record.Data.Length; i += size)
                {
                    var bytes = record.Data.Skip(i).Take(size).Reverse().ToArray();
                    var hex = string.Concat(bytes.Select(b => b.ToString("x2")));
                    advertised.Add(size == 16 ? Guid.Parse(hex) : Guid.Parse(hex.PadLeft(8, '0') + "-0000-1000-8000-00805f9b34fb"));
                }
            }
            return serviceUuids.Any(advertised.Contains);
        }
    }

    class ListedRecord
    {
        [JsonProperty("type")]
        public AdvertisementRecordType Type { get; set; }

        [JsonProperty("data")]
        public string Data { get; set; }
    }

    class ListedDevice
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("rssi")]
        public int Rssi { get; set; }

        [JsonProperty("afterMs")]
        public int AfterMs { get; set; }

        [JsonProperty("records")]
        public List<ListedRecord> Records { get; set; }

        public IDevice ToDevice()
        {
            Guid id;
            if (!Guid.TryParse(Id, out id))
            {
                var mac = (Id ?? string.Empty).Replace(":", string.Empty).Replace("-", string.Empty).ToLowerInvariant();
                id = Guid.Parse("00000000-0000-0000-0000-" + mac.PadLeft(12, '0'));
            }
            var records = (Records ?? new List<ListedRecord>())
                .Select(r => new AdvertisementRecord(r.Type, Convert.FromHexString((r.Data ?? string.Empty).Replace(" ", string.Empty))))
                .ToList();
            return new ListedAdvertiser(id, Name, Rssi, records);
        }
    }

    class ListedAdvertiser : IDevice
    {
        internal ListedAdvertiser(Guid id, string name, int rssi, IList<AdvertisementRecord> records)
        {
            Id = id;
            Name = name;
            Rssi = rssi;
            AdvertisementRecords = records;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

        public int Rssi { get; private set; }

        public IList<AdvertisementRecord> AdvertisementRecords { get; private set; }
    }
}
