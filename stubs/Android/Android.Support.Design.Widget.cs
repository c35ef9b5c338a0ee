// Stand-in for the support design library's Android.Support.Design.Widget (TabLayout, FloatingActionButton, Snackbar,
// CoordinatorLayout). Plain stand-in of the phone: tabs keep their text, custom view and selection and show them as the
// layout's children (a tap selects the tab); a snackbar is written to the host's output.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.Design.Widget
{
	using View = Android.Views.View;

	public class TabLayout : Android.Widget.HorizontalScrollView
	{
		readonly List<Tab> tabs = new List<Tab>();
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener>();
		Android.Support.V4.View.ViewPager pager;
		public TabLayout(Context context) : base(context) { }
		public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public TabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(null) { }

		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;
		public event EventHandler<TabReselectedEventArgs> TabReselected;
		public int TabCount => tabs.Count;
		public int SelectedTabPosition => tabs.FindIndex(t => t.IsSelected);
		public int TabMode { get; set; }
		public int TabGravity { get; set; }
		public Tab NewTab() => new Tab(this);
		public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;
		public void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);
		public void AddTab(Tab tab, bool setSelected) { tab.Position = tabs.Count; tabs.Add(tab); AddView(tab.View); if (setSelected) SelectTab(tab); }
		public void RemoveAllTabs() { tabs.Clear(); RemoveAllViews(); }
		public void AddOnTabSelectedListener(IOnTabSelectedListener listener) => listeners.Add(listener);
		public void RemoveOnTabSelectedListener(IOnTabSelectedListener listener) => listeners.Remove(listener);
		public void SetOnTabSelectedListener(IOnTabSelectedListener listener) { listeners.Clear(); if (listener != null) listeners.Add(listener); }
		/// <summary>
		/// The colour and indicator setters store nothing, so the tabs keep their look, unlike the
		/// design library, which restyles them.
		/// </summary>
		public void SetTabTextColors(Android.Graphics.Color normal, Android.Graphics.Color selected) { }
		public void SetSelectedTabIndicatorColor(Android.Graphics.Color color) { }
		public void SetSelectedTabIndicatorHeight(int height) { }

		/// <summary>Makes one tab per pager page (titled by the adapter) and follows the pager's page.</summary>
		public void SetupWithViewPager(Android.Support.V4.View.ViewPager viewPager)
		{
			pager = viewPager;
			RemoveAllTabs();
			var adapter = viewPager?.Adapter;
			if (adapter == null) return;
			// Tabs are built once here; later changes to the adapter's pages do not rebuild them,
			// as the design library does through its adapter observer.
			for (int i = 0; i < adapter.Count; i++) AddTab(NewTab().SetText(adapter.GetPageTitleFormatted(i)?.ToString()), i == viewPager.CurrentItem);
			viewPager.AddOnPageChangeListener(new TabLayoutOnPageChangeListener(this));
		}

		internal void SelectTab(Tab tab)
		{
			var old = tabs.FirstOrDefault(t => t.IsSelected);
			if (old == tab)
			{
				foreach (var l in listeners.ToArray()) l.OnTabReselected(tab);
				TabReselected?.Invoke(this, new TabReselectedEventArgs(tab));
				return;
			}
			if (old != null)
			{
				old.IsSelected = false;
				foreach (var l in listeners.ToArray()) l.OnTabUnselected(old);
				TabUnselected?.Invoke(this, new TabUnselectedEventArgs(old));
			}
			tab.IsSelected = true;
			if (pager != null && pager.CurrentItem != tab.Position) pager.CurrentItem = tab.Position;
			foreach (var l in listeners.ToArray()) l.OnTabSelected(tab);
			TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
		}

		public class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;
			internal Tab(TabLayout parent) { this.parent = parent; View = new TabView(parent.Context, this); }
			/// <summary>What the tab shows in the tab layout: its custom view, else its text; a tap on it selects the tab.</summary>
			public TabView View { get; }
			public string Text { get; private set; }
			public Java.Lang.ICharSequence TextFormatted => Text == null ? null : new Java.Lang.String(Text);
			public View CustomView { get; private set; }
			public Drawable Icon { get; private set; }
			public int Position { get; internal set; }
			public bool IsSelected { get; internal set; }
			public Java.Lang.Object Tag { get; set; }
			public string ContentDescription { get; set; }
			public Tab SetText(string text) { Text = text; View.Show(); return this; }
			public Tab SetText(int resId) => SetText(Android.App.AndroidHost.GetStringResource(resId));
			public Tab SetCustomView(View view) { CustomView = view; View.Show(); return this; }
			public Tab SetCustomView(int layoutResId) => SetCustomView(LayoutInflater.From(parent.Context).Inflate(layoutResId, null));
			/// <summary>
			/// The icon is kept but never drawn by TabView, where the library shows it in the tab.
			/// </summary>
			public Tab SetIcon(int resId) { Icon = new Drawable { ResourceId = resId }; return this; }
			public Tab SetIcon(Drawable icon) { Icon = icon; return this; }
			public Tab SetTag(Java.Lang.Object tag) { Tag = tag; return this; }
			public void Select() => parent.SelectTab(this);
		}

		public class TabView : Android.Widget.LinearLayout
		{
			readonly Tab tab;
			internal TabView(Context context, Tab tab) : base(context) { this.tab = tab; Click += (s, e) => tab.Select(); }
			internal void Show()
			{
				RemoveAllViews();
				if (tab.CustomView != null) AddView(tab.CustomView);
				else if (tab.Text != null) AddView(new Android.Widget.TextView(Context) { Text = tab.Text });
			}
		}

		public interface IOnTabSelectedListener : IJavaObject
		{
			void OnTabReselected(Tab tab);
			void OnTabSelected(Tab tab);
			void OnTabUnselected(Tab tab);
		}

		public class TabLayoutOnPageChangeListener : Java.Lang.Object, Android.Support.V4.View.ViewPager.IOnPageChangeListener
		{
			readonly TabLayout tabLayout;
			public TabLayoutOnPageChangeListener(TabLayout tabLayout) { this.tabLayout = tabLayout; }
			public void OnPageScrollStateChanged(int state) { }
			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
			public void OnPageSelected(int position) { var t = tabLayout.GetTabAt(position); if (t != null && !t.IsSelected) tabLayout.SelectTab(t); }
		}

		public class TabSelectedEventArgs : EventArgs { public TabSelectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
		public class TabUnselectedEventArgs : EventArgs { public TabUnselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
		public class TabReselectedEventArgs : EventArgs { public TabReselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
	}

	public class FloatingActionButton : Android.Widget.ImageButton
	{
		public FloatingActionButton(Context context) : base(context) { Background = DefaultBackground(); }
		public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { Background = DefaultBackground(); }
		public FloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { Background = DefaultBackground(); }
		public FloatingActionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(null) { Background = DefaultBackground(); }
		/// <summary>The button's own background on the phone: a circle in the theme's accent colour (colorAccent).</summary>
		static Drawable DefaultBackground()
		{
			var circle = new GradientDrawable();
			circle.SetShape(ShapeType.Oval);
			circle.SetColor(Android.App.AndroidHost.GetColorResource(Android.App.AndroidHost.GetIdentifier("colorAccent", "color")));
			return circle;
		}
		/// <summary>
		/// The tint is only kept; unlike the library it does not recolour the background circle.
		/// </summary>
		public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
		public int Size { get; set; }
		public bool UseCompatPadding { get; set; }
		public void Show() { Visibility = ViewStates.Visible; }
		public void Hide() { Visibility = ViewStates.Gone; }
	}

	public class CoordinatorLayout : ViewGroup
	{
		public CoordinatorLayout(Context context) : base(context) { }
		public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public CoordinatorLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
	}

	public class AppBarLayout : Android.Widget.LinearLayout
	{
		public AppBarLayout(Context context) : base(context) { }
		public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class TextInputLayout : Android.Widget.LinearLayout
	{
		public TextInputLayout(Context context) : base(context) { }
		public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		/// <summary>
		/// Error and Hint are only stored, not shown with the edit text as the library does.
		/// </summary>
		public string Error { get; set; }
		public bool ErrorEnabled { get; set; }
		public string Hint { get; set; }
	}

	public class Snackbar : Java.Lang.Object
	{
		public const int LengthIndefinite = -2;
		public const int LengthShort = -1;
		public const int LengthLong = 0;
		Snackbar(View view, string text, int duration) { View = view; Text = text; Duration = duration; }
		public View View { get; }
		public string Text { get; private set; }
		public int Duration { get; set; }
		public string ActionText { get; private set; }
		Action<View> action;
		public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text, duration);
		public static Snackbar Make(View view, int resId, int duration) => new Snackbar(view, Android.App.AndroidHost.GetStringResource(resId), duration);
		public static Snackbar Make(View view, Java.Lang.ICharSequence text, int duration) => new Snackbar(view, text?.ToString(), duration);
		public Snackbar SetAction(string text, Action<View> clickHandler) { ActionText = text; action = clickHandler; return this; }
		public Snackbar SetAction(Java.Lang.ICharSequence text, Action<View> clickHandler) => SetAction(text?.ToString(), clickHandler);
		public Snackbar SetActionTextColor(Android.Graphics.Color color) => this;
		public Snackbar SetText(string text) { Text = text; return this; }
		public void Show() => Android.App.AndroidHost.Output?.Invoke("snackbar: " + Text + (ActionText == null ? "" : " [" + ActionText + "]"));
		public void Dismiss() { }
		/// <summary>The host's input taps the snackbar's action.</summary>
		public void PerformAction() => action?.Invoke(View);
	}
}
