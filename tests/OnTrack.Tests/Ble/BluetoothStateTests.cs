using System.Collections.Generic;
using IOTConnected;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Xunit;

namespace OnTrack.Tests.Ble
{
    /// <summary>
    /// 005's Bluetooth state check and its BLEStatusMessage, with the messenger registered in Mvx as 007 Setup does.
    /// The radio is the stand-in of stubs/Plugins, switched through its State.
    /// </summary>
    public class BluetoothStateTests
    {
        public BluetoothStateTests()
        {
            Mvx.RegisterSingleton<IMvxMessenger>(() => { return new MvxMessengerHub(); });
        }

        [Fact]
        public void OnlyOnAndOffArePublished()
        {
            var received = new List<bool>();
            var token = Mvx.Resolve<IMvxMessenger>().Subscribe<BLEStatusMessage>(m => received.Add(m.IsBlutoothOn));
            var manager = BLEManager.Instance;
            try
            {
                CrossBluetoothLE.Radio.State = BluetoothState.TurningOff;
                CrossBluetoothLE.Radio.State = BluetoothState.Off;
                CrossBluetoothLE.Radio.State = BluetoothState.TurningOn;
                CrossBluetoothLE.Radio.State = BluetoothState.On;
            }
            finally
            {
                CrossBluetoothLE.Radio.State = BluetoothState.On;
                token.Dispose();
            }

            Assert.Equal(new[] { false, true }, received);
        }
    }
}
