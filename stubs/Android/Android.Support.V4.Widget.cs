// Stand-in for the support library's Android.Support.V4.Widget (DrawerLayout). Plain stand-in of the phone: the
// drawer keeps whether it is open and its lock mode, and tells its listeners when it opens or closes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
	using View = Android.Views.View;

	public class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;
		public const int StateIdle = 0;
		public const int StateDragging = 1;
		public const int StateSettling = 2;
		readonly List<IDrawerListener> listeners = new List<IDrawerListener>();
		readonly HashSet<int> open = new HashSet<int>();

		public DrawerLayout(Context context) : base(context) { }
		public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public DrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
		public DrawerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public int DrawerLockMode { get; private set; }
		public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;
		public event EventHandler<DrawerClosedEventArgs> DrawerClosed;
		public void AddDrawerListener(IDrawerListener listener) => listeners.Add(listener);
		public void RemoveDrawerListener(IDrawerListener listener) => listeners.Remove(listener);
		public void SetDrawerListener(IDrawerListener listener) { listeners.Clear(); listeners.Add(listener); }
		public void SetDrawerLockMode(int lockMode) { DrawerLockMode = lockMode; }
		public void SetDrawerLockMode(int lockMode, int edgeGravity) { DrawerLockMode = lockMode; }
		public void SetDrawerShadow(int resId, int gravity) { }
		public void SetScrimColor(Android.Graphics.Color color) { }
		/// <summary>
		/// Any open drawer makes this true whatever gravity or view is asked, where the support
		/// library checks only the drawer at that gravity.
		/// </summary>
		public bool IsDrawerOpen(int gravity) => open.Count > 0;
		public bool IsDrawerOpen(View drawerView) => open.Count > 0;
		public bool IsDrawerVisible(int gravity) => open.Count > 0;
		public void OpenDrawer(int gravity) => Open(gravity);
		/// <summary>
		/// The view argument is ignored and Left is recorded, where the support library opens the
		/// given drawer view.
		/// </summary>
		public void OpenDrawer(View drawerView) => Open((int)GravityFlags.Left);
		public void CloseDrawer(int gravity) => Close(gravity);
		public void CloseDrawer(View drawerView) => Close((int)GravityFlags.Left);
		public void CloseDrawers() { foreach (var g in new List<int>(open)) Close(g); }
		void Open(int gravity)
		{
			if (!open.Add(gravity)) return;
			var drawer = GetChildAt(1) ?? this;
			// Listeners hear settling, opened and idle at once, never OnDrawerSlide, and get child
			// 1 or the layout rather than the drawer itself.
			foreach (var l in listeners.ToArray()) { l.OnDrawerStateChanged(StateSettling); l.OnDrawerOpened(drawer); l.OnDrawerStateChanged(StateIdle); }
			DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(drawer));
		}
		void Close(int gravity)
		{
			if (!open.Remove(gravity)) return;
			var drawer = GetChildAt(1) ?? this;
			foreach (var l in listeners.ToArray()) { l.OnDrawerStateChanged(StateSettling); l.OnDrawerClosed(drawer); l.OnDrawerStateChanged(StateIdle); }
			DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(drawer));
		}

		public interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed(View drawerView);
			void OnDrawerOpened(View drawerView);
			void OnDrawerSlide(View drawerView, float slideOffset);
			void OnDrawerStateChanged(int newState);
		}
		public class DrawerOpenedEventArgs : EventArgs { public DrawerOpenedEventArgs(View drawerView) { DrawerView = drawerView; } public View DrawerView { get; } }
		public class DrawerClosedEventArgs : EventArgs { public DrawerClosedEventArgs(View drawerView) { DrawerView = drawerView; } public View DrawerView { get; } }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public int Gravity { get; set; }
		}
	}

	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout(Context context) : base(context) { }
		public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public bool Refreshing { get; set; }
		public event EventHandler Refresh;
		public void PerformRefresh() => Refresh?.Invoke(this, EventArgs.Empty);
	}

	public class NestedScrollView : Android.Widget.FrameLayout
	{
		public NestedScrollView(Context context) : base(context) { }
		public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}
}
