/*
 * Event data for drawer callbacks: the drawer view, its slide offset and its new state.
 */
using System;
using Android.Views;
using Android.Runtime;

namespace OnTrack.Droid.DrawerToggle
{
	public class ActionBarDrawerEventArgs : EventArgs
	{
		public View DrawerView { get; set; }

		public float SlideOffset { get; set; }

		public int NewState { get; set; }
	}
}
