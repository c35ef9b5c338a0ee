/*
 * Holds one Bluetooth LE scan result: the discovered device together with the signal strength
 * reported for it.
 */
using Android.Bluetooth;

namespace OnTrack.Droid.Readers.BLE
{
    public class BLEDeviceInfo
    {
        public BluetoothDevice BTdevice { get; set; }

        public int Rssi { get; set; }

        public BLEDeviceInfo(BluetoothDevice device, int rssi)
        {
            BTdevice = device;
            Rssi = rssi;
        }
    }
}
