// Stand-in for the support library's Android.Support.V7.Widget (Toolbar, SwitchCompat, AppCompat widgets, CardView).
// Plain stand-in of the phone: widgets keep what is set.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
	using View = Android.Views.View;

	public class Toolbar : ViewGroup
	{
		public Toolbar(Context context) : base(context) { }
		public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
		/// <summary>
		/// defStyleAttr is dropped, where the support library applies that style attribute.
		/// </summary>
		public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public string Title { get; set; }
		public string Subtitle { get; set; }
		public Drawable NavigationIcon { get; set; }
		public Drawable OverflowIcon { get; set; }
		public event EventHandler<NavigationClickEventArgs> NavigationClick;
		/// <summary>
		/// Only records the resource id in a new Drawable instead of loading the image.
		/// </summary>
		public void SetNavigationIcon(int resId) { NavigationIcon = new Drawable { ResourceId = resId }; }
		/// <summary>
		/// Empty: the title color is not stored.
		/// </summary>
		public void SetTitleTextColor(Android.Graphics.Color color) { }
		public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight) { }
		public void PerformNavigationClick() => NavigationClick?.Invoke(this, new NavigationClickEventArgs());
		public class NavigationClickEventArgs : EventArgs { }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			/// <summary>
			/// The gravity argument is dropped, where the support library keeps it in the
			/// parameters.
			/// </summary>
			public LayoutParams(int width, int height, int gravity) : base(width, height) { }
		}
	}

	public class SwitchCompat : Android.Widget.CompoundButton
	{
		public SwitchCompat(Context context) : base(context) { }
		public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public SwitchCompat(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public string TextOn { get; set; }
		public string TextOff { get; set; }
		public Android.Content.Res.ColorStateList ThumbTintList { get; set; }
		public Android.Content.Res.ColorStateList TrackTintList { get; set; }
	}

	public class AppCompatEditText : Android.Widget.EditText
	{
		public AppCompatEditText(Context context) : base(context) { }
		public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class AppCompatTextView : Android.Widget.TextView
	{
		public AppCompatTextView(Context context) : base(context) { }
		public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class AppCompatButton : Android.Widget.Button
	{
		public AppCompatButton(Context context) : base(context) { }
		public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class AppCompatImageView : Android.Widget.ImageView
	{
		public AppCompatImageView(Context context) : base(context) { }
		public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class CardView : Android.Widget.FrameLayout
	{
		public CardView(Context context) : base(context) { }
		public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public float Radius { get; set; }
		public float CardElevation { get; set; }
	}
}
