/*
 * List fragment over locations with check-list cells that carries out keyboard requests from its
 * view model. Property notifications named "HideKeyboard", "SoftInputModeAdjustPan" and
 * "SoftInputModeStateAdjustResize" hide the soft keyboard or switch the window's soft-input mode.
 * The handler is attached in OnCreateView and detached in OnDestroyView, so requests reach it only
 * while its view exists.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Droid.Views;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using System.ComponentModel;

namespace OnTrack.Droid.Code.Views.Transfer
{


    public class EditQuantityView : BaseListFragment<DBLocations>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.CheckListCellView;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDestroyView()
        {
            ((BaseViewModel)ViewModel).PropertyChanged -= OnPropertyChanged;
            base.OnDestroyView();
        }

        private  void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("HideKeyboard"))
            {
                InputMethodManager inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                // Needs a focused view; nothing is hidden when no view has focus.
                if (Activity.CurrentFocus != null)
                    inputManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, 0);

            }
            else if (e.PropertyName.Equals("SoftInputModeAdjustPan"))
            {
                // AdjustPan pans the window to keep the focused field visible without resizing the
                // layout, and the next branch uses AdjustResize to shrink the layout instead. The
                // mode applies to the whole activity window, so it stays in effect after this
                // fragment is gone.
                Activity.Window.SetSoftInputMode(SoftInput.AdjustPan);
            }
            else if (e.PropertyName.Equals("SoftInputModeStateAdjustResize"))
            {
                Activity.Window.SetSoftInputMode(SoftInput.AdjustResize);
            }
        }

    }
}
