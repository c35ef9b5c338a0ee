/*
 * Shows a titleless two-button dialog bound to a CustomeAlertViewModel. The yes button goes to its
 * DeleteCommand, while the no button and the Back key both go to its CancelCommand. OnCreateView
 * inflates the bound layout and registers the fragment itself as the click listener for both
 * buttons. OnResume registers the fragment as the dialog's key listener, so OnKey and OnClick both
 * act through the same view-model cast.
 */
using System;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Android.Widget;

namespace OnTrack.Droid
{
    public class CustomeAlertView : BaseDialogFragment, IDialogInterfaceOnKeyListener, View.IOnClickListener
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The title feature must be requested before the dialog's content is added, so this
            // call has to come before the inflation below.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreateView(inflater, container, savedInstanceState);
            var ignored = this.BindingInflate(Resource.Layout.CustomAlerteView, null);
            var yesBtn = (Button)ignored.FindViewById(Resource.Id.btnYes);
            var noBtn = (Button)ignored.FindViewById(Resource.Id.btnNo);
            yesBtn.SetOnClickListener(this);
            noBtn.SetOnClickListener(this);
            return ignored;
        }

        public override void OnResume()
        {
            Dialog.SetOnKeyListener(this);
            base.OnResume();
        }

        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Only the key-down of Back is consumed. Its key-up and every other key return false
            // and keep their default handling.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                ((CustomeAlertViewModel)ViewModel).CancelCommand.Execute();
                return true;
            }

            return false;
        }

        public void OnClick(View v)
        {
            var vm = (CustomeAlertViewModel)ViewModel;
            switch (v.Id)
            {
                case Resource.Id.btnYes:
                    vm.DeleteCommand.Execute();
                    break;
                case Resource.Id.btnNo:
                    vm.CancelCommand.Execute();
                    break;
            }
        }

    }
}
