// Stand-in for the support library's Android.Support.V4.View (ViewPager, PagerAdapter, ViewCompat, GravityCompat).
// Plain stand-in of the phone: a pager keeps its adapter and current page and shows that page's view.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
	public static class ViewCompat
	{
		public static bool IsLaidOut(Android.Views.View view) => view.IsLaidOut;
		public static bool IsAttachedToWindow(Android.Views.View view) => view.IsAttachedToWindow;
		public static void SetElevation(Android.Views.View view, float elevation) { view.Elevation = elevation; }
		public static int GenerateViewId() => Android.Views.View.GenerateViewId();
	}

	public static class GravityCompat
	{
		public const int Start = 8388611;
		public const int End = 8388613;
	}

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;
		readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver>();
		protected PagerAdapter() { }
		protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) { }
		public abstract int Count { get; }
		public virtual bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => view == @object;
		public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => null;
		public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
		public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
		public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToArray()) o.OnChanged(); }
		public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Add(observer);
		public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Remove(observer);
		public virtual void StartUpdate(ViewGroup container) { }
		public virtual void FinishUpdate(ViewGroup container) { }
		public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
	}

	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int current;
		Java.Lang.Object shown;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
		public ViewPager(Context context) : base(context) { }
		public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public event EventHandler<PageSelectedEventArgs> PageSelected;
		/// <summary>
		/// The limit is kept but unused: only the current page is ever instantiated, whereas the
		/// support library also builds the pages beside it.
		/// </summary>
		public int OffscreenPageLimit { get; set; } = 1;
		public PagerAdapter Adapter { get => adapter; set { adapter = value; current = 0; ShowPage(); } }
		public int CurrentItem { get => current; set => SetCurrentItem(value, false); }
		public void SetCurrentItem(int item, bool smoothScroll)
		{
			// An index outside the adapter's range is ignored here, while the support library
			// clamps it to the first or last page.
			if (adapter == null || item < 0 || item >= adapter.Count) return;
			bool changed = item != current;
			current = item;
			ShowPage();
			if (!changed) return;
			// Listeners hear only OnPageSelected; the scroll callbacks the support library raises
			// while paging are never called.
			foreach (var l in listeners.ToArray()) l.OnPageSelected(item);
			PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
		}
		void ShowPage()
		{
			if (shown != null && adapter != null) adapter.DestroyItem(this, current, shown);
			shown = null;
			if (adapter == null || adapter.Count == 0) return;
			adapter.StartUpdate(this);
			shown = adapter.InstantiateItem(this, current);
			adapter.SetPrimaryItem(this, current, shown);
			adapter.FinishUpdate(this);
		}
		public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);
		public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);
		public void SetOnPageChangeListener(IOnPageChangeListener listener) { listeners.Clear(); listeners.Add(listener); }
		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged(int state);
			void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected(int position);
		}
		public class PageSelectedEventArgs : EventArgs { public PageSelectedEventArgs(int position) { Position = position; } public int Position { get; } }
	}
}
