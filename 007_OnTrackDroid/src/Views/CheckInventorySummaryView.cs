/*
 * Adds an options menu to the inventory-check summary form that the base form fragment builds. The
 * view model is cached when the view is created, and the menu methods read it. The summary menu
 * appears only while ContinueProgress is true, a Delete item runs the discard command, and the
 * save item's icon is kept fully opaque.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;

using OnTrack.Droid.Widgets;

using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Binding.Droid.BindingContext;

using OnTrack.ViewModel;

using OnTrack.DataLayer;
using Android.Graphics;
using Android.Graphics.Drawables;
using MvvmCross.Platform;
using Android.Runtime;

namespace OnTrack.Droid.Views
{
    public class CheckInventorySummaryView : BaseFormFragment
    {
        private CheckInventorySummaryViewModel _currentViewModel;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // OnCreateOptionsMenu reads this field, so it must be set before the menu is created.
            _currentViewModel = this.ViewModel as CheckInventorySummaryViewModel;
            return view;
        }
        
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            // Clearing first drops items added earlier, so with ContinueProgress false the menu
            // ends up empty.
            menu.Clear();
            if (_currentViewModel.ContinueProgress)
            {
                inflater.Inflate(Resource.Menu.menu_checkinventory_summary, menu);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Items are matched by their displayed title, not by id; returning false leaves every
            // other item to other handlers.
            if (item.TitleFormatted.ToString().Equals("Delete"))
            {
                _currentViewModel.DiscardCommand.Execute();
                return true;
            }
            return false;
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            var save = menu.FindItem(Resource.Id.OptionsMenuSaveAction);
            // Alpha 255 is full opacity.
            if(save!=null)
                save.Icon.SetAlpha(255);
        }
    }
}
