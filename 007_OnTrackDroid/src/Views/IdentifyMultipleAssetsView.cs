/*
 * Shows the bound layout for identifying several assets and keeps its ListView. When the view
 * model reports an ItemSource change, that list is redrawn. The options menu is left to the base
 * class, and item selections are never handled here.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;

using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.Views;


using OnTrack.ViewModel;

using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    public class IdentifyMultipleAssetsView : BaseFragment
    {
        private ListView mTagsListView;
        private IdentifyMultipleAssetsViewModel mCurrentViewModel;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                base.OnCreateView(inflater, container, savedInstanceState);

                View view = null;
                view = this.BindingInflate(Resource.Layout.view_identify_multiple_assets, null);
                mCurrentViewModel = this.ViewModel as IdentifyMultipleAssetsViewModel;
                // The handler uses mTagsListView, so a change raised before the next line assigns
                // it would find it null.
                mCurrentViewModel.PropertyChanged += OnPropertyChanged;
                mTagsListView = view.FindViewById<ListView>(Resource.Id.lvExp);
            return view;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ItemSource"))
            {
                // Invalidate only schedules a redraw of the list view; it does not notify any
                // adapter of new data.
                mTagsListView.Invalidate();
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }
    }
}
