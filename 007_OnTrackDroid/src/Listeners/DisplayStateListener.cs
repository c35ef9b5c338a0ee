/*
 * Disconnects the reader manager when the screen turns off and reconnects it when the screen turns
 * on, resolving the manager from the MvvmCross container on each broadcast.
 */
using Android.App;
using Android.Content;
using MvvmCross.Platform;
using OnTrack.Utility;

namespace OnTrack.Droid.Listeners
{
    [BroadcastReceiver(Enabled = false, Exported = false)]
    [IntentFilter(new[] { "android.intent.action.SCREEN_ON", "android.intent.action.SCREEN_OFF" })]
    public class DisplayStateListener : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            IReaderManager rm = Mvx.Resolve<IReaderManager>();

            // Any other action matches neither branch and does nothing; both calls pass
            // ScannerType.None.
            if ("android.intent.action.SCREEN_OFF".Equals(intent.Action))
            {
                rm.Disconnect(ScannerType.None);
            }

            else if ("android.intent.action.SCREEN_ON".Equals(intent.Action))
            {
                rm.Connect(ScannerType.None);
            }
        }
    }
}
