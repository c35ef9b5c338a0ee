/*
 * Shows a title-less popup whose layout is bound to OpenServicePopupViewModel. Ok runs the view
 * model's ProceedConfirmationCommand. Cancel or the Back key dismisses the popup without running
 * anything.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class OpenServicePopupView : BaseDialogFragment, IDialogInterfaceOnKeyListener, View.IOnClickListener
    {
        public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The no-title feature must be requested before any content reaches the dialog window,
            // so it comes before base.OnCreateView and BindingInflate.
            Dialog.Window.RequestFeature(Android.Views.WindowFeatures.NoTitle);
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.OpenServicePopupView, null);
            view.FindViewById<Button>(Resource.Id.ok).SetOnClickListener(this);
            view.FindViewById<Button>(Resource.Id.cancel).SetOnClickListener(this);
            return view;

        }

        public override void OnResume()
        {
            // The key listener is attached in OnResume, by which time Dialog exists.
            Dialog.SetOnKeyListener(this);
            base.OnResume();
        }


        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Only the Down event of Back is handled, so one press dismisses the popup once.
            // Returning true consumes it, and every other key passes on.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                dialog.Dismiss();
                return true;

            }
            return false;

        }

        public void OnClick(View v)
        {

            switch (v.Id)
            {

                case Resource.Id.cancel:
                    Dialog.Dismiss();
                    break;

                // Ok only runs the command; this handler never dismisses the popup.
                case Resource.Id.ok:
                    var vm = (OpenServicePopupViewModel)ViewModel;
                    vm.ProceedConfirmationCommand.Execute();
                    break;

            }

        }

    }
}
