// Stand-in for the support library's Android.Support.V7.App (AppCompatActivity, its action bar, the drawer toggle,
// AlertDialog). Plain stand-in of the phone: the action bar keeps its title, custom view and whether it shows.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V7.App
{
	using View = Android.Views.View;

	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		ActionBar actionBar;
		public AppCompatActivity() { }
		public AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) { }
		public virtual ActionBar SupportActionBar => actionBar ??= new ActionBar();
		public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) { actionBar = new ActionBar { Toolbar = toolbar }; }
		/// <summary>
		/// Always returns true without touching the window, where AppCompat reports whether the
		/// feature could be set.
		/// </summary>
		public bool SupportRequestWindowFeature(int featureId) => true;
		public AppCompatDelegate Delegate { get; } = new AppCompatDelegate();
	}

	public class AppCompatDelegate : Java.Lang.Object
	{
		public static int DefaultNightMode { get; set; }
		public static bool CompatVectorFromResourcesEnabled { get; set; }
	}

	public class ActionBar : Java.Lang.Object
	{
		public const int DisplayShowCustom = 16;
		public Android.Support.V7.Widget.Toolbar Toolbar { get; internal set; }
		public string Title { get => Toolbar?.Title ?? title; set { title = value; if (Toolbar != null) Toolbar.Title = value; } }
		string title;
		public Java.Lang.ICharSequence TitleFormatted { get => Title == null ? null : new Java.Lang.String(Title); set => Title = value?.ToString(); }
		public string Subtitle { get; set; }
		public View CustomView { get; private set; }
		public bool IsShowing { get; private set; } = true;
		/// <summary>
		/// A fixed 168 pixels while showing, not a measured height as in the support library.
		/// </summary>
		public int Height => IsShowing ? 168 : 0;
		public float Elevation { get; set; }
		public int DisplayOptions { get; set; }
		public bool HomeAsUpEnabled { get; private set; }
		public void Show() => IsShowing = true;
		public void Hide() => IsShowing = false;
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUpEnabled = showHomeAsUp; }
		/// <summary>
		/// These display toggles are empty and leave DisplayOptions unchanged, where the support
		/// library sets the matching option bit.
		/// </summary>
		public void SetDisplayShowTitleEnabled(bool showTitle) { }
		public void SetDisplayShowCustomEnabled(bool showCustom) { }
		public void SetDisplayShowHomeEnabled(bool showHome) { }
		public void SetHomeButtonEnabled(bool enabled) { }
		public void SetCustomView(View view) { CustomView = view; }
		/// <summary>
		/// The layout parameters are dropped; only the view is kept.
		/// </summary>
		public void SetCustomView(View view, LayoutParams layoutParams) { CustomView = view; }
		public void SetCustomView(int resId) { CustomView = LayoutInflater.From(Android.App.Application.Context).Inflate(resId, null); }
		public void SetHomeAsUpIndicator(int resId) { }
		public void SetHomeAsUpIndicator(Android.Graphics.Drawables.Drawable indicator) { }
		public void SetIcon(int resId) { }
		public void SetLogo(int resId) { }
		public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { }
		public void SetTitle(int resId) { Title = AndroidHost.GetStringResource(resId); }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public LayoutParams(int width, int height, int gravity) : base(width, height) { }
			public LayoutParams(int gravity) : base(WrapContent, MatchParent) { }
		}
	}

	/// <summary>Ties the drawer to the action bar's home button: the home item opens or closes the drawer.</summary>
	public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
	{
		readonly Activity activity;
		readonly DrawerLayout drawer;
		public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { this.activity = activity; drawer = drawerLayout; }
		public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) : this(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes) { }
		public ActionBarDrawerToggle(IntPtr javaReference, JniHandleOwnership transfer) { }
		public bool DrawerIndicatorEnabled { get; set; } = true;
		public bool DrawerSlideAnimationEnabled { get; set; } = true;
		public Android.Graphics.Drawables.Drawable ToolbarNavigationIcon { get; set; }
		/// <summary>
		/// Empty, so the indicator never follows the drawer, where the support library syncs it
		/// with the drawer state.
		/// </summary>
		public void SyncState() { }
		public void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
		public void SetHomeAsUpIndicator(int resId) { }
		public bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item == null || item.ItemId != Android.Resource.Id.Home || !DrawerIndicatorEnabled || drawer == null) return false;
			// Toggles on IsDrawerOpen alone and ignores the lock mode, which the support library's
			// toggle respects.
			if (drawer.IsDrawerOpen((int)GravityFlags.Start)) drawer.CloseDrawer((int)GravityFlags.Start); else drawer.OpenDrawer((int)GravityFlags.Start);
			return true;
		}
		public virtual void OnDrawerClosed(View drawerView) { }
		public virtual void OnDrawerOpened(View drawerView) { }
		public virtual void OnDrawerSlide(View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged(int newState) { }
	}

	public class AlertDialog : Android.App.AlertDialog
	{
		public AlertDialog(Context context) : base(context) { }
		public new class Builder : Android.App.AlertDialog.Builder
		{
			public Builder(Context context) : base(context) { }
			public Builder(Context context, int themeResId) : base(context, themeResId) { }
		}
	}

	public class AppCompatDialog : Dialog
	{
		public AppCompatDialog(Context context) : base(context) { }
		public AppCompatDialog(Context context, int theme) : base(context, theme) { }
	}
}
