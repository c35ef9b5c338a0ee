/*
 * A tab fragment that finds its expandable list when it starts and expands all groups each time
 * the view model raises a change for ItemSource. A touch listener on the root view marks every
 * touch that reaches it as handled.
 */
using System;
using Android.OS;
using Android.Views;
using OnTrack.Droid.Widgets;
using MvvmCross.Droid.Support.V4;
using OnTrack.ViewModel;
using OnTrack.Droid;
using System.ComponentModel;

namespace OnTrack.Droid
{
	public class SearchSelectTabFragment : MvxFragment, View.IOnTouchListener
	{
		public CiExpandableListView listview;

	    public override void OnResume()
		{
		    View.SetOnTouchListener(this);
            base.OnResume();
		}

	    public bool OnTouch(View v, MotionEvent e)
	    {
	        // Returning true marks every touch that reaches the root view as handled, so it is not
	        // passed up to parent views.
	        return true;
	    }

		public override void OnStart()
		{
		    // Exceptions from the lookup or the cast are swallowed, and base.OnStart still runs.
		    try
		    {
				listview = View.FindViewById<CiExpandableListView>(Resource.Id.closeout_listview);
                ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;
            }
            catch (Exception e)
		    {
		    }
            base.OnStart();            
		}

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ItemSource"))
            {
                ExpandAllGroups();
            }
        }

		public void ExpandAllGroups()
		{
		    // If the list was not found, the call does nothing.
		    if (listview != null)
		    {
		        listview.ExpandAllGroups();
		    }
		}
	}
}
