/*
 * A settings fragment built on BaseFormFragment. When its view is created it lets the base build
 * the view, keeps the bound view model as a SettingsViewModel and subscribes to that view model's
 * property changes. The handler returns in every case and has no effect on the view.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using OnTrack.Code.Utility;
using OnTrack.Droid.Code.Utility;
using OnTrack.Droid.SidemenuToggle;
using OnTrack.ViewModel;
using OnTrack.ViewModel.Localize;

namespace OnTrack.Droid
{
    public class SettingsView : BaseFormFragment
    {
        SettingsViewModel viewModel;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var ignore = base.OnCreateView(inflater, container, savedInstanceState);
            // The direct cast throws InvalidCastException if the bound view model is of any other
            // type, so this fragment can only be paired with SettingsViewModel.
            viewModel = (SettingsViewModel)ViewModel;
            // The fragment holds this subscription; it is not removed anywhere in this class.
            viewModel.PropertyChanged += OnPropertyChanged;
            
            // The view built by the base call is returned unchanged as the fragment's root view.
            return ignore;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both branches end without doing anything: the early return when the view model is
            // live, and the fall-through otherwise.
            if (viewModel != null && !viewModel.IsDisposed)
            {
                return;
            }
        }
    }
}
