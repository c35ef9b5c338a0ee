/*
 * Shows the migration schedule layout with the action bar visible and its up arrow enabled. It
 * keeps a typed reference to the bound view model. It subscribes to the view model's property
 * changes, but the handler only reads IsDisposed and returns without acting.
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
    public class MigrationScheduleView : BaseFragment
    {
        MigrationScheduleViewModel viewModel;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_migrationschedule, null);
            TextView textV = (TextView)view.FindViewById(Resource.Id.scheduleTV);

            // The hosting activity must be an MvxAppCompatActivity. The up arrow is set only here
            // and is not set again on resume.
            ActionBar actionbar = ((MvxAppCompatActivity)this.Activity).SupportActionBar;
            actionbar.Show();
            actionbar.SetDisplayHomeAsUpEnabled(true);

            viewModel = (MigrationScheduleViewModel)this.ViewModel;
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
