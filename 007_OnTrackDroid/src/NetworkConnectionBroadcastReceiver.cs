using Acr.MvvmCross.Plugins.Network;
using Android.Content;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.Droid
{
    /// <summary>
    /// Turns connectivity broadcasts into NetworkStatusChangedMessage, read from the network service.
    /// Broadcasts that come before the messenger and the service are registered are ignored.
    /// </summary>
    public class NetworkConnectionBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            INetworkService networkService;
            IMvxMessenger messenger;
            if (!Mvx.TryResolve(out networkService) || !Mvx.TryResolve(out messenger))
            {
                return;
            }
            var status = new NetworkStatus(networkService.IsConnected, networkService.IsWifi, networkService.IsMobile);
            messenger.Publish(new NetworkStatusChangedMessage(this, status));
        }
    }
}
