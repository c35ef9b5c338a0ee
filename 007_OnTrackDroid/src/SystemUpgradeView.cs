/*
 * Shows the system upgrade layout with the action bar visible and its up arrow enabled, and keeps
 * a typed view model reference. Its property-change handler only reads IsDisposed and returns, so
 * no property change updates this screen.
 */
using System.ComponentModel;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.ViewModel.Common;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class SystemUpgradeView : BaseFragment
    {
        SystemUpgradeViewModel viewModel;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_systemupgrade, null);

            // The hosting activity must be an MvxAppCompatActivity. Unlike the migration banner,
            // the up arrow is set once here and is not set again on resume.
            ActionBar actionbar = ((MvxAppCompatActivity)this.Activity).SupportActionBar;
            actionbar.Show ();
            actionbar.SetDisplayHomeAsUpEnabled (true);

            viewModel = (SystemUpgradeViewModel)this.ViewModel;
            ((BaseViewModel)this.ViewModel).PropertyChanged += OnPropertyChanged;

            return view;
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (viewModel != null)
            {
                var isDisposed = viewModel.IsDisposed;
                return;
            }
        }
    }
}
