// Stands in for Plugin.BLE (namespace Plugin.BLE.Abstractions.Contracts): the contracts of the radio stand-in
// in Plugin.BLE.cs.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState
    {
        Unknown,
        Unavailable,
        Unauthorized,
        TurningOn,
        On,
        TurningOff,
        Off
    }

    public enum ScanMode
    {
        Passive,
        LowPower,
        Balanced,
        LowLatency
    }

    public interface IBluetoothLE
    {
        event EventHandler<BluetoothStateChangedArgs> StateChanged;

        BluetoothState State { get; }

        bool IsAvailable { get; }

        bool IsOn { get; }

        IAdapter Adapter { get; }
    }

    public interface IDevice
    {
        Guid Id { get; }

        string Name { get; }

        int Rssi { get; }

        IList<AdvertisementRecord> AdvertisementRecords { get; }
    }

    public interface IAdapter
    {
        event EventHandler<DeviceEventArgs> DeviceDiscovered;

        event EventHandler ScanTimeoutElapsed;

        bool IsScanning { get; }

        /// <summary>Milliseconds a scan lasts before ScanTimeoutElapsed.</summary>
        int ScanTimeout { get; set; }

        ScanMode ScanMode { get; set; }

        /// <summary>Completes when the scan ends, by timeout or by StopScanningForDevicesAsync.</summary>
        Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken));

        Task StopScanningForDevicesAsync();
    }
}
