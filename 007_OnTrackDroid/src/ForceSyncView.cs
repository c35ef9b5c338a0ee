/*
 * Sync prompt dialog whose sync and cancel buttons forward to view-model commands, and whose
 * back-key handling depends on the dialog type. The view model's flags decide whether the cancel
 * button appears and whether a touch outside the dialog cancels it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class ForceSyncView : BaseDialogFragment, IDialogInterfaceOnKeyListener,View.IOnClickListener
    {
        private ForceSyncViewModel viewModel;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Android requires window features to be requested before content is added, so this
            // comes before inflation.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreateView(inflater, container, savedInstanceState);
            this.viewModel = (ForceSyncViewModel) this.ViewModel;
            var view = this.BindingInflate(Resource.Layout.force_sync_dialog, null);
            var buttonSync = (Button)view.FindViewById(Resource.Id.btn_sync);
            buttonSync.SetOnClickListener(this);
            var cancelButton = (Button)view.FindViewById(Resource.Id.btn_cancel);
            Dialog.SetCanceledOnTouchOutside(viewModel.OutsideCancelable);
            if (viewModel.ShowCancelButton)
            {
                cancelButton.Visibility = ViewStates.Visible;
                cancelButton.SetOnClickListener(this);
            }
            else
            {
                cancelButton.Visibility = ViewStates.Gone;
            }
            return view;
        }

        public override void OnResume()
        {
            // Attached here, after the dialog has been created, so that back presses reach OnKey.
            Dialog.SetOnKeyListener(this);
            base.OnResume();
        }

        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                // For a NoSyncDataMessage dialog, back is swallowed and the dialog stays open; any
                // other type is dismissed. Both paths return true, so the key goes no further.
                if (viewModel.DialogType.Equals(SettingsViewModel.DialogueType.NoSyncDataMessage))
                {
                    return true;   
                }
                {
                    dialog.Dismiss();
                    return true;
                }
            }
            // Key-up events and all other keys fall through to default handling.
            return false;
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_cancel:
                    viewModel.CancelCommand.Execute();
                    break;
                case Resource.Id.btn_sync:
                    viewModel.ForceSyncCommand.Execute();
                    break;
            }
        }
    }
}
