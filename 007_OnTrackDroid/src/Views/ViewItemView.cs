/*
 * Lists DBAssets rows through the generic list fragment and picks the row layout from the view
 * model's selected tab.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using OnTrack.DataLayer;
using OnTrack.ViewModel;
using MvvmCross.Droid.Support.V4;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using System.Timers;
using Android.Graphics;
using MvvmCross.Platform;
using OnTrack.Utility;

namespace OnTrack.Droid.Views
{
    public class ViewItemView : BaseListFragment<OnTrack.DataLayer.DBAssets>
    {
        public override int GetChildTemplateId()
        {
            // Tab 0 uses the search-assets cell, and any other index uses the plain list cell. The
            // cast requires a BaseListViewModel<DBAssets> view model.
            if ((ViewModel as BaseListViewModel<DBAssets>).SelectedTabIndex == 0)
            return Resource.Layout.view_viewitem_list_cell_searchassets;
            else 
            return  Resource.Layout.view_viewitem_list_cell;
        }
    }
}
