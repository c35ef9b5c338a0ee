/*
 * Base form fragment that inflates the shared form layout, builds action bar items from the view
 * model's FormMenus, and starts or stops scanning from hardware keys. Each menu item's id equals
 * its index in FormMenus, which is how OnPrepareOptionsMenu and OnOptionsItemSelected map items
 * back to their entries. On resume, ScannerManager's type is set from the user's saved scan mode.
 * After that, ScanModeChangedMessage updates it through SetScanMode, which also changes the
 * scanner item's icon name and invalidates the menu so the icons are reloaded. The view model
 * subscribes on every resume, but unsubscribes on pause only for scanning-supported forms.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using OnTrack.Droid.Views;
using OnTrack.ViewModel;
using Debug = System.Diagnostics.Debug;
using OnTrack.DataLayer;

namespace OnTrack.Droid
{
    public class OptionsMenuBaseFormFragment : BaseFormFragment
    {
        BaseViewModel CurrentViewModel = null;
        /// <summary>
        /// The FormMenus entry whose icon is the barcode image. Its ImageName is rewritten when the
        /// scan mode changes.
        /// </summary>
        MenuItem ScannerMenuItem;
        /// <summary>
        /// Kept in a field because the messenger subscription lasts only while its token is
        /// referenced.
        /// </summary>
        MvxSubscriptionToken mTokenScanModeChanged;
        /// <summary>
        /// Set only after a non-empty menu has been built. SetScanMode uses it to decide whether to
        /// redraw the menu.
        /// </summary>
        IMenu mMenu;

        public override View OnCreateView(LayoutInflater inflater,
                             ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            CurrentViewModel = this.ViewModel as BaseViewModel;
            var view = this.BindingInflate(Resource.Layout.view_baseform, null);

            // Builds the form into the new view. Later rebuilds, on a FormItemSource change, use
            // this.View instead.
            InitFormUI(view);

            ((BaseFormViewModel)this.ViewModel).PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName.Equals("FormItemSource") == true)
                {
                    InitFormUI(this.View);
                }
            };

            return view;
        }


        public override void OnResume()
        {
            if (this.ViewModel != null)
            {
                SetCustomActionBarTitleFont(((BaseViewModel)this.ViewModel).NavigationTitle);
            }

            this.View.SetOnTouchListener(this);
            // The view model subscribes first, then the saved scan mode is applied, and only then
            // are live scan mode changes listened for. A later change message therefore overrides
            // the saved setting.
            CurrentViewModel.Subscribe();
            ReadDeviceMode();
            mTokenScanModeChanged = Mvx.Resolve<IMvxMessenger>().Subscribe<ScanModeChangedMessage>(OnScanModeChanged);
            base.OnResume();
        }


        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            // With no form menus, the existing menu is left untouched and mMenu stays unset.
            if (CurrentViewModel.FormMenus.Count == 0)
                return;

            mMenu = menu;
            menu.Clear();
            for (int n = 0; n < (this.ViewModel as BaseViewModel).FormMenus.Count; n++)
            {
                MenuItem menuItem = (this.ViewModel as BaseViewModel).FormMenus[n];
                // Both the item id and its order are the index n. For example, the third FormMenus
                // entry gets id 2, so FormMenus[item.ItemId] finds it again.
                var menu_item = menu.Add(0, n, n, menuItem.Title);
                if (menuItem.ImageName.ToLower().Equals("barcode"))
                {
                    ScannerMenuItem = menuItem;
                    // On an AT reader in RFID mode, the barcode entry shows the RFID icon instead.
                    if (OTUtilities.IsATReader() && ScannerType.RFID == ScannerManager.Type)
                        ScannerMenuItem.ImageName = "rfid_low_white";
                    else
                        ScannerMenuItem.ImageName = "barcode";
                }

                // Icons are looked up by ImageName as a drawable in the app's own package.
                menu_item.SetIcon(ContextCompat.GetDrawable(this.Context, this.Resources.GetIdentifier(menuItem.ImageName, "drawable", this.Activity.ApplicationContext.PackageName)));

                menu_item.SetShowAsAction(ShowAsAction.Always);
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            if (CurrentViewModel == null || CurrentViewModel.IsDisposed || CurrentViewModel.FormMenus == null || CurrentViewModel.FormMenus.Count == 0)
            {
                return;
            }

            bool IsConnected = OTUtilities.IsConnected;
            // Runs on every menu invalidation. The icons are reloaded from each entry's current
            // ImageName, so changes made by SetScanMode appear.
            for (int n = 0; n < CurrentViewModel.FormMenus.Count; n++)
            {
                MenuItem menuItem = CurrentViewModel.FormMenus[n];
                var menu_item = menu.FindItem(n);
                if (menu_item != null)
                {
                    //Set Images from resourceId
                    menu_item.SetIcon(ContextCompat.GetDrawable(this.Context, GetResourceIdFromImageName(menuItem.ImageName)));
                    // Alpha is first set to the full 255. It is lowered to 130 of 255 only for
                    // online-only items while there is no connection.
                    menu_item.Icon.SetAlpha(255);
                    if (menuItem.IsOnlineOnly && !IsConnected)
                    {
                        menu_item.Icon.SetAlpha(130);
                    }
                }
            }
        }

        private int GetResourceIdFromImageName(string ImageName)
        {
            return this.Resources.GetIdentifier(ImageName, "drawable", this.Activity.ApplicationContext.PackageName);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Returns false when there are no form menus.
            if (CurrentViewModel.FormMenus.Count == 0)
                return false;

            // Only the topmost fragment runs the command, so a fragment lower in the stack does
            // not also react. The activity must be a MainContainerView.
            var TopFragment = (this.Activity as MainContainerView).GetTopFragment();
            if (TopFragment != null && TopFragment == this)
            {
                (this.ViewModel as BaseViewModel).FormMenus[item.ItemId].Command.Execute(item);
                return true;
            }

            return false;
        }

        public override void OnPause()
        {
            base.OnPause();
            // Unsubscribes only for scanning-supported forms, whereas OnResume subscribes for
            // every form.
            if (CurrentViewModel.IsScanningSupportedForm)
            {
                CurrentViewModel.Unsubscribe();
            }
        }

        private void ReadDeviceMode()
        {
            // Null settings leave the current scanner type unchanged.
            var settings = OTUtilities.LoggedInUserSettings;
            if (settings != null)
            {
                // Scan modes 0, 1 and 2 map to barcode, RFID and BLE; any other value leaves the
                // scanner type unchanged.
                switch (settings.ScanMode)
                {
                    case 0: ScannerManager.Type = ScannerType.Barcode; break;
                    case 1: ScannerManager.Type = ScannerType.RFID; break;
                    case 2: ScannerManager.Type = ScannerType.BLE; break;
                }
            }
        }

        private void OnScanModeChanged(ScanModeChangedMessage obj)
        {
            try
            {
                if (obj != null)
                {
                    SetScanMode(obj.SelectedScanMode);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        public void SetScanMode(int ScanMode)
        {
            try
            {
                // Mode 1 is applied only on an AT reader, while mode 0 is applied on any device.
                // Any other mode, or mode 1 on another device, changes neither the icon nor the
                // scanner type.
                if (OTUtilities.IsATReader() && 1 == ScanMode)
                {
                    if (ScannerMenuItem != null)
                        ScannerMenuItem.ImageName = "rfid_low_white";
                    ScannerManager.Type = ScannerType.RFID;
                }
                else if (ScanMode == 0)
                {
                    if (ScannerMenuItem != null)
                        ScannerMenuItem.ImageName = "barcode";
                    ScannerManager.Type = ScannerType.Barcode;
                }

                // Redraws only a menu that has been built. The redraw makes OnPrepareOptionsMenu
                // reload the icon.
                if (mMenu != null)
                    this.Activity?.InvalidateOptionsMenu();
            }
            catch (Java.Lang.Exception)
            {
            }

        }

        public override void OnKeyDown([GeneratedEnum] Keycode code, KeyEvent e)
        {
            base.OnKeyDown(code, e);
            if (!CurrentViewModel.IsScanningSupportedForm)
                return;

            // A held key repeats KeyDown. Only the first press, with RepeatCount 0, starts
            // scanning.
            if (e.RepeatCount > 0)
            {
                return;
            }

            switch (code)
            {
                case Keycode.SoftRight:
                case Keycode.ShiftLeft:
                case Keycode.ShiftRight:
                    {
                        // On an AT reader in RFID mode, on a form that shows a tags list, the tags
                        // list command runs first with the current RFID flow form, and then
                        // scanning starts.
                        if (OTUtilities.IsATReader())
                        {
                            if (ScannerType.RFID == ScannerManager.Type && CurrentViewModel.DisplayTagsListForm)
                            {
                                ((BaseViewModel)this.ViewModel).TagsListCommand.Execute(CurrentViewModel.CurrentRfidFlowForm);
                            }
                            ((ScannerBaseViewModel)this.ViewModel).StartScanningCommand.Execute(this);
                        }
                    }
                    break;
            }
        }

        public async override void OnKeyUp([GeneratedEnum] Keycode code, KeyEvent e)
        {
            base.OnKeyUp(code, e);
            if (!CurrentViewModel.IsScanningSupportedForm)
                return;

            if (e.RepeatCount > 0)
            {
                return;
            }

            switch (code)
            {
                case Keycode.SoftRight:
                case Keycode.ShiftLeft:
                case Keycode.ShiftRight:
                    {
                        if (OTUtilities.IsATReader())
                        {
                            // In barcode mode, stopping waits 500 ms after the key is released,
                            // while RFID stops at once. Because the handler is async void, it
                            // returns to its caller during the wait.
                            if (ScannerManager.Type == ScannerType.Barcode)
                            {
                                await System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(500));
                            }
                            ((ScannerBaseViewModel)this.ViewModel).StopScanningCommand.Execute(this);
                        }
                    }
                    break;
            }
        }
    }
}
