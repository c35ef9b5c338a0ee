/*
 * Shows the migration notice layout with the action bar visible and its up arrow hidden. On every
 * resume the up arrow is hidden again. On pause it is turned back on, and the view model is told
 * that its view is going away.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using System.ComponentModel;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.ViewModel.Common;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{ 
    public class MigrationBannerView : BaseFragment
    {
        MigrationBannerViewModel viewModel;
        ActionBar actionbar;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_migrationnotice, null);
            // The hosting activity must be an MvxAppCompatActivity. The action bar is kept in a
            // field so that OnResume and OnPause can toggle it.
            actionbar = ((MvxAppCompatActivity)this.Activity).SupportActionBar;
            actionbar.Show();
            actionbar.SetDisplayHomeAsUpEnabled(false);

            viewModel = (MigrationBannerViewModel)this.ViewModel;
            ((BaseViewModel)this.ViewModel).PropertyChanged += OnPropertyChanged;

            return view;
        }


        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (viewModel != null)
            {
                var isDisposed = viewModel.IsDisposed;
                return;
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Repeated here because OnPause turns the arrow back on. Without this, returning to
            // this screen would show the arrow.
            actionbar.SetDisplayHomeAsUpEnabled(false);
        }

        public override void OnPause()
        {
            base.OnPause();
            // Re-enables the up arrow before the screen leaves. The view model is then notified.
            actionbar.SetDisplayHomeAsUpEnabled(true);
            viewModel.AssociatedViewWillDisappear();
        }
    }
}
