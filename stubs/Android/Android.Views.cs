// Stand-in for Mono.Android's Android.Views (View, ViewGroup, LayoutInflater, menus, keys, windows).
// Plain stand-in of the phone: a view keeps what the app sets (visibility, enabled, tag, listeners, children);
// nothing is drawn. LayoutInflater reads the app's Resources/layout/*.xml and makes the stand-in views with their
// ids, keeping each element's attributes (MvxBind among them) for the binding layer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, CenterVertical = 16, CenterHorizontal = 1, Center = 17,
		FillVertical = 112, FillHorizontal = 7, Fill = 119, Start = 8388611, End = 8388613
	}

	public enum WindowFeatures { NoTitle = 1, ActionBar = 8, ActionBarOverlay = 9, ContentTransitions = 12 }

	[Flags]
	public enum SoftInput { StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024, Secure = 8192, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = -2147483648, ShowWhenLocked = 524288, TurnScreenOn = 2097152, DismissKeyguard = 4194304, DimBehind = 2, NotFocusable = 8, NotTouchModal = 32 }

	public enum FocusSearchDirection { Backward = 1, Forward = 2, Left = 17, Up = 33, Right = 66, Down = 130 }

	[Flags]
	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4, CollapseActionView = 8 }

	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, Mask = 255 }

	public enum Keycode
	{
		Unknown = 0, SoftLeft = 1, SoftRight = 2, Home = 3, Back = 4, Call = 5, Endcall = 6,
		Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23, VolumeUp = 24, VolumeDown = 25,
		Power = 26, Camera = 27, Clear = 28, A = 29, Tab = 61, Space = 62, ShiftLeft = 59, ShiftRight = 60,
		Enter = 66, Del = 67, Menu = 82, Search = 84, Escape = 111, F1 = 131, F2 = 132, F3 = 133, F4 = 134,
		F5 = 135, F6 = 136, F7 = 137, F8 = 138, F9 = 139, F10 = 140, F11 = 141, F12 = 142, ButtonL1 = 102, ButtonR1 = 103
	}

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public int RepeatCount { get; set; }
		public int ScanCode { get; set; }
		public long EventTime { get; set; } = SystemClock.ElapsedRealtime();
		public bool IsShiftPressed => false;
		public int UnicodeChar => 0;
		public static bool IsModifierKey(Keycode keyCode) => keyCode == Keycode.ShiftLeft || keyCode == Keycode.ShiftRight;
	}

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEvent(MotionEventActions action, float x = 0, float y = 0) { Action = action; x0 = x; y0 = y; }
		readonly float x0, y0;
		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => Action;
		public float GetX() => x0;
		public float GetY() => y0;
		public float RawX => x0;
		public float RawY => y0;
		public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent(action, x, y);
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();
		public ViewGroup(Context context) : base(context) { }
		public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
		public ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(null) { }

		public int ChildCount => children.Count;
		public IReadOnlyList<View> Children => children;
		public virtual View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
		public virtual int IndexOfChild(View child) => children.IndexOf(child);
		public virtual void AddView(View child) => AddView(child, -1, child?.LayoutParameters);
		public virtual void AddView(View child, int index) => AddView(child, index, child?.LayoutParameters);
		public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);
		public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));
		public virtual void AddView(View child, int index, LayoutParams @params)
		{
			if (child == null) return;
			(child.Parent as ViewGroup)?.RemoveView(child);
			if (@params != null) child.LayoutParameters = @params;
			if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
			child.Parent = this;
			OnViewAdded(child);
			// A view added to a laid-out one is laid out by the next pass, as the phone's requestLayout asks.
			if (IsLaidOut) AndroidHost.RequestLayoutPass();
		}
		public virtual void OnViewAdded(View child) { }
		public virtual void RemoveView(View view) { if (view != null && children.Remove(view)) view.Parent = null; }
		public virtual void RemoveViewAt(int index) => RemoveView(GetChildAt(index));
		public virtual void RemoveAllViews() { foreach (var c in children.ToList()) RemoveView(c); }
		public virtual void RemoveAllViewsInLayout() => RemoveAllViews();
		public bool ClipChildren { get; set; } = true;
		public DescendantFocusability DescendantFocusability { get; set; }
		public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;
		protected virtual void DispatchDraw(Canvas canvas) { }

		protected internal override View FindViewTraversal(int id)
		{
			if (Id == id) return this;
			foreach (var c in children)
			{
				var v = c.FindViewTraversal(id);
				if (v != null) return v;
			}
			return null;
		}

		public override IEnumerable<View> Descendants() => new[] { (View)this }.Concat(children.SelectMany(c => c.Descendants()));

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;
			public LayoutParams(int width, int height) { Width = width; Height = height; }
			public LayoutParams(Context c, IAttributeSet attrs) { Width = WrapContent; Height = WrapContent; }
			public LayoutParams(LayoutParams source) { Width = source?.Width ?? WrapContent; Height = source?.Height ?? WrapContent; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }
			public MarginLayoutParams(LayoutParams source) : base(source) { }
			public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
			public int MarginStart { get => LeftMargin; set => LeftMargin = value; }
			public int MarginEnd { get => RightMargin; set => RightMargin = value; }
		}
	}

	public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }

	public interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestLayout();
	}

	public class View : Java.Lang.Object, IViewParent
	{
		ViewStates visibility;
		bool enabled = true;
		static int nextGeneratedId = 0x00FF0000;

		public View(Context context) { Context = context; }
		public View(Context context, IAttributeSet attrs) : this(context) { Attributes = attrs as XmlAttributeSet; }
		public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
		public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context, attrs) { }
		public View(IntPtr javaReference, JniHandleOwnership transfer) { }

		public Context Context { get; }
		/// <summary>The attributes of the layout element this view was inflated from (MvxBind, text …); null if made in code.</summary>
		public XmlAttributeSet Attributes { get; internal set; }
		public virtual int Id { get; set; } = -1;
		public virtual Java.Lang.Object Tag { get; set; }
		readonly Dictionary<int, Java.Lang.Object> keyedTags = new Dictionary<int, Java.Lang.Object>();
		public Java.Lang.Object GetTag(int key) => keyedTags.TryGetValue(key, out var t) ? t : null;
		public void SetTag(int key, Java.Lang.Object tag) => keyedTags[key] = tag;
		public IViewParent Parent { get; internal set; }
		public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }

		public virtual ViewStates Visibility
		{
			get => visibility;
			// OnVisibilityChanged runs on every set, even when the value does not change, whereas
			// Android reports only actual changes.
			set { visibility = value; OnVisibilityChanged(this, value); }
		}
		protected virtual void OnVisibilityChanged(View changedView, [GeneratedEnum] ViewStates visibility) { }
		public bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View p) || p.IsShown);
		public virtual bool Enabled { get => enabled; set => enabled = value; }
		public bool Focusable { get; set; } = true;
		public bool FocusableInTouchMode { get; set; }
		public bool Clickable { get; set; }
		public bool LongClickable { get; set; }
		public bool Selected { get; set; }
		public bool Activated { get; set; }
		public bool Pressed { get; set; }
		public bool IsFocused { get; private set; }
		/// <summary>
		/// Only this view's own focus counts here, whereas on Android HasFocus is also true when a
		/// descendant holds focus.
		/// </summary>
		public bool HasFocus => IsFocused;
		public float Alpha { get; set; } = 1f;
		public float Elevation { get; set; }
		public float ScaleX { get; set; } = 1f;
		public float ScaleY { get; set; } = 1f;
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public float Rotation { get; set; }
		public float GetX() => Left + TranslationX;
		public float GetY() => Top + TranslationY;
		public void SetX(float x) { TranslationX = x - Left; }
		public void SetY(float y) { TranslationY = y - Top; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int MinimumHeight { get; set; }
		public int MinimumWidth { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int ScrollX { get; set; }
		public int ScrollY { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual Drawable Background { get; set; }
		public string ContentDescription { get; set; }
		public bool SoundEffectsEnabled { get; set; } = true;
		public bool HapticFeedbackEnabled { get; set; } = true;
		public bool KeepScreenOn { get; set; }
		public bool VerticalScrollBarEnabled { get; set; } = true;
		public bool HorizontalScrollBarEnabled { get; set; } = true;
		/// <summary>
		/// This is true whenever the view has a parent, even when that parent tree is not in any
		/// window, unlike Android, which needs real attachment.
		/// </summary>
		public bool IsAttachedToWindow => Parent != null;
		/// <summary>Whether a layout pass (the host's, after a screen change) has placed the view since it was made.</summary>
		public bool IsLaidOut { get; private set; }
		public IBinder WindowToken { get; } = new Android.OS.Binder();
		public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
		public Resources Resources => Context?.Resources ?? AndroidHost.Resources;
		public Handler Handler { get; } = new Handler(Looper.MainLooper);
		public static int GenerateViewId() => ++nextGeneratedId;

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<FocusChangeEventArgs> FocusChange;
		public event EventHandler<KeyEventArgs> KeyPress;
		public event EventHandler<LayoutChangeEventArgs> LayoutChange;
		IOnClickListener clickListener;
		IOnTouchListener touchListener;
		IOnKeyListener keyListener;
		IOnFocusChangeListener focusListener;
		IOnLongClickListener longClickListener;

		public void SetOnClickListener(IOnClickListener l) { clickListener = l; Clickable = true; }
		public void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }
		public void SetOnKeyListener(IOnKeyListener l) { keyListener = l; }
		public void SetOnLongClickListener(IOnLongClickListener l) { longClickListener = l; }
		public IOnFocusChangeListener OnFocusChangeListener { get => focusListener; set => focusListener = value; }
		public bool HasOnClickListeners => clickListener != null || Click != null;

		/// <summary>A tap on the view: touch down/up at its middle, as a finger lands, then click, as the phone does.</summary>
		public virtual bool PerformClick()
		{
			// Android's PerformClick does not check Enabled, request focus or send touch events.
			// It only calls the click listener and returns whether one was set. Here a disabled
			// view returns false, and a touch handler can swallow the click.
			if (!Enabled) return false;
			RequestFocus();
			var down = new MotionEvent(MotionEventActions.Down, Width / 2f, Height / 2f);
			var up = new MotionEvent(MotionEventActions.Up, Width / 2f, Height / 2f);
			if (DispatchTouch(down) | DispatchTouch(up)) return true;
			OnClick();
			// This returns true even when no listener or Click handler exists, where Android
			// returns false.
			return true;
		}

		/// <summary>What a click does once the touch listeners let it through; views that act on clicks (checkboxes …) extend it.</summary>
		protected internal virtual void OnClick()
		{
			clickListener?.OnClick(this);
			Click?.Invoke(this, EventArgs.Empty);
		}

		bool DispatchTouch(MotionEvent e)
		{
			if (touchListener != null && touchListener.OnTouch(this, e)) return true;
			var args = new TouchEventArgs(false, e);
			if (Touch != null) { Touch(this, args); return args.Handled; }
			return OnTouchEvent(e);
		}

		public virtual bool PerformLongClick()
		{
			if (longClickListener != null) return longClickListener.OnLongClick(this);
			var args = new LongClickEventArgs(false);
			LongClick?.Invoke(this, args);
			return args.Handled;
		}

		public virtual bool OnTouchEvent(MotionEvent e) => false;
		public virtual bool DispatchTouchEvent(MotionEvent e) => DispatchTouch(e);
		public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
		public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
		public virtual bool OnKeyPreIme([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;

		/// <summary>A key delivered to the view: key listener, KeyPress event, then OnKeyDown/OnKeyUp.</summary>
		public virtual bool DispatchKeyEvent(KeyEvent e)
		{
			if (keyListener != null && keyListener.OnKey(this, e.KeyCode, e)) return true;
			if (KeyPress != null)
			{
				var args = new KeyEventArgs(false, e.KeyCode, e);
				KeyPress(this, args);
				if (args.Handled) return true;
			}
			return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
		}

		public virtual bool RequestFocus()
		{
			if (!Enabled || !Focusable) return false;
			if (IsFocused) return true;
			var window = (RootView as DecorView)?.Window;
			window?.Focus(this);
			return true;
		}
		public bool RequestFocus(FocusSearchDirection direction) => RequestFocus();
		public bool RequestFocusFromTouch() => RequestFocus();
		public virtual void ClearFocus() { if (IsFocused) ((RootView as DecorView)?.Window)?.Focus(null); }
		internal void SetFocused(bool focused, FocusSearchDirection direction)
		{
			if (IsFocused == focused) return;
			IsFocused = focused;
			OnFocusChanged(focused, direction, null);
			focusListener?.OnFocusChange(this, focused);
			FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
		}
		protected virtual void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect) { }
		public View FindFocus() => Descendants().FirstOrDefault(v => v.IsFocused);

		public View FindViewById(int id) => FindViewTraversal(id);
		public T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;
		protected internal virtual View FindViewTraversal(int id) => Id == id ? this : null;
		public View FindViewWithTag(Java.Lang.Object tag) => Descendants().FirstOrDefault(v => Equals(v.Tag, tag));
		public virtual IEnumerable<View> Descendants() { yield return this; }

		public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public void SetPaddingRelative(int start, int top, int end, int bottom) => SetPadding(start, top, end, bottom);
		public void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }
		public void SetBackgroundResource(int resid) { Background = new Drawable { ResourceId = resid }; }
		public void SetBackgroundDrawable(Drawable d) { Background = d; }
		public Color BackgroundColor => (Background as ColorDrawable)?.Color ?? Color.Transparent;
		public void SetMinimumHeight(int minHeight) { MinimumHeight = minHeight; }
		public void SetMinimumWidth(int minWidth) { MinimumWidth = minWidth; }
		public virtual void SetAlpha(float alpha) { Alpha = alpha; }
		public virtual void SetEnabled(bool enabled) { Enabled = enabled; }
		public void SetFocusable(bool focusable) { Focusable = focusable; }
		public void SetLayerType(LayerType layerType, Paint paint) { }
		public virtual void Invalidate() { }
		public virtual void PostInvalidate() { }
		public virtual void RequestLayout() { }
		public void ForceLayout() { }
		/// <summary>
		/// OnMeasure overrides are never called and the spec mode is ignored, unlike Android, whose
		/// Measure delegates to OnMeasure. A 0 size with MinimumHeight 40 gives MeasuredHeight 40.
		/// </summary>
		public void Measure(int widthMeasureSpec, int heightMeasureSpec) { MeasuredWidth = Math.Max(0, MeasureSpec.GetSize(widthMeasureSpec)); MeasuredHeight = Math.Max(MinimumHeight, MeasureSpec.GetSize(heightMeasureSpec)); }
		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
		/// <summary>
		/// OnLayout and OnSizeChanged are never called, and LayoutChange fires on every call with
		/// old bounds equal to the new ones, whereas Android passes the previous bounds and skips
		/// unchanged layouts.
		/// </summary>
		public void Layout(int l, int t, int r, int b) { Left = l; Top = t; Right = r; Bottom = b; IsLaidOut = true; LayoutChange?.Invoke(this, new LayoutChangeEventArgs(l, t, r, b, l, t, r, b)); }
		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
		protected virtual void OnDraw(Canvas canvas) { }
		public virtual void Draw(Canvas canvas) => OnDraw(canvas);
		protected virtual void OnAttachedToWindow() { }
		protected virtual void OnDetachedFromWindow() { }
		protected virtual void OnFinishInflate() { }
		internal void FinishInflate() => OnFinishInflate();
		public bool Post(Action action) { AndroidHost.RunOnUiThread(action); return true; }
		public bool Post(Java.Lang.IRunnable action) { AndroidHost.RunOnUiThread(action.Run); return true; }
		public bool PostDelayed(Action action, long delayMillis) => Handler.PostDelayed(action, delayMillis);
		public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => Handler.PostDelayed(action.Run, delayMillis);
		/// <summary>
		/// Nothing is removed, so a runnable already posted still runs, unlike Android, which drops
		/// the pending callback.
		/// </summary>
		public bool RemoveCallbacks(Java.Lang.IRunnable action) => true;
		/// <summary>
		/// Only this view's own Left and Top are given, with no parent offsets or scroll added,
		/// whereas Android returns the absolute position on screen.
		/// </summary>
		public void GetLocationOnScreen(int[] location) { location[0] = Left; location[1] = Top; }
		public void GetLocationInWindow(int[] location) { location[0] = Left; location[1] = Top; }
		public void GetHitRect(Rect outRect) { outRect.Set(Left, Top, Right, Bottom); }
		public bool GetGlobalVisibleRect(Rect r) { r.Set(Left, Top, Right, Bottom); return IsShown; }
		/// <summary>
		/// The frame is always 0,0 to 1080,1920, not the device's actual visible area.
		/// </summary>
		public void GetWindowVisibleDisplayFrame(Rect outRect) { outRect.Set(0, 0, 1080, 1920); }
		public void BringToFront() { }
		public bool PerformHapticFeedback(FeedbackConstants feedbackConstant) => true;
		public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);
		public void StartAnimation(Android.Views.Animations.Animation animation) { }
		public void ClearAnimation() { }
		public void SetOnCreateContextMenuListener(IOnCreateContextMenuListener l) { }
		public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }

		IViewParent IViewParent.Parent => Parent;

		public class MeasureSpec
		{
			public const int Unspecified = 0;
			public const int Exactly = 1073741824;
			public const int AtMost = -2147483648;
			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
			public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
			public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000));
		}

		public interface IOnClickListener : IJavaObject { void OnClick(View v); }
		public interface IOnLongClickListener : IJavaObject { bool OnLongClick(View v); }
		public interface IOnTouchListener : IJavaObject { bool OnTouch(View v, MotionEvent e); }
		public interface IOnKeyListener : IJavaObject { bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e); }
		public interface IOnFocusChangeListener : IJavaObject { void OnFocusChange(View v, bool hasFocus); }
		public interface IOnLayoutChangeListener : IJavaObject { void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom); }
		public interface IOnCreateContextMenuListener : IJavaObject { }

		public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
		public class TouchEventArgs : EventArgs { public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
		public class FocusChangeEventArgs : EventArgs { public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; } public bool HasFocus { get; } }
		public class KeyEventArgs : EventArgs { public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; } public bool Handled { get; set; } public Keycode KeyCode { get; } public KeyEvent Event { get; } }
		public class LayoutChangeEventArgs : EventArgs
		{
			public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
			{ Left = left; Top = top; Right = right; Bottom = bottom; OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom; }
			public int Left { get; } public int Top { get; } public int Right { get; } public int Bottom { get; }
			public int OldLeft { get; } public int OldTop { get; } public int OldRight { get; } public int OldBottom { get; }
		}
	}

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
	public enum LayerType { None = 0, Software = 1, Hardware = 2 }
	public enum FeedbackConstants { LongPress = 0, VirtualKey = 1, KeyboardTap = 3 }

	public class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		public ViewPropertyAnimator(View view) { this.view = view; }
		/// <summary>
		/// Values apply at once instead of animating, so duration, delay and Start have no effect.
		/// </summary>
		public ViewPropertyAnimator Alpha(float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator TranslationX(float value) { view.TranslationX = value; return this; }
		public ViewPropertyAnimator TranslationY(float value) { view.TranslationY = value; return this; }
		public ViewPropertyAnimator SetDuration(long duration) => this;
		public ViewPropertyAnimator SetStartDelay(long delay) => this;
		/// <summary>
		/// The end action runs immediately while the chain is being built, not after the animation
		/// ends as on Android.
		/// </summary>
		public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable action) { action?.Run(); return this; }
		public void Start() { }
	}

	public class ViewTreeObserver : Java.Lang.Object
	{
		public event EventHandler GlobalLayout;
		public bool IsAlive => true;
		/// <summary>
		/// The listener is dropped and never called, unlike Android, which calls it after each
		/// global layout. Only the GlobalLayout event is raised here, through
		/// DispatchOnGlobalLayout.
		/// </summary>
		public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) { }
		public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener l) { }
		public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener l) { }
		public void DispatchOnGlobalLayout() => GlobalLayout?.Invoke(this, EventArgs.Empty);
		public interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout(); }
	}

	/// <summary>The root of an activity's or dialog's window.</summary>
	public class DecorView : FrameLayoutBase
	{
		public DecorView(Context context, Window window) : base(context) { Window = window; }
		public Window Window { get; }
	}

	/// <summary>A plain frame used by the window (the widget FrameLayout lives in Android.Widget).</summary>
	public class FrameLayoutBase : ViewGroup
	{
		public FrameLayoutBase(Context context) : base(context) { }
	}

	public class Window : Java.Lang.Object
	{
		readonly Activity activity;
		View focused;
		public Window(Activity activity) { this.activity = activity; }
		public DecorView DecorView { get; private set; }
		public View CurrentFocus => focused;
		public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
		public SoftInput SoftInputMode { get; private set; }
		public Color StatusBarColor { get; private set; }
		public Color NavigationBarColor { get; private set; }
		public Context Context => activity;
		public void SetContentView(View view)
		{
			DecorView = new DecorView(activity ?? view?.Context, this);
			DecorView.AddView(view);
		}
		public View FindViewById(int id) => DecorView?.FindViewById(id);
		public bool RequestFeature(WindowFeatures featureId) => true;
		public void AddFlags(WindowManagerFlags flags) { Attributes.Flags |= flags; }
		public void ClearFlags(WindowManagerFlags flags) { Attributes.Flags &= ~flags; }
		public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask); }
		public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }
		public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
		public void SetGravity(GravityFlags gravity) { Attributes.Gravity = gravity; }
		public void SetBackgroundDrawable(Drawable drawable) { }
		public void SetBackgroundDrawableResource(int resId) { }
		public void SetStatusBarColor(Color color) { StatusBarColor = color; }
		public void SetNavigationBarColor(Color color) { NavigationBarColor = color; }
		public void SetDimAmount(float amount) { }
		public void SetWindowAnimations(int resId) { }
		public void SetTitle(string title) { }
		public void SetType(WindowManagerTypes type) { }
		internal void Focus(View view)
		{
			var old = focused;
			if (old == view) return;
			focused = view;
			old?.SetFocused(false, FocusSearchDirection.Forward);
			view?.SetFocused(true, FocusSearchDirection.Forward);
		}
	}

	public enum WindowManagerTypes { ApplicationOverlay = 2038, SystemAlert = 2003, Toast = 2005 }

	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
		public WindowManagerFlags Flags { get; set; }
		public GravityFlags Gravity { get; set; }
		public float DimAmount { get; set; }
		public float ScreenBrightness { get; set; } = -1f;
		public int X { get; set; }
		public int Y { get; set; }
		public SoftInput SoftInputMode { get; set; }
		public int WindowAnimations { get; set; }
		public void CopyFrom(WindowManagerLayoutParams o) { Flags = o.Flags; Gravity = o.Gravity; Width = o.Width; Height = o.Height; }
	}

	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display();
	}

	public class Display : Java.Lang.Object
	{
		/// <summary>
		/// The size is always fixed, and GetMetrics reports density 3 and 480 dpi whatever the
		/// machine, unlike Android, which reports the real device.
		/// </summary>
		public int Width => 1080;
		public int Height => 1920;
		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
		public void GetMetrics(DisplayMetrics outMetrics) { outMetrics.WidthPixels = Width; outMetrics.HeightPixels = Height; outMetrics.Density = 3f; outMetrics.DensityDpi = DisplayMetricsDensity.Xxhigh; outMetrics.ScaledDensity = 3f; outMetrics.Xdpi = 480; outMetrics.Ydpi = 480; }
		public void GetRealMetrics(DisplayMetrics outMetrics) => GetMetrics(outMetrics);
		public void GetSize(Point outSize) { outSize.X = Width; outSize.Y = Height; }
	}

	public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		string Title { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		bool IsChecked { get; }
		Drawable Icon { get; }
		View ActionView { get; }
		IMenuItem SetTitle(string title);
		IMenuItem SetTitle(int title);
		IMenuItem SetVisible(bool visible);
		IMenuItem SetEnabled(bool enabled);
		IMenuItem SetChecked(bool @checked);
		IMenuItem SetIcon(int iconRes);
		IMenuItem SetIcon(Drawable icon);
		IMenuItem SetActionView(View view);
		IMenuItem SetActionView(int resId);
		void SetShowAsAction([GeneratedEnum] ShowAsAction actionEnum);
		bool ExpandActionView();
		bool CollapseActionView();
	}

	public interface IMenu : IJavaObject
	{
		int Size();
		IMenuItem GetItem(int index);
		IMenuItem FindItem(int id);
		IMenuItem Add(string title);
		IMenuItem Add(int groupId, int itemId, int order, string title);
		IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
		void RemoveItem(int id);
		void Clear();
		bool HasVisibleItems { get; }
		void SetGroupVisible(int group, bool visible);
	}

	public interface ISubMenu : IMenu { }
	public interface IContextMenu : IMenu { }

	/// <summary>The stand-in menu an activity or fragment fills from its menu XML or in code.</summary>
	public class HostMenu : Java.Lang.Object, IMenu
	{
		readonly List<HostMenuItem> items = new List<HostMenuItem>();
		public HostMenu(Context context) { Context = context; }
		public Context Context { get; }
		public IReadOnlyList<HostMenuItem> Items => items;
		public int Size() => items.Count;
		public IMenuItem GetItem(int index) => items[index];
		public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);
		public IMenuItem Add(string title) => Add(0, 0, 0, title);
		/// <summary>
		/// Items stay in insertion order whatever their order value, whereas an Android menu keeps
		/// items sorted by order.
		/// </summary>
		public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new HostMenuItem(groupId, itemId, order, title); items.Add(i); return i; }
		public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title) => Add(groupId, itemId, order, title?.ToString());
		public void RemoveItem(int id) => items.RemoveAll(i => i.ItemId == id);
		public void Clear() => items.Clear();
		public bool HasVisibleItems => items.Any(i => i.IsVisible);
		public void SetGroupVisible(int group, bool visible) { foreach (var i in items.Where(i => i.GroupId == group)) i.SetVisible(visible); }
	}

	public class HostMenuItem : Java.Lang.Object, IMenuItem
	{
		public HostMenuItem(int groupId, int itemId, int order, string title) { GroupId = groupId; ItemId = itemId; Order = order; Title = title; }
		public int ItemId { get; }
		public int GroupId { get; }
		public int Order { get; }
		public string Title { get; private set; }
		public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title);
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public bool IsChecked { get; private set; }
		public Drawable Icon { get; private set; }
		public View ActionView { get; private set; }
		public ShowAsAction ShowAsAction { get; private set; }
		public IMenuItem SetTitle(string title) { Title = title; return this; }
		public IMenuItem SetTitle(int title) { Title = AndroidHost.GetStringResource(title); return this; }
		public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetChecked(bool @checked) { IsChecked = @checked; return this; }
		public IMenuItem SetIcon(int iconRes) { Icon = new Drawable { ResourceId = iconRes }; return this; }
		public IMenuItem SetIcon(Drawable icon) { Icon = icon; return this; }
		public IMenuItem SetActionView(View view) { ActionView = view; return this; }
		/// <summary>
		/// The layout resource is ignored and ActionView is left unchanged, unlike Android, which
		/// inflates the layout into the action view.
		/// </summary>
		public IMenuItem SetActionView(int resId) => this;
		public void SetShowAsAction([GeneratedEnum] ShowAsAction actionEnum) { ShowAsAction = actionEnum; }
		public bool ExpandActionView() => true;
		public bool CollapseActionView() => true;
	}

	/// <summary>Fills a menu from Resources/menu/NAME.xml (item ids, titles, visibility).</summary>
	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;
		public MenuInflater(Context context) { this.context = context; }
		public void Inflate(int menuRes, IMenu menu)
		{
			var file = AndroidHost.ResourceFile("menu", AndroidHost.GetResourceName(menuRes) ?? "");
			if (file == null) return;
			int order = 0;
			// Only id, title, visible and icon are read. Groups, showAsAction, checkable and
			// submenus are skipped, and every item gets group 0 with order counted from 0 in file
			// order.
			foreach (var e in XDocument.Load(file).Descendants().Where(x => x.Name.LocalName == "item"))
			{
				var id = LayoutInflater.ResolveReference(Attr(e, "id"));
				var item = menu.Add(0, id, order++, LayoutInflater.ResolveText(Attr(e, "title")));
				if (Attr(e, "visible") == "false") item.SetVisible(false);
				var icon = Attr(e, "icon");
				if (icon != null) item.SetIcon(LayoutInflater.ResolveReference(icon));
			}
		}
		static string Attr(XElement e, string name) => e.Attributes().FirstOrDefault(a => a.Name.LocalName == name)?.Value;
	}

	/// <summary>Attributes of one layout element, as the view constructors get them.</summary>
	public class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly List<(string ns, string name, string value)> attrs;
		public XmlAttributeSet(XElement element)
		{
			Element = element;
			attrs = element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => (a.Name.NamespaceName, a.Name.LocalName, a.Value)).ToList();
		}
		public XElement Element { get; }
		public int AttributeCount => attrs.Count;
		public string GetAttributeName(int index) => attrs[index].name;
		public string GetAttributeValue(int index) => attrs[index].value;
		public string GetAttributeValue(string ns, string name) => attrs.FirstOrDefault(a => a.name == name && (ns == null || a.ns == ns)).value;
		public string Get(string name) => attrs.FirstOrDefault(a => a.name == name).value;
		public int GetAttributeResourceValue(string ns, string name, int defaultValue) { var v = GetAttributeValue(ns, name); return v == null ? defaultValue : LayoutInflater.ResolveReference(v); }
		public bool GetAttributeBooleanValue(string ns, string name, bool defaultValue) { var v = GetAttributeValue(ns, name); return v == null ? defaultValue : v == "true"; }
		public int GetAttributeIntValue(string ns, string name, int defaultValue) { var v = GetAttributeValue(ns, name); return int.TryParse(v, out var i) ? i : defaultValue; }
		public string IdAttribute => Get("id");
	}

	/// <summary>
	/// Makes views from the app's layout files: each element becomes the stand-in view of its class (an Android
	/// widget, or a full class name from the app or a library) with its id, text, hint, visibility and
	/// attributes; children are added to their parent. &lt;include layout="@layout/x"/&gt; and &lt;merge&gt; are followed.
	/// </summary>
	public class LayoutInflater : Java.Lang.Object
	{
		public LayoutInflater(Context context) { Context = context; }
		public Context Context { get; }
		/// <summary>A factory that may make a view for an element first (the binding layer sets one).</summary>
		public Func<string, Context, IAttributeSet, View> Factory { get; set; }
		/// <summary>Called for every view made, with its element's attributes (the binding layer reads MvxBind here).</summary>
		public static event Action<View, XmlAttributeSet> ViewInflated;

		/// <summary>
		/// Each call gives a new inflater with no Factory, so a Factory set on one result is not
		/// seen by the next. On Android, From returns the context's shared inflater service.
		/// </summary>
		public static LayoutInflater From(Context context) => new LayoutInflater(context);
		public virtual LayoutInflater CloneInContext(Context newContext) => new LayoutInflater(newContext) { Factory = Factory };

		public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var name = AndroidHost.GetResourceName(resource);
			var file = name == null ? null : AndroidHost.ResourceFile("layout", name);
			View view;
			if (file == null)
			{
				// a layout not shipped: an empty frame keeps the app going; the host says so
				AndroidHost.Output?.Invoke("host: no layout file for " + (name ?? resource.ToString()));
				// Android throws Resources.NotFoundException for a missing layout, whereas this
				// fallback returns an empty FrameLayout.
				view = new Android.Widget.FrameLayout(Context);
			}
			else
			{
				var rootElement = XDocument.Load(file).Root;
				if (rootElement.Name.LocalName == "merge")
				{
					// With a null root, the children are dropped and null is returned. Android
					// instead throws InflateException when merge has no root or attachToRoot is
					// false.
					foreach (var child in rootElement.Elements()) root?.AddView(Create(child, root));
					return root;
				}
				view = Create(rootElement, root);
			}
			if (root != null && attachToRoot) { root.AddView(view); return root; }
			return view;
		}

		View Create(XElement e, ViewGroup parent)
		{
			if (e.Name.LocalName == "include")
			{
				var layout = e.Attributes().FirstOrDefault(a => a.Name.LocalName == "layout")?.Value;
				var included = Inflate(ResolveReference(layout), null, false);
				var id = e.Attributes().FirstOrDefault(a => a.Name.LocalName == "id")?.Value;
				if (id != null) included.Id = ResolveReference(id);
				return included;
			}
			var attrs = new XmlAttributeSet(e);
			var view = Factory?.Invoke(e.Name.LocalName, Context, attrs) ?? Make(e.Name.LocalName, attrs);
			view.Attributes = attrs;
			Apply(view, attrs, parent);
			if (view is ViewGroup group)
				foreach (var child in e.Elements())
				{
					var c = Create(child, group);
					if (c != null && c.Parent == null) group.AddView(c);
				}
			view.FinishInflate();
			ViewInflated?.Invoke(view, attrs);
			return view;
		}

		static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

		/// <summary>Finds the view class of a layout element: a full name, or a short Android widget name.</summary>
		public static Type FindViewType(string name)
		{
			lock (viewTypes)
			{
				if (viewTypes.TryGetValue(name, out var t)) return t;
				var candidates = name.Contains('.') ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					foreach (var c in candidates)
					{
						t = asm.GetType(c, false, true);
						if (t != null) break;
					}
					if (t == null && name.Contains('.'))
					{
						// Java-style names of library widgets (android.support.v7.widget.Toolbar …): match the class name in the assembly
						var shortName = name.Substring(name.LastIndexOf('.') + 1);
						Type[] types;
						try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
						t = types.FirstOrDefault(x => x.Name == shortName && typeof(View).IsAssignableFrom(x) && (x.Namespace ?? "").Replace(".", "").ToLowerInvariant()
							.EndsWith(name.Substring(0, name.LastIndexOf('.')).Replace(".", "").ToLowerInvariant().Split("widget").Last()));
						t ??= types.FirstOrDefault(x => x.Name == shortName && typeof(View).IsAssignableFrom(x));
					}
					if (t != null) break;
				}
				viewTypes[name] = t;
				return t;
			}
		}

		View Make(string name, XmlAttributeSet attrs)
		{
			var type = FindViewType(name);
			if (type == null)
			{
				AndroidHost.Output?.Invoke("host: no view class " + name);
				return new Android.Widget.FrameLayout(Context);
			}
			var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
			if (ctor != null) return (View)ctor.Invoke(new object[] { Context, attrs });
			ctor = type.GetConstructor(new[] { typeof(Context) });
			return (View)ctor.Invoke(new object[] { Context });
		}

		static void Apply(View view, XmlAttributeSet attrs, ViewGroup parent)
		{
			var id = attrs.Get("id");
			if (id != null) view.Id = ResolveReference(id);
			switch (attrs.Get("visibility"))
			{
				case "gone": view.Visibility = ViewStates.Gone; break;
				case "invisible": view.Visibility = ViewStates.Invisible; break;
			}
			if (attrs.Get("enabled") == "false") view.Enabled = false;
			var w = Size(attrs.Get("layout_width"));
			var h = Size(attrs.Get("layout_height"));
			// as on the phone, a child gets its parent's kind of layout params
			view.LayoutParameters ??= parent is Android.Widget.LinearLayout ? new Android.Widget.LinearLayout.LayoutParams(w, h) : new ViewGroup.MarginLayoutParams(w, h);
			if (view is Android.Widget.TextView tv)
			{
				var text = attrs.Get("text");
				if (text != null) tv.Text = ResolveText(text);
				var hint = attrs.Get("hint");
				if (hint != null) tv.Hint = ResolveText(hint);
			}
			if (view is Android.Widget.CompoundButton cb && attrs.Get("checked") == "true") cb.Checked = true;
		}

		/// <summary>
		/// Units are dropped without any density conversion, so "48dp" gives 48 and "2.5dp" gives
		/// 2. Android scales dp and sp to pixels.
		/// </summary>
		static int Size(string v) => v == "match_parent" || v == "fill_parent" ? ViewGroup.LayoutParams.MatchParent : v == "wrap_content" || v == null ? ViewGroup.LayoutParams.WrapContent : (int.TryParse(new string(v.TakeWhile(char.IsDigit).ToArray()), out var n) ? n : ViewGroup.LayoutParams.WrapContent);

		/// <summary>"@+id/name", "@id/name", "@drawable/x", "@android:id/x" → the app's resource id (0 if unknown).</summary>
		public static int ResolveReference(string value)
		{
			if (string.IsNullOrEmpty(value) || value[0] != '@') return 0;
			var body = value.TrimStart('@', '+');
			var android = body.StartsWith("android:");
			if (android) body = body.Substring(8);
			var slash = body.IndexOf('/');
			if (slash < 0) return 0;
			var type = body.Substring(0, slash);
			var name = body.Substring(slash + 1);
			if (android)
			{
				var f = typeof(Android.Resource).GetNestedType(char.ToUpperInvariant(type[0]) + type.Substring(1))?.GetField(string.Concat(name.Split('_').Select(p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1))));
				return f == null ? 0 : (int)f.GetRawConstantValue();
			}
			return AndroidHost.GetIdentifier(name, type);
		}

		/// <summary>"@string/name" → the string's text; other text as it stands.</summary>
		public static string ResolveText(string value)
		{
			if (value != null && value.StartsWith("@string/")) return AndroidHost.GetValue("string", value.Substring(8)) ?? value.Substring(8);
			return value;
		}
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }
		public bool FillAfter { get; set; }
		public int RepeatCount { get; set; }
		public RepeatMode RepeatMode { get; set; }
		/// <summary>
		/// The listener is never stored or called, and StartAnimation does nothing, so start and
		/// end callbacks never fire.
		/// </summary>
		public void SetAnimationListener(IAnimationListener listener) { }
		public interface IAnimationListener : IJavaObject { }
	}
	public enum RepeatMode { Restart = 1, Reverse = 2 }
	public class AlphaAnimation : Animation { public AlphaAnimation(float fromAlpha, float toAlpha) { } }
	public class TranslateAnimation : Animation { public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { } }
	/// <summary>
	/// The id is ignored and a blank Animation is returned, unlike Android, which loads the
	/// animation resource and throws for an unknown id.
	/// </summary>
	public static class AnimationUtils { public static Animation LoadAnimation(Android.Content.Context context, int id) => new Animation(); }
}
