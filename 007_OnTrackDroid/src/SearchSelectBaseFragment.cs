/*
 * Base for search-and-select screens. On resume it sets the title, claims touches on the root view
 * and turns on KeyboardUpOnStartup so CreateFormUI focuses the first edit text. On start it finds
 * the expandable list that ExpandAllGroups opens.
 */
using System;
using Android.Views;
using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public abstract class SearchSelectBaseFragment : BaseFragment
    {
        public CiExpandableListView listview;
        public CiSearchSelectEditText searchEditText;
        public View searchView;

        public override void OnResume()
        {
            // HomeViewModel is not excluded here, unlike in BaseFragment.OnResume, which runs
            // after this.
            if (ViewModel != null)
                SetCustomActionBarTitleFont(((BaseViewModel)ViewModel).NavigationTitle);

            View.SetOnTouchListener(this);
            KeyboardUpOnStartup = true;
            base.OnResume();
        }

        public override void OnStart()
        {
            try
            {
                // A failed lookup is ignored and listview keeps its earlier value, so
                // ExpandAllGroups may do nothing.
                listview = View.FindViewById<CiExpandableListView>(2131230918);
            }
            catch (Exception)
            {
            }

            base.OnStart();
        }

        public void ExpandAllGroups()
        {
            if (listview != null)
                listview.ExpandAllGroups();
        }

        protected SearchSelectBaseFragment()
        {
        }
    }
}
