/*
 * Dialog fragment that shows the delete-field-request layout without a title bar and closes itself
 * when Back is pressed. OnResume registers the fragment as the dialog's key listener, and OnKey
 * then does the dismissal.
 */
using Android.OS;
using Android.Views;
using Android.Content;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;

namespace OnTrack.Droid.Views
{
    public class DeleteFieldRequestPopupView : BaseDialogFragment , IDialogInterfaceOnKeyListener
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // This needed to remove the annoying empty dialog
            this.Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            // The base result is discarded; the view returned is the one inflated from the popup
            // layout below.
            base.OnCreateView(inflater, container, savedInstanceState);

            var _BindingView = this.BindingInflate(Resource.Layout.delete_field_request_popupview, null);

            return _BindingView;
        }

        public override void OnResume()
        {
            this.Dialog.SetOnKeyListener(this); // use this view to implement onKey interface
            base.OnResume();
        }

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            // Only the key-down of Back is consumed with true; every other key returns false so
            // the dialog handles it as usual.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                dialog.Dismiss();
                return true;
            }

            return false;
        }
    }
}
