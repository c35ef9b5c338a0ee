/*
 * A messenger message carrying the newly selected scan mode; the constructor always overwrites the
 * field's -1 initial value.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class ScanModeChangedMessage : MvxMessage
    {
        public ScanModeChangedMessage(object sender, int scanMode)
            : base(sender)
        {
            this.SelectedScanMode = scanMode;
        }

        public int SelectedScanMode = -1;
    }
}
