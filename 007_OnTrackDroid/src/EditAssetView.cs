/*
 * Editing screen for an asset. It rebuilds its form when the view model stops being busy or its
 * image URL changes, and it refreshes the action bar title when the navigation title changes. It
 * listens to the view model's property changes from OnCreateView until OnDestroyView. A rebuild
 * requested while another rebuild is running does not nest. It runs once, right after the current
 * one. Before a menu command runs, the cell index of the focused clearable text field is passed to
 * the view model.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platform;
using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class EditAssetView : OptionsMenuBaseFormFragment
    {
        EditAssetViewModel vm;
        /// <summary>
        /// True while InitFormUI is running. A property change that arrives then only sets
        /// ReInitializeFormUI.
        /// </summary>
        bool IsInitializingFormUI;
        /// <summary>
        /// Set when a rebuild is requested during a rebuild, so that exactly one extra pass
        /// follows.
        /// </summary>
        bool ReInitializeFormUI;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            vm = (EditAssetViewModel) this.ViewModel;

            ((BaseViewModel)this.ViewModel).PropertyChanged += OnPropertyChanged;

            return view;
        }

        public override void OnDestroyView()
        {
            ((BaseViewModel)this.ViewModel).PropertyChanged -= OnPropertyChanged;
            base.OnDestroyView();
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes are ignored once the view model is disposed.
            if (vm != null && vm.IsDisposed == true)
                return;

            try
            {
                if (e.PropertyName.Equals("IsBusy") || e.PropertyName.Equals("ImageFileURL"))
                {
                    if (vm.IsBusy == false)
                    {
                        if (IsInitializingFormUI)
                        {
                            ReInitializeFormUI = true;
                            return;
                        }

                        IsInitializingFormUI = true;
                        try
                        {
                            InitFormUI(this.View);
                            // Example: IsBusy becomes false and a rebuild starts. ImageFileURL
                            // then changes during it, so that second event sets the flag and
                            // returns. This block then runs one more rebuild.
                            if (ReInitializeFormUI == true)
                            {
                                ReInitializeFormUI = false;
                                InitFormUI(this.View);
                            }
                        }
                        finally
                        {
                            // Cleared in finally so that a rebuild which throws does not block
                            // later rebuilds. The exception itself is caught and dropped below.
                            IsInitializingFormUI = false;
                        }
                    }
                }
                else if (e.PropertyName.Equals("NavigationTitle")){
                    SetCustomActionBarTitleFont(vm.NavigationTitle);
                }
            }
            catch(Exception)
            {
                
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var currentFocus = this.View.FindFocus();
            // Stores the focused field's cell index before the base class executes the selected
            // menu command, so the view model already has it when the command runs.
            if (currentFocus != null && currentFocus is CiClearableEditText)
            {
                CiClearableEditText currentView = (CiClearableEditText)currentFocus;
                vm.CurrentTextfieldIndex = currentView.BindingObject.CellIndex;
            }
            
            return base.OnOptionsItemSelected(item);
        }

    }
}
