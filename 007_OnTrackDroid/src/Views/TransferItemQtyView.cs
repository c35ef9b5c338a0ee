/*
 * A titleless dialog for entering a transfer item's quantity, showing the item's details above the
 * field. Detail rows with no text are hidden, and the unit row shows only for category "3" with
 * unit text. Category "3" accepts decimals using the device's decimal separator, while other
 * categories accept up to 7 digits. OK, the keyboard's Done action and Cancel forward to the view
 * model's commands, and any dismissal also runs CancelCommand.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using OnTrack.ViewModel;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platform;
using OnTrack.Droid.Widgets;
using OnTrack.Utility;
using Android.Content;
using Android.Text;
using OnTrack.Droid.Code.Utility;
using MvvmCross.Binding.Droid.BindingContext;

namespace OnTrack.Droid.Views
{
    public class TransferItemQtyView : BaseDialogFragment, IDialogInterfaceOnKeyListener, Android.Views.View.IOnClickListener
    {
        private CiClearableEditText quantityEDitText;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                // The no-title feature must be requested before the dialog's content is set.
                Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                base.OnCreateView(inflater, container, savedInstanceState);
            
                    var view = this.BindingInflate(Resource.Layout.view_transfer_item_qty, null);

                    var okButton = (Button)view.FindViewById(Resource.Id.btnOk);
                    okButton.SetOnClickListener(this);

                    var cancelButton = (Button)view.FindViewById(Resource.Id.btnCancel);
                    cancelButton.SetOnClickListener(this);

                    var vm = this.ViewModel as TransferItemQtyViewModel;

                    if (vm.AssetCategoryId != "3" || string.IsNullOrEmpty(vm.UnitText))
                    {
                        TextView txtunit_title = (TextView)view.FindViewById(Resource.Id.txtunit_title);
                        TextView txtUnit = (TextView)view.FindViewById(Resource.Id.txtUnit);
                        txtunit_title.Visibility = txtUnit.Visibility = ViewStates.Gone; //Unit
                    }

                    if (string.IsNullOrEmpty(vm.ManufactureModelText))
                    {
                        TextView txtManufacturer_Model = (TextView)view.FindViewById(Resource.Id.txtManufacturer_Model);
                        txtManufacturer_Model.Visibility = ViewStates.Gone;
                    }

                    if (string.IsNullOrEmpty(vm.DescriptionText))
                    {
                        TextView txtDescription = (TextView)view.FindViewById(Resource.Id.txtDescription);
                        txtDescription.Visibility = ViewStates.Gone;
                    }

                    if (string.IsNullOrEmpty(vm.AlternatecodeText))
                    {
                        TextView txtalternatecode_title = (TextView)view.FindViewById(Resource.Id.txtalternatecode_title);
                        TextView txtalternatecode = (TextView)view.FindViewById(Resource.Id.txtalternatecode);
                        txtalternatecode_title.Visibility = txtalternatecode.Visibility = ViewStates.Gone;
                    }

                    if (string.IsNullOrEmpty(vm.ScancodeText))
                    {
                        TextView txtScanCode_title = (TextView)view.FindViewById(Resource.Id.txtScanCode_title);
                        TextView txtScanCode = (TextView)view.FindViewById(Resource.Id.txtScanCode);
                        txtScanCode_title.Visibility = txtScanCode.Visibility = ViewStates.Gone;
                    }

                    quantityEDitText = view.FindViewById<CiClearableEditText>(Resource.Id.EdittxtQty);
                    quantityEDitText.RequestFocusFromTouch();                    
                
                // SetFilters replaces the whole filter array, so this first set is overwritten by
                // whichever branch below runs.
                quantityEDitText.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(11), new DecimalDigitsInputFilter(3) });
                if (vm.AssetCategoryId == "3")
                {
                    quantityEDitText.SetFilters(new Android.Text.IInputFilter[] { new InputFilterLengthFilter(11), new DecimalDigitsInputFilter(3) });
                    //if bulk asset
                    var devicenumberseperator = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();

                    // Android's decimal DigitsKeyListener accepts only '.' as the decimal point,
                    // so for a comma region the allowed characters are listed explicitly: digits
                    // and the comma, with no sign.
                    if (devicenumberseperator==",")
                    {
                    quantityEDitText.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance("0123456789"+devicenumberseperator);
                    }
                    else
                    {
                        // Unsigned input with a '.' decimal point allowed.
                        quantityEDitText.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance(false, true);
                    }                    

                    quantityEDitText.IsAllowDecimal = true;
                }
                else
                {
                    // Up to 7 characters and digits only: 1234567 is accepted, and an eighth digit
                    // is rejected.
                    quantityEDitText.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(7) });
                    //not bulk asset
                    quantityEDitText.InputType = Android.Text.InputTypes.ClassNumber;
                    quantityEDitText.IsAllowDecimal = false;
            }

                // Pressing Done on the soft keyboard runs OKCommand, the same as the OK button.
                quantityEDitText.EditorAction += (object sender, TextView.EditorActionEventArgs e) =>
                {
                    if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
                    {
                        vm.OKCommand.Execute();
                    }
                };

                view.ContentDescription = "TransferItemQtyView";
                okButton.ContentDescription = "ok";
                cancelButton.ContentDescription = "cancel";

                    return view;                
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            // Keeps the soft keyboard shown while the dialog is up and resizes the window so the
            // dialog stays above it.
            dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible | SoftInput.AdjustResize);
            return dialog;
        }

        public async override void OnResume()
        {            
            base.OnResume();

            if (quantityEDitText != null)
            {                
                quantityEDitText.RequestFocusFromTouch();
                // OnResume is async void, so nothing awaits this delay. The fragment may detach
                // during the 500 ms wait, so Activity is checked before asking MainContainerView
                // for the keyboard.
                await Task.Delay(500);
                if(Activity != null)
                    (Activity as MainContainerView).ShowKeyboard(this);                
            }
        }

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            // Only the key-down of Back is consumed; dismissing here also reaches OnDismiss, which
            // runs CancelCommand.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                dialog.Dismiss();
                return true;
            }
            return false;
        }

        public void OnClick(View v)
        {
            var viewModel = this.ViewModel as TransferItemQtyViewModel;

            // Neither branch dismisses the dialog here; each only executes the view model command.
            switch (v.Id)
            {
                case Resource.Id.btnCancel:
                    viewModel.CancelCommand.Execute();                    
                    break;

                case Resource.Id.btnOk:                    
                    viewModel.OKCommand.Execute();
                    break;
            }
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            (this.ViewModel as TransferItemQtyViewModel).CancelCommand.Execute();
            // CancelCommand has just run for this dismissal; this happens for each way the dialog
            // closes, including the back key in OnKey.
            base.OnDismiss(dialog);
        }
    }
}
