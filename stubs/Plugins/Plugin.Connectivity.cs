// Stands in for Xam.Plugin.Connectivity's Plugin.Connectivity (CrossConnectivity.Current).
// Plain stand-in of the phone's network state: the phone's connectivity service, connected over WiFi until switched off.
using System;
using System.Collections.Generic;
using Android.Net;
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
        public bool IsConnected => ConnectivityManager.PhoneIsConnected;
        public IEnumerable<ConnectionType> ConnectionTypes => IsConnected ? new[] { ConnectionType.WiFi } : new ConnectionType[0];
    }
}
