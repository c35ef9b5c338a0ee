/*
 * List fragment over transfer cart entries, one transfer_cart_item row each. When the view model
 * raises "ToastMessageOnQueueScreen", it shows the model's ToastMessageToShow in a long Snackbar
 * anchored to the fragment's root view. Notifications that arrive after the view model is disposed
 * are ignored, and any exception thrown while showing the message is swallowed.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using OnTrack.DataLayer;
using OnTrack.ViewModel;
using System;
using System.ComponentModel;

namespace OnTrack.Droid.Code.Views.Transfer
{
    public class TransferQueueView : BaseListFragment<DBTransferCart>
    {

        TransferQueueViewModel vm;
        View Transferview;
        public override int GetChildTemplateId()
        {
            return Resource.Layout.transfer_cart_item;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View result = base.OnCreateView(inflater, container, savedInstanceState);
            KeyboardUpOnStartup = false;
            vm = (TransferQueueViewModel)ViewModel;
            // The root view is kept as the Snackbar anchor, which Snackbar uses to find a parent
            // to attach to.
            Transferview = result;
            ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;
            return result;
         
        }


        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Checked first so a late notification does not read from a disposed view model.
            if (vm != null && vm.IsDisposed)
            {
                return;
            }
            try
            {
                if (e.PropertyName.Equals("ToastMessageOnQueueScreen"))
                {
                    if (vm != null)
                        Snackbar.Make(Transferview, vm.ToastMessageToShow, Snackbar.LengthLong).Show();
                }

            }
            catch (Exception exc)
            {


            }
        }

    }
}
