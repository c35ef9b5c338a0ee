/*
 * A titleless dialog for entering a code, with OK and Cancel buttons wired to this fragment's
 * click handler. Cancel and the back key close the dialog. OK runs the view model's AddCommand,
 * then closes the dialog only if the trimmed code field passes the storage-location check, so an
 * invalid entry keeps it open.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Widget;
using OnTrack.ViewModel;
using Android.Graphics;
using Android.Content.PM;

using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using Android.Runtime;
using OnTrack.Droid.Widgets;
using MvvmCross.Platform;

namespace OnTrack.Droid.Views
{
    public class PopUpBaseView : BaseDialogFragment, IDialogInterfaceOnKeyListener, Android.Views.View.IOnClickListener
    {
        private EditText SLText;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                // The no-title feature has to be requested before the dialog's content is set, so
                // this precedes the base setup and inflation.
                Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                base.OnCreateView(inflater, container, savedInstanceState);                
            
                    var view = this.BindingInflate(Resource.Layout.view_popup_base, null);                                
                    var saveButton = (Button)view.FindViewById(Resource.Id.btnOk);
                    saveButton.SetOnClickListener(this);
                    var cancelButton = (Button)view.FindViewById(Resource.Id.btnCancel);
                    cancelButton.SetOnClickListener(this);
                    SLText = (EditText)view.FindViewById(Resource.Id.etTagCode);

                    return view;                
        }

        public override void OnResume()
        {
            Dialog.SetOnKeyListener(this);
            base.OnResume();
        }

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            // Only the key-down of Back is consumed; the matching key-up returns false.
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
                case Resource.Id.btnCancel:
                    Dialog.Dismiss();
                    break;

                case Resource.Id.btnOk:
                    (this.ViewModel as PopUpBaseViewModel).AddCommand.Execute(); 
                    // AddCommand has already run whether or not the code is valid; this check only
                    // decides whether the dialog closes.
                    if (SLText != null)
                    {
                        if (OTUtilities.IsValidCode(OTCodeType.STORAGE_LOCATION, SLText.Text.Trim()))
                        {
                            this.Dialog.Dismiss();
                        }
                    }
                    break;
            }
        }
    }
}
