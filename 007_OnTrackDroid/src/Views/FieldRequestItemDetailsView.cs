/*
 * Form fragment for one field request item. It rebuilds its form UI whenever the view model stops
 * being busy or its image URL changes, and it updates the action bar title when NavigationTitle
 * changes. Two flags keep InitFormUI from running nested inside itself, and any exception raised
 * in the handler is swallowed.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using System.ComponentModel;
using OnTrack.Droid.Widgets;
using Android.Text;
using Android.Content;

namespace OnTrack.Droid.Views
{
    public class FieldRequestItemDetailsView : BaseFormFragment
    {        
        FieldRequestItemDetailsViewModel vm;
        /// <summary>
        /// IsInitializingFormUI is true while InitFormUI runs; ReInitializeFormUI records that
        /// another rebuild was asked for in the meantime.
        /// </summary>
        bool IsInitializingFormUI = false;
        bool ReInitializeFormUI = false;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View _BindingView = base.OnCreateView(inflater, container, savedInstanceState);
            vm = (FieldRequestItemDetailsViewModel)this.ViewModel;
            (this.ViewModel as BaseViewModel).PropertyChanged += OnPropertyChanged;
            return _BindingView;
        }
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (vm != null && vm.IsDisposed) return;
            try
            {
                if (e.PropertyName.Equals("IsBusy") || e.PropertyName.Equals("ImageFileURL"))
                {
                    if (!vm.IsBusy)
                    {
                        // A request that arrives during a rebuild is deferred rather than run
                        // nested; even three such requests during one pass cause exactly one extra
                        // InitFormUI.
                        if (IsInitializingFormUI)
                        {
                            ReInitializeFormUI = true;
                            return;
                        }
                        IsInitializingFormUI = true;
                        try
                        {
                            InitFormUI(View);
                            if (ReInitializeFormUI)
                            {
                                ReInitializeFormUI = false;
                                InitFormUI(View);
                            }
                        }
                        finally
                        {
                            // Reset in finally so that an exception inside InitFormUI cannot block
                            // later rebuilds.
                            IsInitializingFormUI = false;
                        }
                    }
                }else if (e.PropertyName.Equals("NavigationTitle"))
                {
                    SetCustomActionBarTitleFont(vm.NavigationTitle);
                }
            }
            catch(System.Exception)
            {

            }    
        }
    }
}
