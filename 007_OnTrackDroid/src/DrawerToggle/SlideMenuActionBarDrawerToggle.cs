/*
 * Exposes the drawer callbacks of ActionBarDrawerToggle as four .NET events, so screens can react
 * to the side menu without subclassing. Each override raises its event first and only then lets
 * the base class update the toggle.
 */
using Android.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;

namespace OnTrack.Droid.DrawerToggle
{
	/// <summary>
	/// Drawer toggle of the side menu that passes the drawer's moves on as events.
	/// </summary>
	public class SlideMenuActionBarDrawerToggle : ActionBarDrawerToggle
	{
		public SlideMenuActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
			: base(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
		{
		}

		public event ActionBarDrawerChangedEventHandler DrawerClosed;
		public event ActionBarDrawerChangedEventHandler DrawerOpened;
		public event ActionBarDrawerChangedEventHandler DrawerSlide;
		public event ActionBarDrawerChangedEventHandler DrawerStateChanged;

		public override void OnDrawerClosed(View drawerView)
		{
			DrawerClosed?.Invoke(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
			base.OnDrawerClosed(drawerView);
		}

		public override void OnDrawerOpened(View drawerView)
		{
			DrawerOpened?.Invoke(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
			base.OnDrawerOpened(drawerView);
		}

		public override void OnDrawerSlide(View drawerView, float slideOffset)
		{
			// Fires for every change of the slide offset while the drawer moves, from 0 when
			// closed to 1 when open, so handlers should stay cheap.
			DrawerSlide?.Invoke(this, new ActionBarDrawerEventArgs { DrawerView = drawerView, SlideOffset = slideOffset });
			base.OnDrawerSlide(drawerView, slideOffset);
		}

		public override void OnDrawerStateChanged(int newState)
		{
			// Only NewState is set here; DrawerView stays null in these arguments.
			DrawerStateChanged?.Invoke(this, new ActionBarDrawerEventArgs { NewState = newState });
			base.OnDrawerStateChanged(newState);
		}
	}
}
