/*
 * Shows the UnsyncListViewModel's ItemSource in an expandable list with a footer, backed by an
 * UnsyncAdapter. The root view and list are kept in fields so the change handler can reach them
 * later. When the view model reports a new ItemSource, the handler builds a fresh adapter over it,
 * sets it on the list and expands all groups. Child clicks are consumed without further action.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using OnTrack.Droid.Code.Utility;
using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;
using System;
using MvvmCross.Binding.Droid.Views;
using Android.Graphics.Drawables;
using static Android.Widget.ExpandableListView;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using OnTrack.DataLayer;
using Android.Runtime;
using Java.Lang;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    public class FailedTransactionView : SearchSelectTabFragment, IOnChildClickListener
    {
        private CiExpandableListView mListView;
        private UnsyncAdapter pAdapter;
        private Android.Views.View view;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                base.OnCreateView(inflater, container, savedInstanceState);
                view = this.BindingInflate(Resource.Layout.view_expandable_transfer, null);
                mListView = (CiExpandableListView)view.FindViewById(Resource.Id.lvExp);
                mListView.SetOnChildClickListener(this);
            
                // Passing the list as parent with attachToRoot false gives the footer list layout
                // params without attaching it. The footer is added before SetAdapter, the order
                // older Android versions require.
                var footer = inflater.Inflate(Resource.Layout.listview_footerview, mListView, false);
                mListView.AddFooterView(footer);

                pAdapter = new UnsyncAdapter(view.Context, (IMvxAndroidBindingContext)this.BindingContext, (this.ViewModel as UnsyncListViewModel).ItemSource);

                mListView.SetAdapter(pAdapter);
                mListView.Invalidate();
                ((BaseViewModel)(this.ViewModel)).PropertyChanged += OnPropertyChanged;                
            
            return view;
        }

        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            // Returning true marks every child click as handled, so tapping a child row does
            // nothing.
            return true;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ItemSource"))
            {
                mListView = (CiExpandableListView)view.FindViewById(Resource.Id.lvExp);
                // The adapter takes its source in the constructor, so a new ItemSource gets a new
                // adapter rather than a refresh of the old one.
                pAdapter = new UnsyncAdapter(view.Context, (IMvxAndroidBindingContext)this.BindingContext, (this.ViewModel as UnsyncListViewModel).ItemSource);
                
                mListView.SetAdapter(pAdapter);                
                mListView.Invalidate();
                // Groups are expanded only after ItemSource changes, not when the view is first
                // created.
                mListView.ExpandAllGroups();
            }
        }
    }
}
