/*
 * Receiver that turns NFC adapter state broadcasts into messenger messages. The off and on states
 * each publish a BLETagDetectedMessage with a localized text and a numeric code, while the
 * turning-off and turning-on states publish nothing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Nfc;
using Android.OS;
using OnTrack.Utility.Messages;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using MvvmCross.Plugins.Keychain;
namespace OnTrack.Droid
{
    public class NFCStatusBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // Intents with any other action are ignored.
            if (intent.Action.Equals(Android.Nfc.NfcAdapter.ActionAdapterStateChanged))
            {
                // A missing state extra defaults to StateOff, so it is reported as NFC off.
                var state = intent.GetIntExtra(NfcAdapter.ExtraAdapterState, NfcAdapter.StateOff);
                switch (state)
                {
                    case NfcAdapter.StateOff:
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.nfc_off, 202, null));
                        break;
                    case NfcAdapter.StateOn:
                        Mvx.Resolve<IMvxMessenger>().Publish(new BLETagDetectedMessage(this, AppResources.nfc_on, 201, null));
                        break;
                    case NfcAdapter.StateTurningOff:
                    case NfcAdapter.StateTurningOn:
                        break;
                }
            }
        }
    }
}
