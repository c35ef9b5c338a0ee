// Stands in for Acr.MvvmCross.Plugins.Network (namespace Acr.MvvmCross.Plugins.Network): a working replacement. The
// network state is this machine's: connected while any network interface (the loopback one included, since the app's
// server can be local) is up. Changes are published as NetworkStatusChangedMessage by whoever watches the network.
using System.Linq;
using System.Net.NetworkInformation;
using MvvmCross.Plugins.Messenger;

namespace Acr.MvvmCross.Plugins.Network
{
    public class NetworkStatus
    {
        public NetworkStatus(bool isConnected, bool isWifi = false, bool isMobile = false)
        {
            IsConnected = isConnected;
            IsWifi = isWifi;
            IsMobile = isMobile;
        }

        public bool IsConnected { get; private set; }
        public bool IsWifi { get; private set; }
        public bool IsMobile { get; private set; }
    }

    public class NetworkStatusChangedMessage : MvxMessage
    {
        public NetworkStatusChangedMessage(object sender, NetworkStatus status) : base(sender)
        {
            Status = status;
        }

        public NetworkStatus Status { get; private set; }
    }

    public interface INetworkService
    {
        bool IsConnected { get; }
        bool IsWifi { get; }
        bool IsMobile { get; }
    }

    public class NetworkService : INetworkService
    {
        public virtual bool IsConnected
        {
            get
            {
                return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                    || n.NetworkInterfaceType == NetworkInterfaceType.Loopback);
            }
        }

        public virtual bool IsWifi
        {
            get { return false; }
        }

        public virtual bool IsMobile
        {
            get { return false; }
        }
    }
}
