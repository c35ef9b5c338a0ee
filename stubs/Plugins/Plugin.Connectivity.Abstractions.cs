// Stands in for Xam.Plugin.Connectivity's Plugin.Connectivity.Abstractions.
// Plain stand-in of the phone's network state.
using System.Collections.Generic;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType
    {
        Cellular,
        WiFi,
        Desktop,
        Wimax,
        Other,
        Bluetooth
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }
        IEnumerable<ConnectionType> ConnectionTypes { get; }
    }
}
