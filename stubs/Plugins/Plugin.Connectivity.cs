// Stands in for Xam.Plugin.Connectivity's Plugin.Connectivity (CrossConnectivity.Current).
// Plain stand-in of the phone's network state: connected over WiFi unless set otherwise.
using System;
using System.Collections.Generic;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly Lazy<IConnectivity> implementation = new Lazy<IConnectivity>(() => new ConnectivityImplementation());

        public static IConnectivity Current
        {
            get { return implementation.Value; }
        }
    }

    public class ConnectivityImplementation : IConnectivity
    {
        public bool IsConnected { get; set; } = true;
        public IEnumerable<ConnectionType> ConnectionTypes { get; set; } = new List<ConnectionType> { ConnectionType.WiFi };
    }
}
