// Stands in for Plugin.BLE (namespace Plugin.BLE.Abstractions.EventArgs): event data of the radio stand-in
// in Plugin.BLE.cs.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class BluetoothStateChangedArgs : System.EventArgs
    {
        public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public BluetoothState OldState { get; private set; }

        public BluetoothState NewState { get; private set; }
    }

    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }
}
