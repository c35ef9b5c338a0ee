// Stand-in for Mono.Android's Android.Bluetooth (the adapter and its LE scan that 007's BLE reader uses).
// Plain stand-in of a device radio: the adapter keeps whether it is on (at first on, unless $ONTRACK_BLE_STATE names
// another state than On) and whether a scan runs; switched on or off (Enable/Disable, the host's input) it broadcasts
// ACTION_STATE_CHANGED as the phone does. A host or test may report a device to the running scan's callback.
using System;
using Android.Content;

namespace Android.Bluetooth
{
	public enum State { Off = 10, TurningOn = 11, On = 12, TurningOff = 13 }

	public class BluetoothManager : Java.Lang.Object
	{
		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
	}

	public class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
		public const string ExtraPreviousState = "android.bluetooth.adapter.extra.PREVIOUS_STATE";
		public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
		public bool IsEnabled { get; private set; } = string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ONTRACK_BLE_STATE")) || Environment.GetEnvironmentVariable("ONTRACK_BLE_STATE").Equals("On", StringComparison.OrdinalIgnoreCase);
		public State State => IsEnabled ? State.On : State.Off;
		public string Address => "00:11:22:33:44:55";
		public string Name { get; set; } = "StandIn";
		ILeScanCallback scan;
		public bool IsScanning => scan != null;
		public bool Enable() { Switch(true); return true; }
		public bool Disable() { Switch(false); return true; }
		/// <summary>The radio switched on or off: the phone tells the app through the state broadcast.</summary>
		void Switch(bool on)
		{
			if (IsEnabled == on) return;
			IsEnabled = on;
			Android.App.AndroidHost.SendBroadcast(Android.App.Application.Context, new Intent(ActionStateChanged)
				.PutExtra(ExtraState, (int)(on ? State.On : State.Off)).PutExtra(ExtraPreviousState, (int)(on ? State.Off : State.On)));
		}
		public bool StartLeScan(ILeScanCallback callback) { if (!IsEnabled) return false; scan = callback; return true; }
		public void StopLeScan(ILeScanCallback callback) { if (scan == callback) scan = null; }
		/// <summary>A device's advertisement reaching the running scan.</summary>
		public void Report(BluetoothDevice device, int rssi, byte[] scanRecord) => scan?.OnLeScan(device, rssi, scanRecord);
		public BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address, null);
		public interface ILeScanCallback : Android.Runtime.IJavaObject
		{
			void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
		}
	}

	public class BluetoothDevice : Java.Lang.Object, Android.OS.IParcelable
	{
		public BluetoothDevice(string address, string name) { Address = address; Name = name; }
		public string Address { get; }
		public string Name { get; }
	}
}
