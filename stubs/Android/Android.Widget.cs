// Stand-in for Mono.Android's Android.Widget (text views, buttons, layouts, lists and adapters, toasts, remote views).
// Plain stand-in of the phone: widgets keep what the app sets (text, hint, checked, drawables, adapters) and raise
// the events a person's input would (text changes, editor action, checked change, child click); nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }
	public enum Orientation { Horizontal = 0, Vertical = 1 }
	public enum LayoutRules
	{
		LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8,
		AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15,
		AlignParentStart = 20, AlignParentEnd = 21, StartOf = 16, EndOf = 17
	}
	public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }
	public enum ScrollbarPosition { Default = 0, Left = 1, Right = 2 }

	public class Toast : Java.Lang.Object
	{
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }
		public View View { get; set; }
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text, Duration = duration };
		public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { Text = context.GetString(resId), Duration = duration };
		public static Toast MakeText(Context context, ICharSequence text, ToastLength duration) => new Toast { Text = text?.ToString(), Duration = duration };
		public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
		public void SetText(string s) { Text = s; }
		/// <summary>
		/// Show only hands the text to AndroidHost.Output when that is set; nothing appears on a
		/// screen, unlike Android's Toast.
		/// </summary>
		public void Show() => AndroidHost.Output?.Invoke("toast: " + Text);
		public void Cancel() { }
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }
		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
			public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
		/// <summary>
		/// Only the orientation attribute is read from an XmlAttributeSet; gravity, weightSum and
		/// the rest are ignored, unlike Android's LinearLayout, which reads them from the layout.
		/// </summary>
		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = attrs is XmlAttributeSet x && x.Get("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal; }
		public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
		public LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public Orientation Orientation { get; set; }
		public float WeightSum { get; set; }
		public void SetGravity(GravityFlags gravity) { Gravity = gravity; }
		public GravityFlags Gravity { get; set; }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
			public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
			public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }
		public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public void SetGravity(GravityFlags gravity) { }
		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();
			public LayoutParams(int width, int height) : base(width, height) { }
			public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
			public bool AlignWithParent { get; set; }
			public void AddRule(LayoutRules verb) => rules[verb] = -1;
			public void AddRule(LayoutRules verb, int subject) => rules[verb] = subject;
			public void RemoveRule(LayoutRules verb) => rules.Remove(verb);
			/// <summary>
			/// GetRules returns only the subjects of added rules, in the dictionary's order;
			/// Android returns an array indexed by verb, with 0 for rules not set.
			/// </summary>
			public int[] GetRules() => rules.Values.ToArray();
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) { }
		public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public void FullScroll(FocusSearchDirection direction) { }
		public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView(Context context) : base(context) { }
		public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class TableLayout : LinearLayout
	{
		public TableLayout(Context context) : base(context) { }
		public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class TableRow : LinearLayout
	{
		public TableRow(Context context) : base(context) { }
		public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class TextView : View
	{
		string text = "";
		readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
		IInputFilter[] filters = new IInputFilter[0];
		Drawable[] compound = new Drawable[4];

		public TextView(Context context) : base(context) { }
		public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The text: setting it runs the input filters of an edit field is left to typing; watchers and TextChanged are told.</summary>
		public virtual string Text
		{
			get => text;
			set => SetText(value ?? "");
		}

		/// <summary>
		/// Android's setText runs the input filters and tells the watchers even when the text is
		/// unchanged; here equal text returns at once and filters never run, as only Type applies
		/// them.
		/// </summary>
		void SetText(string value)
		{
			var before = text;
			if (before == value) return;
			var old = new Java.Lang.String(before);
			foreach (var w in watchers.ToList()) w.BeforeTextChanged(old, 0, before.Length, value.Length);
			BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, before.Length, value.Length));
			text = value;
			var now = new Java.Lang.String(value);
			OnTextChanged(now, 0, before.Length, value.Length);
			foreach (var w in watchers.ToList()) w.OnTextChanged(now, 0, before.Length, value.Length);
			TextChanged?.Invoke(this, new TextChangedEventArgs(now, 0, before.Length, value.Length));
			var editable = new SpannableStringBuilder(value);
			foreach (var w in watchers.ToList()) w.AfterTextChanged(editable);
			AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
		}

		/// <summary>Typing: the text passes the input filters (length, digits) as it would from the keyboard; a field that is
		/// not enabled or not focusable takes no typing, as the keyboard never reaches it.</summary>
		public void Type(string typed)
		{
			if (!Enabled || !Focusable) throw new InvalidOperationException("the field takes no typing");
			ICharSequence result = new Java.Lang.String(typed);
			foreach (var f in filters)
			{
				var r = f.FilterFormatted(result, 0, result.Length(), new SpannableStringBuilder(""), 0, 0);
				if (r != null) result = r;
			}
			Text = result.ToString();
		}

		public ICharSequence TextFormatted { get => new Java.Lang.String(text); set => Text = value?.ToString(); }
		/// <summary>
		/// EditableText is a fresh copy on each read, so editing it leaves the view's text as it
		/// was; Android returns the view's live Editable.
		/// </summary>
		public IEditable EditableText => new SpannableStringBuilder(text);
		public virtual void SetText(ICharSequence text, BufferType type) => Text = text?.ToString();
		public void SetText(int resid) => Text = Context?.GetString(resid);
		public void SetText(char[] chars, int start, int len) => Text = new string(chars, start, len);
		public void Append(string more) => Text = text + more;
		public string Hint { get; set; }
		public ICharSequence HintFormatted { get => Hint == null ? null : new Java.Lang.String(Hint); set => Hint = value?.ToString(); }
		public string Error { get; set; }
		public void SetError(string error, Drawable icon) { Error = error; }
		public Color CurrentTextColor { get; private set; } = Color.Black;
		public ColorStateList TextColors => new ColorStateList(CurrentTextColor);
		public void SetTextColor(Color color) { CurrentTextColor = color; }
		public void SetTextColor(ColorStateList colors) { CurrentTextColor = colors?.DefaultColor ?? Color.Black; }
		/// <summary>
		/// These color setters, and SetMinLines through SetTextAppearance below, are ignored here,
		/// though Android applies each of them.
		/// </summary>
		public void SetHintTextColor(Color color) { }
		public void SetHintTextColor(ColorStateList colors) { }
		public void SetLinkTextColor(Color color) { }
		public float TextSize { get; set; } = 14f;
		/// <summary>
		/// The unit is ignored and the size is stored as given; Android converts it to pixels
		/// first.
		/// </summary>
		public void SetTextSize(ComplexUnitType unit, float size) { TextSize = size; }
		public Typeface Typeface { get; set; }
		public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; }
		public void SetTypeface(Typeface tf) { Typeface = tf; }
		public GravityFlags Gravity { get; set; }
		public InputTypes InputType { get; set; } = InputTypes.ClassText;
		public void SetRawInputType(InputTypes type) { InputType = type; }
		public ImeAction ImeOptions { get; set; }
		public IKeyListener KeyListener { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }
		public IMovementMethod MovementMethod { get; set; }
		public PaintFlags PaintFlags { get; set; }
		public TextUtils.TruncateAt Ellipsize { get; set; }
		public int MaxLines { get; private set; } = int.MaxValue;
		/// <summary>
		/// LineCount counts only newline-separated lines, with no wrapping, and is at least 1;
		/// Android's value comes from the laid-out text and is 0 before layout.
		/// </summary>
		public int LineCount => System.Math.Max(1, text.Split('\n').Length);
		public int LineHeight => (int)TextSize;
		public bool IsSingleLine { get; private set; }
		public void SetSingleLine() { IsSingleLine = true; }
		public void SetSingleLine(bool singleLine) { IsSingleLine = singleLine; }
		public void SetMaxLines(int maxLines) { MaxLines = maxLines; }
		public void SetMinLines(int minLines) { }
		public void SetLines(int lines) { }
		public void SetMaxWidth(int maxPixels) { }
		public void SetMaxHeight(int maxPixels) { }
		public void SetEms(int ems) { }
		public void SetAllCaps(bool allCaps) { }
		public void SetHorizontallyScrolling(bool whether) { }
		public void SetCursorVisible(bool visible) { }
		public void SetTextIsSelectable(bool selectable) { }
		public void SetLineSpacing(float add, float mult) { }
		public void SetShadowLayer(float radius, float dx, float dy, Color color) { }
		public void SetTextAppearance(Context context, int resId) { }
		public void SetTextAppearance(int resId) { }
		/// <summary>
		/// SelectionStart and SelectionEnd stay 0 here, as EditText's SetSelection and SelectAll do
		/// nothing.
		/// </summary>
		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }
		public TextPaint Paint { get; } = new TextPaint();
		public void SetFilters(IInputFilter[] filters) { this.filters = filters ?? new IInputFilter[0]; }
		public IInputFilter[] GetFilters() => filters;
		public void AddTextChangedListener(ITextWatcher watcher) { if (watcher != null) watchers.Add(watcher); }
		public void RemoveTextChangedListener(ITextWatcher watcher) { watchers.Remove(watcher); }
		public Drawable[] GetCompoundDrawables() => compound.ToArray();
		public Drawable[] GetCompoundDrawablesRelative() => compound.ToArray();
		public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { compound = new[] { left, top, right, bottom }; }
		public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawables(left, top, right, bottom);
		public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) =>
			SetCompoundDrawables(Res(left), Res(top), Res(right), Res(bottom));
		public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom) => SetCompoundDrawables(start, top, end, bottom);
		static Drawable Res(int id) => id == 0 ? null : new Drawable { ResourceId = id };
		public int CompoundDrawablePadding { get; set; }
		public bool LinksClickable { get; set; }
		public Android.Text.Util.MatchOptions AutoLinkMask { get; set; }
		protected virtual void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter) { }
		public virtual void OnEditorAction(ImeAction actionCode) => DoEditorAction(actionCode, null);

		/// <summary>The keyboard's action key (Done, Search …) on this field.</summary>
		public bool DoEditorAction(ImeAction action, KeyEvent e)
		{
			var args = new EditorActionEventArgs(false, action, e);
			EditorAction?.Invoke(this, args);
			if (editorListener != null && editorListener.OnEditorAction(this, action, e)) return true;
			return args.Handled;
		}
		IOnEditorActionListener editorListener;
		public void SetOnEditorActionListener(IOnEditorActionListener l) { editorListener = l; }

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

		public interface IOnEditorActionListener : IJavaObject { bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e); }

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { Focusable = true; FocusableInTouchMode = true; }
		public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = true; FocusableInTouchMode = true; }
		public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
		public EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>
		/// SetSelection keeps no selection and takes any index; Android's throws for an index
		/// outside the text.
		/// </summary>
		public void SetSelection(int index) { }
		public void SetSelection(int start, int stop) { }
		public void SelectAll() { }
		public void ExtendSelection(int index) { }
	}

	public class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView(Context context) : base(context) { }
		public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public int Threshold { get; set; }
		public IListAdapter Adapter { get; set; }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { Clickable = true; }
		public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
		public Button(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
		public Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public interface ICheckable : IJavaObject
	{
		bool Checked { get; set; }
		void Toggle();
	}

	public abstract class CompoundButton : Button, ICheckable
	{
		bool isChecked;
		protected CompoundButton(Context context) : base(context) { }
		protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		IOnCheckedChangeListener listener;
		public virtual bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				listener?.OnCheckedChanged(this, value);
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}
		public virtual void Toggle() => Checked = !Checked;
		protected internal override void OnClick() { Toggle(); base.OnClick(); }
		public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { listener = l; }
		public void SetButtonDrawable(Drawable d) { }
		public void SetButtonDrawable(int resId) { }
		public ColorStateList ButtonTintList { get; set; }
		public interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }
		public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; } public bool IsChecked { get; } }
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox(Context context) : base(context) { }
		public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context) : base(context) { }
		public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class Switch : CompoundButton
	{
		public Switch(Context context) : base(context) { }
		public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public string TextOn { get; set; }
		public string TextOff { get; set; }
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton(Context context) : base(context) { }
		public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ToggleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public string TextOn { get; set; }
		public string TextOff { get; set; }
	}

	public class CheckedTextView : TextView, ICheckable
	{
		public CheckedTextView(Context context) : base(context) { }
		public CheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public CheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public CheckedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public virtual bool Checked { get; set; }
		public virtual void Toggle() => Checked = !Checked;
		public Drawable CheckMarkDrawable { get; private set; }
		public void SetCheckMarkDrawable(int resId) { CheckMarkDrawable = new Drawable { ResourceId = resId }; }
		public void SetCheckMarkDrawable(Drawable d) { CheckMarkDrawable = d; }
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }
		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public Drawable Drawable { get; private set; }
		public Bitmap Bitmap { get; private set; }
		public int ImageResource { get; private set; }
		public ScaleType ScaleType { get; set; }
		public bool AdjustViewBounds { get; set; }
		public virtual void SetImageResource(int resId) { ImageResource = resId; Drawable = resId == 0 ? null : new Drawable { ResourceId = resId }; }
		public virtual void SetImageDrawable(Drawable drawable) { Drawable = drawable; }
		public virtual void SetImageBitmap(Bitmap bm) { Bitmap = bm; Drawable = bm == null ? null : new BitmapDrawable(bm); }
		/// <summary>
		/// SetImageURI and the color filter calls are ignored; Android loads the image and tints
		/// it.
		/// </summary>
		public virtual void SetImageURI(Android.Net.Uri uri) { }
		public void SetColorFilter(Color color) { }
		public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
		public void SetColorFilter(ColorFilter cf) { }
		public void ClearColorFilter() { }
		public void SetScaleType(ScaleType scaleType) { ScaleType = scaleType; }
		public void SetMaxHeight(int maxHeight) { }
		public void SetMaxWidth(int maxWidth) { }
		public ColorStateList ImageTintList { get; set; }
	}

	public sealed class ScaleType : Java.Lang.Object
	{
		public static readonly ScaleType Center = new ScaleType(), CenterCrop = new ScaleType(), CenterInside = new ScaleType(), FitCenter = new ScaleType(), FitXy = new ScaleType(), Matrix = new ScaleType();
		public static ScaleType FitXY => FitXy;
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { Clickable = true; }
		public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
		public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) { }
		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>
		/// Progress is stored as given, with no clamping; Android keeps it within the bar's range
		/// up to Max.
		/// </summary>
		public int Progress { get; set; }
		public int Max { get; set; } = 100;
		public bool Indeterminate { get; set; }
		public Drawable IndeterminateDrawable { get; set; }
		public Drawable ProgressDrawable { get; set; }
		public ColorStateList ProgressTintList { get; set; }
		public ColorStateList IndeterminateTintList { get; set; }
		public void SetProgress(int progress, bool animate) { Progress = progress; }
	}

	public class SeekBar : ProgressBar
	{
		public SeekBar(Context context) : base(context) { }
		public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class VideoView : View
	{
		public VideoView(Context context) : base(context) { }
		public VideoView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public VideoView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public Android.Net.Uri VideoUri { get; private set; }
		public bool IsPlaying { get; private set; }
		public int CurrentPosition { get; private set; }
		/// <summary>
		/// Duration is always 0 here, whatever the source.
		/// </summary>
		public int Duration => 0;
		public event EventHandler Prepared;
		public event EventHandler Completion;
		public event EventHandler<Android.Media.MediaPlayer.ErrorEventArgs> Error;
		Android.Media.MediaPlayer.IOnPreparedListener prepared;
		Android.Media.MediaPlayer.IOnCompletionListener completion;
		/// <summary>Sets the source; the stand-in player reports it prepared at once, as the app waits for that to start playback.</summary>
		public void SetVideoURI(Android.Net.Uri uri) { VideoUri = uri; Post(() => { prepared?.OnPrepared(new Android.Media.MediaPlayer()); Prepared?.Invoke(this, EventArgs.Empty); }); }
		/// <summary>
		/// SetVideoPath only stores the address and, unlike SetVideoURI, never reports the video
		/// prepared; on Android both calls lead to the same preparation.
		/// </summary>
		public void SetVideoPath(string path) { VideoUri = Android.Net.Uri.Parse(path); }
		public void SetOnPreparedListener(Android.Media.MediaPlayer.IOnPreparedListener l) { prepared = l; }
		public void SetOnCompletionListener(Android.Media.MediaPlayer.IOnCompletionListener l) { completion = l; }
		/// <summary>
		/// The error listener is dropped, and Error and Completion never fire, so this player
		/// neither fails nor ends.
		/// </summary>
		public void SetOnErrorListener(Android.Media.MediaPlayer.IOnErrorListener l) { }
		public void SetMediaController(MediaController controller) { }
		/// <summary>
		/// Start only sets IsPlaying; CurrentPosition does not advance and moves only through
		/// SeekTo.
		/// </summary>
		public void Start() { IsPlaying = true; }
		public void Pause() { IsPlaying = false; }
		public void StopPlayback() { IsPlaying = false; }
		public void Resume() { }
		public void SeekTo(int msec) { CurrentPosition = msec; }
		public void RequestFocus(int direction) { }
	}

	public class MediaController : FrameLayout
	{
		public MediaController(Context context) : base(context) { }
		public void SetAnchorView(View view) { }
		public void SetMediaPlayer(IMediaPlayerControl player) { }
		public interface IMediaPlayerControl : IJavaObject { }
	}

	public class DatePicker : FrameLayout
	{
		public DatePicker(Context context) : base(context) { }
		public long MinDate { get; set; }
		public long MaxDate { get; set; }
		public DateTime DateTime { get; private set; } = DateTime.Today;
		public int Year => DateTime.Year;
		public int Month => DateTime.Month - 1;
		public int DayOfMonth => DateTime.Day;
		/// <summary>
		/// UpdateDate does not clamp to MinDate and MaxDate, which are only stored; Android's
		/// picker keeps the date within them.
		/// </summary>
		public void UpdateDate(int year, int month, int dayOfMonth) { DateTime = new DateTime(year, month + 1, dayOfMonth); }
		public DateTime MinDateTime { get => DateTimeOffset.FromUnixTimeMilliseconds(MinDate).DateTime; set => MinDate = new DateTimeOffset(value).ToUnixTimeMilliseconds(); }
	}

	/// <summary>Notification views: keep the texts, images and visibilities set on them by view id.</summary>
	public class RemoteViews : Java.Lang.Object
	{
		public RemoteViews(string packageName, int layoutId) { PackageName = packageName; LayoutId = layoutId; }
		public string PackageName { get; }
		public int LayoutId { get; }
		public Dictionary<int, string> Texts { get; } = new Dictionary<int, string>();
		public Dictionary<int, int> Images { get; } = new Dictionary<int, int>();
		public Dictionary<int, ViewStates> Visibility { get; } = new Dictionary<int, ViewStates>();
		public Dictionary<int, PendingIntent> Clicks { get; } = new Dictionary<int, PendingIntent>();
		public void SetTextViewText(int viewId, string text) => Texts[viewId] = text;
		public void SetTextViewText(int viewId, ICharSequence text) => Texts[viewId] = text?.ToString();
		public void SetImageViewResource(int viewId, int srcId) => Images[viewId] = srcId;
		/// <summary>
		/// SetImageViewBitmap, SetTextColor, SetInt, SetBoolean and the nested view calls record
		/// nothing, so only texts, image resources, visibilities and click intents can be read
		/// back.
		/// </summary>
		public void SetImageViewBitmap(int viewId, Bitmap bitmap) { }
		public void SetViewVisibility(int viewId, ViewStates visibility) => Visibility[viewId] = visibility;
		public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) => Clicks[viewId] = pendingIntent;
		public void SetTextColor(int viewId, Color color) { }
		public void SetInt(int viewId, string methodName, int value) { }
		public void SetBoolean(int viewId, string methodName, bool value) { }
		public void AddView(int viewId, RemoteViews nestedView) { }
		public void RemoveAllViews(int viewId) { }
	}

	// Adapters and lists

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem(int position);
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
		bool HasStableIds { get; }
		bool IsEmpty { get; }
		int ViewTypeCount { get; }
		int GetItemViewType(int position);
		void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
		void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
	}

	public interface IListAdapter : IAdapter
	{
		bool AreAllItemsEnabled();
		bool IsEnabled(int position);
	}

	public interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView(int position, View convertView, ViewGroup parent);
	}

	public interface IFilterable : IJavaObject { Filter Filter { get; } }

	public abstract class Filter : Java.Lang.Object
	{
		protected abstract FilterResults PerformFiltering(ICharSequence constraint);
		protected abstract void PublishResults(ICharSequence constraint, FilterResults results);
		/// <summary>
		/// PerformFiltering and PublishResults both run at once on the caller's thread; Android
		/// filters on a worker thread and publishes the results on the UI thread.
		/// </summary>
		public void InvokeFilter(ICharSequence constraint) => PublishResults(constraint, PerformFiltering(constraint));
		public void InvokeFilter(string constraint) => InvokeFilter(new Java.Lang.String(constraint));
		public class FilterResults : Java.Lang.Object
		{
			public int Count { get; set; }
			public Java.Lang.Object Values { get; set; }
		}
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver>();
		protected BaseAdapter() { }
		protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) { }
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
		public virtual bool HasStableIds => false;
		public virtual bool IsEmpty => Count == 0;
		public virtual int ViewTypeCount => 1;
		public virtual int GetItemViewType(int position) => 0;
		public virtual bool AreAllItemsEnabled() => true;
		public virtual bool IsEnabled(int position) => true;
		public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToList()) o.OnChanged(); }
		public virtual void NotifyDataSetInvalidated() { foreach (var o in observers.ToList()) o.OnInvalidated(); }
		public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Add(observer);
		public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Remove(observer);
	}

	/// <summary>
	/// Here the class is concrete, with Count fixed at 0 and GetItem and GetView giving null; in
	/// Mono.Android it is abstract and leaves these to the subclass.
	/// </summary>
	public class BaseAdapter<T> : BaseAdapter
	{
		public override int Count => 0;
		public override Java.Lang.Object GetItem(int position) => null;
		public override long GetItemId(int position) => position;
		public override View GetView(int position, View convertView, ViewGroup parent) => null;
	}

	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly List<T> items;
		readonly Context context;
		readonly int resource;
		public ArrayAdapter(Context context, int textViewResourceId) { this.context = context; resource = textViewResourceId; items = new List<T>(); }
		public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { this.context = context; resource = textViewResourceId; items = objects.ToList(); }
		public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects) { }
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem(int position) => items[position] as Java.Lang.Object ?? new Java.Lang.String(items[position]?.ToString());
		public override long GetItemId(int position) => position;
		/// <summary>
		/// GetView ignores the layout resource and convertView and builds a new TextView from the
		/// item's ToString; Android inflates the given resource for each row.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = items[position]?.ToString() };
		public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
		public void Clear() { items.Clear(); NotifyDataSetChanged(); }
		public void SetDropDownViewResource(int resource) { }
	}

	public class ArrayAdapter : ArrayAdapter<Java.Lang.Object>
	{
		public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId) { }
	}

	public interface IExpandableListAdapter : IJavaObject
	{
		int GroupCount { get; }
		int GetChildrenCount(int groupPosition);
		Java.Lang.Object GetGroup(int groupPosition);
		Java.Lang.Object GetChild(int groupPosition, int childPosition);
		long GetGroupId(int groupPosition);
		long GetChildId(int groupPosition, int childPosition);
		bool HasStableIds { get; }
		View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		bool IsChildSelectable(int groupPosition, int childPosition);
		bool AreAllItemsEnabled();
		bool IsEmpty { get; }
		void OnGroupExpanded(int groupPosition);
		void OnGroupCollapsed(int groupPosition);
		long GetCombinedChildId(long groupId, long childId);
		long GetCombinedGroupId(long groupId);
		void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
		void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
	}

	public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
	{
		readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver>();
		protected BaseExpandableListAdapter() { }
		protected BaseExpandableListAdapter(IntPtr javaReference, JniHandleOwnership transfer) { }
		public abstract int GroupCount { get; }
		public abstract int GetChildrenCount(int groupPosition);
		public abstract Java.Lang.Object GetGroup(int groupPosition);
		public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
		public abstract long GetGroupId(int groupPosition);
		public abstract long GetChildId(int groupPosition, int childPosition);
		public abstract bool HasStableIds { get; }
		public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		public abstract bool IsChildSelectable(int groupPosition, int childPosition);
		public virtual bool AreAllItemsEnabled() => true;
		public virtual bool IsEmpty => GroupCount == 0;
		public virtual void OnGroupExpanded(int groupPosition) { }
		public virtual void OnGroupCollapsed(int groupPosition) { }
		/// <summary>
		/// Both combined ids are plain shifts here, so group 1 and child (1, 0) both give
		/// 4294967296, and child (1, 2) gives 4294967298; Android masks the parts and sets the top
		/// bit on child ids.
		/// </summary>
		public virtual long GetCombinedChildId(long groupId, long childId) => (groupId << 32) | childId;
		public virtual long GetCombinedGroupId(long groupId) => groupId << 32;
		public virtual int GroupTypeCount => 1;
		public virtual int ChildTypeCount => 1;
		public virtual int GetGroupType(int groupPosition) => 0;
		public virtual int GetChildType(int groupPosition, int childPosition) => 0;
		public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToList()) o.OnChanged(); }
		public virtual void NotifyDataSetInvalidated() { foreach (var o in observers.ToList()) o.OnInvalidated(); }
		public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Add(observer);
		public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => observers.Remove(observer);
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context) { }
		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		IOnItemClickListener itemClickListener;
		public IOnItemClickListener OnItemClickListener { get => itemClickListener; set => itemClickListener = value; }
		public int SelectedItemPosition { get; protected set; } = -1;
		public View EmptyView { get; set; }
		/// <summary>
		/// The visible range always covers every item, as nothing is laid out; on Android it
		/// follows scrolling.
		/// </summary>
		public int FirstVisiblePosition => 0;
		public int LastVisiblePosition => System.Math.Max(0, Count - 1);
		public abstract int Count { get; }
		/// <summary>
		/// ItemSelected is raised at once with a null view; on Android the callback comes after
		/// layout and carries the row's view.
		/// </summary>
		public virtual void SetSelection(int position) { SelectedItemPosition = position; ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position)); }
		/// <summary>A tap on the item at a position.</summary>
		public virtual bool PerformItemClick(View view, int position, long id)
		{
			itemClickListener?.OnItemClick(this, view, position, id);
			if (ItemClick == null) return itemClickListener != null;
			ItemClick(this, new ItemClickEventArgs(this, view, position, id));
			return true;
		}
		public interface IOnItemClickListener : IJavaObject { void OnItemClick(AdapterView parent, View view, int position, long id); }
		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; } public View View { get; } public int Position { get; } public long Id { get; }
		}
		public class ItemLongClickEventArgs : ItemClickEventArgs { public ItemLongClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { } public bool Handled { get; set; } }
		public class ItemSelectedEventArgs : ItemClickEventArgs { public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { } }
	}

	public abstract class AbsListView : AdapterView
	{
		protected AbsListView(Context context) : base(context) { }
		protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public ChoiceMode ChoiceMode { get; set; }
		public bool FastScrollEnabled { get; set; }
		public bool SmoothScrollbarEnabled { get; set; }
		public bool StackFromBottom { get; set; }
		public bool TextFilterEnabled { get; set; }
		public ScrollbarPosition VerticalScrollbarPosition { get; set; }
		public event EventHandler<ScrollEventArgs> Scroll;
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
		public void SmoothScrollToPosition(int position) { }
		public void SetItemChecked(int position, bool value) { }
		public void SetOnScrollListener(IOnScrollListener l) { }
		public interface IOnScrollListener : IJavaObject { }
		public class ScrollEventArgs : EventArgs { }
		public class ScrollStateChangedEventArgs : EventArgs { }
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
			public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
		}
	}

	public class ListView : AbsListView
	{
		IListAdapter adapter;
		readonly List<View> headers = new List<View>(), footers = new List<View>();
		public ListView(Context context) : base(context) { }
		public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>
		/// Setting an adapter adds a new Redraw observer without removing the one on the old
		/// adapter; Android's ListView unregisters from the previous adapter.
		/// </summary>
		public virtual IListAdapter Adapter { get => adapter; set { adapter = value; value?.RegisterDataSetObserver(new Redraw(this)); Refresh(); } }
		/// <summary>
		/// Count is the adapter's count only; Android's ListView also counts header and footer
		/// views.
		/// </summary>
		public override int Count => adapter?.Count ?? 0;
		public int HeaderViewsCount => headers.Count;
		public int FooterViewsCount => footers.Count;
		public Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
		public bool ItemsCanFocus { get; set; }
		public void AddHeaderView(View v) => headers.Add(v);
		public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable) => headers.Add(v);
		public void AddFooterView(View v) => footers.Add(v);
		public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable) => footers.Add(v);
		public bool RemoveFooterView(View v) => footers.Remove(v);
		public bool RemoveHeaderView(View v) => headers.Remove(v);
		public void SetSelectionFromTop(int position, int y) => SetSelection(position);
		public void SmoothScrollToPositionFromTop(int position, int offset) { }
		/// <summary>Lays the items out again as child views (the stand-in shows every item).</summary>
		public virtual void Refresh()
		{
			RemoveAllViews();
			foreach (var h in headers) AddView(h);
			if (adapter != null)
				for (int i = 0; i < adapter.Count; i++)
				{
					// convertView is always null, so adapters never get a row to reuse, unlike
					// Android's recycling list.
					var v = adapter.GetView(i, null, this);
					if (v != null) AddView(v);
				}
			foreach (var f in footers) AddView(f);
		}

		/// <summary>The list lays its items out again when its adapter's data changes, as the phone's list does.</summary>
		protected sealed class Redraw : Android.Database.DataSetObserver
		{
			readonly ListView list;
			public Redraw(ListView list) { this.list = list; }
			public override void OnChanged() => AndroidHost.RunOnUiThread(list.Refresh);
		}
	}

	public class GridView : AbsListView
	{
		IListAdapter adapter;
		public GridView(Context context) : base(context) { }
		public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>
		/// No observer is registered here, so NotifyDataSetChanged does not lay the grid out again;
		/// Android's GridView redraws on data changes.
		/// </summary>
		public virtual IListAdapter Adapter { get => adapter; set { adapter = value; Refresh(); } }
		public override int Count => adapter?.Count ?? 0;
		public int NumColumns { get; set; } = 1;
		public virtual void Refresh()
		{
			RemoveAllViews();
			if (adapter != null)
				for (int i = 0; i < adapter.Count; i++)
				{
					var v = adapter.GetView(i, null, this);
					if (v != null) AddView(v);
				}
		}
	}

	public class ExpandableListView : ListView
	{
		IExpandableListAdapter expandableAdapter;
		readonly HashSet<int> expanded = new HashSet<int>();
		IOnChildClickListener childClickListener;
		IOnGroupClickListener groupClickListener;
		public ExpandableListView(Context context) : base(context) { }
		public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public ExpandableListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public event EventHandler<ChildClickEventArgs> ChildClick;
		public event EventHandler<GroupClickEventArgs> GroupClick;
		public event EventHandler<GroupExpandEventArgs> GroupExpand;
		public event EventHandler<GroupCollapseEventArgs> GroupCollapse;
		public IExpandableListAdapter ExpandableListAdapter => expandableAdapter;
		public virtual void SetAdapter(IExpandableListAdapter adapter) { expandableAdapter = adapter; adapter?.RegisterDataSetObserver(new Redraw(this)); Refresh(); }
		public void SetOnChildClickListener(IOnChildClickListener l) { childClickListener = l; }
		public void SetOnGroupClickListener(IOnGroupClickListener l) { groupClickListener = l; }
		public void SetGroupIndicator(Drawable d) { }
		public void SetChildIndicator(Drawable d) { }
		public void SetChildDivider(Drawable d) { }
		/// <summary>
		/// Count is the number of groups; Android's ExpandableListView counts every flat row,
		/// expanded children included.
		/// </summary>
		public override int Count => expandableAdapter?.GroupCount ?? base.Count;
		public bool ExpandGroup(int groupPos) { if (!expanded.Add(groupPos)) return false; expandableAdapter?.OnGroupExpanded(groupPos); GroupExpand?.Invoke(this, new GroupExpandEventArgs(groupPos)); Refresh(); return true; }
		public bool ExpandGroup(int groupPos, bool animate) => ExpandGroup(groupPos);
		public bool CollapseGroup(int groupPos) { if (!expanded.Remove(groupPos)) return false; expandableAdapter?.OnGroupCollapsed(groupPos); GroupCollapse?.Invoke(this, new GroupCollapseEventArgs(groupPos)); Refresh(); return true; }
		public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);
		public override void Refresh()
		{
			if (expandableAdapter == null) { base.Refresh(); return; }
			RemoveAllViews();
			for (int g = 0; g < expandableAdapter.GroupCount; g++)
			{
				var gv = expandableAdapter.GetGroupView(g, expanded.Contains(g), null, this);
				if (gv != null) AddView(gv);
				if (!expanded.Contains(g)) continue;
				int n = expandableAdapter.GetChildrenCount(g);
				for (int c = 0; c < n; c++)
				{
					var cv = expandableAdapter.GetChildView(g, c, c == n - 1, null, this);
					if (cv != null) AddView(cv);
				}
			}
		}
		/// <summary>A tap on a group row: the group listener, else expand or collapse.</summary>
		public bool PerformGroupClick(int groupPosition)
		{
			var id = expandableAdapter?.GetGroupId(groupPosition) ?? groupPosition;
			if (groupClickListener != null && groupClickListener.OnGroupClick(this, null, groupPosition, id)) return true;
			var args = new GroupClickEventArgs(this, null, groupPosition, id);
			if (GroupClick != null) { GroupClick(this, args); if (args.Handled) return true; }
			return IsGroupExpanded(groupPosition) ? CollapseGroup(groupPosition) : ExpandGroup(groupPosition);
		}
		/// <summary>A tap on a child row.</summary>
		public bool PerformChildClick(int groupPosition, int childPosition)
		{
			var id = expandableAdapter?.GetChildId(groupPosition, childPosition) ?? childPosition;
			if (childClickListener != null && childClickListener.OnChildClick(this, null, groupPosition, childPosition, id)) return true;
			var args = new ChildClickEventArgs(this, null, groupPosition, childPosition, id);
			ChildClick?.Invoke(this, args);
			return args.Handled;
		}
		public interface IOnChildClickListener : IJavaObject { bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id); }
		public interface IOnGroupClickListener : IJavaObject { bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id); }
		public class ChildClickEventArgs : EventArgs
		{
			public ChildClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id; }
			public bool Handled { get; set; }
			public ExpandableListView Parent { get; } public View ClickedView { get; } public int GroupPosition { get; } public int ChildPosition { get; } public long Id { get; }
		}
		public class GroupClickEventArgs : EventArgs
		{
			public GroupClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; Id = id; }
			public bool Handled { get; set; }
			public ExpandableListView Parent { get; } public View ClickedView { get; } public int GroupPosition { get; } public long Id { get; }
		}
		public class GroupExpandEventArgs : EventArgs { public GroupExpandEventArgs(int groupPosition) { GroupPosition = groupPosition; } public int GroupPosition { get; } }
		public class GroupCollapseEventArgs : EventArgs { public GroupCollapseEventArgs(int groupPosition) { GroupPosition = groupPosition; } public int GroupPosition { get; } }
	}

	public class Spinner : AdapterView
	{
		public Spinner(Context context) : base(context) { }
		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
		/// <summary>
		/// Setting an adapter leaves SelectedItemPosition at -1, so SelectedItem is null until
		/// SetSelection; Android's Spinner selects the first item as soon as it has one.
		/// </summary>
		public ISpinnerAdapter Adapter { get; set; }
		public override int Count => Adapter?.Count ?? 0;
		public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 && Adapter != null ? Adapter.GetItem(SelectedItemPosition) : null;
	}

	public class SearchView : LinearLayout
	{
		public SearchView(Context context) : base(context) { }
		public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public string Query { get; private set; }
		public string QueryHint { get; set; }
		public bool Iconified { get; set; }
		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
		public void SetQuery(string query, bool submit) { Query = query; QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, query)); if (submit) QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, query)); }
		public void SetIconifiedByDefault(bool iconified) { }
		public class QueryTextChangeEventArgs : EventArgs { public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; } public bool Handled { get; set; } public string NewText { get; } }
		public class QueryTextSubmitEventArgs : EventArgs { public QueryTextSubmitEventArgs(bool handled, string query) { Handled = handled; Query = query; } public bool Handled { get; set; } public string Query { get; } }
	}

	public class PopupWindow : Java.Lang.Object
	{
		/// <summary>
		/// Width, height and focusable are ignored and showing only sets IsShowing; Android opens a
		/// window of that size.
		/// </summary>
		public PopupWindow(View contentView, int width, int height) { ContentView = contentView; }
		public PopupWindow(View contentView, int width, int height, bool focusable) : this(contentView, width, height) { }
		public View ContentView { get; set; }
		public bool IsShowing { get; private set; }
		public bool OutsideTouchable { get; set; }
		public bool Focusable { get; set; }
		public void ShowAsDropDown(View anchor) { IsShowing = true; }
		public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y) { IsShowing = true; }
		public void Dismiss() { IsShowing = false; }
		public void SetBackgroundDrawable(Drawable background) { }
	}
}
