/*
 * Adds hardware scanner handling to a search-select fragment. It keeps ScannerManager.Type in step
 * with the user's scan mode and drives the view model's start and stop scanning commands from the
 * reader's trigger keys. OnResume subscribes the view model, reads the saved mode and listens for
 * ScanModeChangedMessage; OnPause undoes both subscriptions, so the two must stay paired.
 * SetMenuIcons must receive the options menu before SetScanMode can change the scan-mode icon,
 * because it is what stores that menu item. A trigger key-down starts scanning and key-up stops
 * it, but only when the device passes the AT reader check.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.ViewModel;
using OnTrack.Utility;
using MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;

namespace OnTrack.Droid
{
    public class ScannerBaseFragment : SearchSelectBaseFragment
    {
        /// <summary>
        /// Flow value passed to TagsListCommand when the trigger is pressed in RFID mode.
        /// </summary>
        public OTConstants.RfidFlow mCurrentRfidFlow { get; set; }

        /// <summary>
        /// Token from the subscription made in OnResume, which OnPause hands back to unsubscribe.
        /// </summary>
        private MvxSubscriptionToken mTokenScanModeChanged;
        /// <summary>
        /// Scan-mode menu item found by SetMenuIcons. It stays null until then, which is why every
        /// use checks it.
        /// </summary>
        private IMenuItem mMenuItem;
        /// <summary>
        /// When true, pressing the trigger in RFID mode runs TagsListCommand before starting the
        /// scan. The constructor turns it on.
        /// </summary>
        public bool DisplayTagsList { get; set; }
        public bool IsRfidReader { get; set; }

        public ScannerBaseFragment()
        {
            DisplayTagsList = true;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);

        }

        public override void OnResume()
        {
            base.OnResume();
            // The view model is cast with as, so whenever it is non-null it must be a
            // ScannerBaseViewModel.
            if (ViewModel != null)
            {
                (ViewModel as ScannerBaseViewModel).Subscribe();
            }
            ReadDeviceMode();
            // The subscription is made after ReadDeviceMode, so the saved mode is applied first
            // and later messages override it.
            mTokenScanModeChanged = Mvx.Resolve<IMvxMessenger>().Subscribe<ScanModeChangedMessage>(OnScanModeChanged);
        }

        public override void OnPause()
        {
            base.OnPause();
            if (ViewModel != null)
            {
                (ViewModel as ScannerBaseViewModel).Unsubscribe();
            }
            Mvx.Resolve<IMvxMessenger>().Unsubscribe<ScanModeChangedMessage>(mTokenScanModeChanged);
        }

        /// <summary>
        /// Copies the logged-in user's ScanMode into ScannerManager.Type. With no settings, or a
        /// value other than RFID, Barcode or BLE, the type stays as it was.
        /// </summary>
        void ReadDeviceMode()
        {
            if (OTUtilities.LoggedInUserSettings != null)
            {
                switch (OTUtilities.LoggedInUserSettings.ScanMode)
                {
                    case (int)ScannerType.RFID:
                        ScannerManager.Type = ScannerType.RFID;
                        break;
                    case (int)ScannerType.Barcode:
                        ScannerManager.Type = ScannerType.Barcode;
                        break;
                    case (int)ScannerType.BLE:
                        ScannerManager.Type = ScannerType.BLE;
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnScanModeChanged(ScanModeChangedMessage obj)
        {
            if (obj != null)
            {
                SetScanMode(obj.SelectedScanMode);
            }
        }

        /// <summary>
        /// RFID is accepted only on an AT reader. Any other unmatched mode leaves the type and icon
        /// unchanged.
        /// </summary>
        public void SetScanMode(int ScanMode)
        {
            if (OTUtilities.IsATReader() && ScanMode == (int)ScannerType.RFID)
            {
                mMenuItem?.SetIcon(Resource.Drawable.ic_draderio);
                ScannerManager.Type = ScannerType.RFID;
            }
            else if (ScanMode == (int)ScannerType.Barcode)
            {
                mMenuItem?.SetIcon(Resource.Drawable.ic_camera);
                ScannerManager.Type = ScannerType.Barcode;
            }
            // The options menu is invalidated only when the icon item exists, so the activity
            // redraws it with the new icon.
            if (mMenuItem != null)
            {
                Activity?.InvalidateOptionsMenu();
            }
        }


        public override void OnKeyDown(Keycode code, KeyEvent e)
        {

            base.OnKeyDown(code, e);
            // Auto-repeat events from a held trigger are ignored, so only the first press starts a
            // scan.
            if (e.RepeatCount > 0)
                return;

            // SoftRight and both Shift keys act as the trigger; every other key does nothing here.
            switch (code)
            {
                case Keycode.SoftRight:
                case Keycode.ShiftLeft:
                case Keycode.ShiftRight:
                    if (OTUtilities.IsATReader())
                    {
                        // With the RFID reader and the tag list enabled, the tag list opens before
                        // the scan starts.
                        if (ScannerType.RFID == ScannerManager.Type && DisplayTagsList)
                            ((BaseViewModel)ViewModel).TagsListCommand.Execute(mCurrentRfidFlow);

                        (ViewModel as ScannerBaseViewModel).StartScanningCommand.Execute(this);
                    }

                    break;
            }
        }

        public override async void OnKeyUp(Keycode code, KeyEvent e)
        {
            base.OnKeyUp(code, e);
            if (e.RepeatCount > 0)
                return;
            switch (code)
            {
                case Keycode.SoftRight:
                case Keycode.ShiftLeft:
                case Keycode.ShiftRight:
                    if (OTUtilities.IsATReader())
                    {
                        // For the barcode reader, stopping is held back by 500 ms after the trigger is
                        // released. Because this method is async void, any exception after the
                        // await escapes to the UI thread.
                        if (ScannerManager.Type == ScannerType.Barcode)
                        {
                            await Task.Delay(500);
                        }
                        (ViewModel as ScannerBaseViewModel).StopScanningCommand.Execute(this);

                    }
                    break;

            }
        }

        /// <summary>
        /// Receives the options menu. A DefaultScannerType of -1 means fall back to the user's
        /// saved ScanMode: for example, with -1 and a saved Barcode mode the camera icon is set. A
        /// type matching neither Barcode nor RFID leaves the icon as the menu defines it.
        /// </summary>
        public void SetMenuIcons(IMenu menu, int DefaultScannerType = -1)
        {
            if (OTUtilities.IsATReader())
            {
                // The loop stops at the first item with the scan-mode id. If no item matches,
                // mMenuItem keeps whatever value it already had.
                for (int index = 0; index < menu.Size(); ++index)
                {
                    IMenuItem item = menu.GetItem(index);
                    if (Resource.Id.menu_scan_mode == item.ItemId)
                    {
                        mMenuItem = item;
                        break;
                    }
                }
                if (mMenuItem != null)
                {
                    int type = DefaultScannerType;
                    if (-1 == type && OTUtilities.LoggedInUserSettings != null)
                        type = OTUtilities.LoggedInUserSettings.ScanMode;

                    if (type == (int)ScannerType.Barcode)
                    {
                        mMenuItem?.SetIcon(Resource.Drawable.ic_camera);
                    }
                    else if ((int)ScannerType.RFID == type)
                    {
                        mMenuItem?.SetIcon(Resource.Drawable.ic_draderio);
                    }
                }
            }
        }

        public void ChangeScanMode()
        {
            ((BaseViewModel)ViewModel).SelectScanModeCommand.Execute();
        }
    }
}
