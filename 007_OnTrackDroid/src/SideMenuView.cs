/*
 * Shows the side menu as a titleless dialog fragment bound to its layout, and closes it when Back
 * is pressed. OnResume registers the fragment as the dialog's key listener, which OnKey relies on.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;

namespace OnTrack.Droid
{
    public class SideMenuView : BaseDialogFragment, IDialogInterfaceOnKeyListener
    {

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreateView(inflater, container, savedInstanceState);
            var ignored = this.BindingInflate(Resource.Layout.SideMenuFragment, null);
            return ignored;
        }

        public override void OnResume()
        {
            Dialog.SetOnKeyListener(this);
            base.OnResume();
        }

        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Only a Back key-down dismisses the dialog and is consumed; other keys return false
            // and keep their default handling.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                dialog.Dismiss();
                return true;
            }

            return false;
        }
    }
}
