// Stand-in for Mono.Android's Android.App (Application, Activity, Service, Dialog, notifications, manifest attributes)
// and the host's part of a phone (AndroidHost): the activity stack and its lifecycle, starting activities and
// services from intents (a content file's VIEW intent goes to the phone's file viewer; those for other apps are handed
// on), broadcasts, preferences, system services and the app's resources (layouts inflated from 007's Resources folder).
// Plain stand-in: nothing is drawn, state is kept so the app can read it back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool AllowBackup { get; set; }
		public bool Debuggable { get; set; }
		public bool LargeHeap { get; set; }
		public string Name { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public bool ExcludeFromRecents { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
		public string TaskAffinity { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions) { Actions = actions; }
		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataMimeType { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public int Priority { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute(string name) { Name = name; }
		public string Name { get; }
		public string Value { get; set; }
		public string Resource { get; set; }
	}

	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class UsesPermissionAttribute : Attribute
	{
		public UsesPermissionAttribute(string name) { Name = name; }
		public string Name { get; }
	}

	public class Application : ContextWrapper
	{
		public static Context Context { get; internal set; }
		readonly List<IActivityLifecycleCallbacks> _callbacks = new List<IActivityLifecycleCallbacks>();

		public Application() { }
		public Application(IntPtr javaReference, JniHandleOwnership transfer) { }

		public virtual void OnCreate() { }
		public virtual void OnTerminate() { }
		public virtual void OnLowMemory() { }
		public virtual void OnTrimMemory(TrimMemory level) { }
		public virtual void OnConfigurationChanged(Configuration newConfig) { }

		public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => _callbacks.Add(callback);
		public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => _callbacks.Remove(callback);
		internal IEnumerable<IActivityLifecycleCallbacks> Callbacks => _callbacks.ToList();

		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated(Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed(Activity activity);
			void OnActivityPaused(Activity activity);
			void OnActivityResumed(Activity activity);
			void OnActivitySaveInstanceState(Activity activity, Bundle outState);
			void OnActivityStarted(Activity activity);
			void OnActivityStopped(Activity activity);
		}
	}

	public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }

	public class Activity : ContextThemeWrapper
	{
		internal bool _finished, _destroyed, _resumed;
		internal Bundle _state;
		internal int RequestCode = -1;
		internal Activity Caller;
		Window _window;
		MenuInflater _menuInflater;
		ActionBar _actionBar;

		public Activity() { }
		public Activity(IntPtr javaReference, JniHandleOwnership transfer) { }

		public virtual Intent Intent { get; set; } = new Intent();
		public Window Window => _window ??= new Window(this);
		public virtual MenuInflater MenuInflater => _menuInflater ??= new MenuInflater(this);
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);
		public virtual FragmentManager FragmentManager { get; } = new FragmentManager();
		public Application Application => AndroidHost.Application;
		public virtual View CurrentFocus => Window.CurrentFocus;
		public virtual ScreenOrientation RequestedOrientation { get; set; }
		public virtual bool IsFinishing => _finished;
		public virtual bool IsDestroyed => _destroyed;
		/// <summary>
		/// In this stub, focus follows the resumed flag; on Android, a dialog shown over the
		/// activity takes window focus while the activity stays resumed.
		/// </summary>
		public virtual bool HasWindowFocus => _resumed;
		public virtual Java.Lang.ICharSequence TitleFormatted { get; set; }
		public virtual string Title { get; set; }
		/// <summary>The window's action bar, when the activity's theme gives it one (AndroidHost.HasActionBar).</summary>
		public virtual ActionBar ActionBar => _actionBar ??= AndroidHost.HasActionBar(this) ? new ActionBar() : null;
		public Activity Parent => null;
		public virtual Android.Views.IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);
		public Result ResultCode { get; private set; } = Result.Canceled;
		public Intent ResultData { get; private set; }
		public IMenu OptionsMenu { get; internal set; }
		public override Resources.Theme Theme => base.Theme;

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnPostCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnRestart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPostResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnNewIntent(Intent intent) { }
		protected virtual void OnSaveInstanceState(Bundle outState) { }
		protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual void OnConfigurationChanged(Configuration newConfig) { }
		public virtual void OnBackPressed() => Finish();
		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
		/// <summary>A menu item chosen: the options menu's goes to OnOptionsItemSelected.</summary>
		public virtual bool OnMenuItemSelected(int featureId, IMenuItem item) => OnOptionsItemSelected(item);
		/// <summary>
		/// In this stub, Back acts on key down. Android's Activity only starts tracking Back on key
		/// down and calls OnBackPressed on key up.
		/// </summary>
		public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) { if (keyCode == Keycode.Back) { OnBackPressed(); return true; } return false; }
		public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
		/// <summary>
		/// In this stub, keys go straight to the activity. Android first calls OnUserInteraction
		/// and offers the key to the window's focused views.
		/// </summary>
		public virtual bool DispatchKeyEvent(KeyEvent e) => e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
		public virtual bool OnTouchEvent(MotionEvent e) => false;
		public virtual void OnWindowFocusChanged(bool hasFocus) { }
		public virtual void OnUserInteraction() { }
		public virtual void OnLowMemory() { }
		public virtual void OnAttachedToWindow() { }

		public virtual void SetContentView(int layoutResID) => Window.SetContentView(LayoutInflater.Inflate(layoutResID, null));
		public virtual void SetContentView(View view) => Window.SetContentView(view);
		public virtual View FindViewById(int id) => Window.FindViewById(id);
		public virtual T FindViewById<T>(int id) where T : View => Window.FindViewById(id) as T;
		public virtual void Finish() => AndroidHost.Finish(this);
		/// <summary>
		/// Finishes every activity on the stack, whereas Android's FinishAffinity finishes only
		/// this activity and those below it with the same affinity.
		/// </summary>
		public virtual void FinishAffinity() => AndroidHost.FinishAll();
		public virtual void FinishAndRemoveTask() => Finish();
		/// <summary>
		/// Only marks the app as in the background; Android also pauses and stops the visible
		/// activity.
		/// </summary>
		public virtual bool MoveTaskToBack(bool nonRoot) { AndroidHost.InBackground = true; return true; }
		public void RunOnUiThread(Action action) => AndroidHost.RunOnUiThread(action);
		public void RunOnUiThread(Java.Lang.IRunnable action) => AndroidHost.RunOnUiThread(action.Run);
		public virtual void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(this, intent, requestCode);
		public virtual void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
		public void SetResult(Result resultCode) { ResultCode = resultCode; }
		public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
		/// <summary>
		/// Rebuilds the menu inside this call, whereas Android only marks it and calls
		/// OnCreateOptionsMenu when the menu is next needed.
		/// </summary>
		public virtual void InvalidateOptionsMenu() => AndroidHost.BuildOptionsMenu(this);
		/// <summary>
		/// Every permission is granted at once and the result arrives inside this call; Android
		/// asks the user first and delivers the result later.
		/// </summary>
		public virtual void RequestPermissions(string[] permissions, int requestCode) =>
			OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray());
		public bool RequestWindowFeature(WindowFeatures featureId) => Window.RequestFeature(featureId);
		public virtual void SetTheme(int resid) { }
		public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;
		public virtual void OverridePendingTransition(int enterAnim, int exitAnim) { }
		/// <summary>
		/// Does nothing in this stub; Android's Recreate destroys the activity and creates a new
		/// instance from its saved state.
		/// </summary>
		public virtual void Recreate() { }
		public virtual void SetTitle(int titleId) { Title = GetString(titleId); }
		public virtual void OpenOptionsMenu() { }
		public virtual void CloseOptionsMenu() { }
		public virtual void TakeKeyEvents(bool get) { }

		// called by the host
		internal void PerformCreate(Bundle state) { OnCreate(state); OnPostCreate(state); }
		internal void PerformStart() => OnStart();
		internal void PerformRestart() => OnRestart();
		internal void PerformResume() { _resumed = true; OnResume(); OnPostResume(); }
		internal void PerformPause() { _resumed = false; OnPause(); }
		internal void PerformStop() => OnStop();
		internal void PerformDestroy() { _destroyed = true; OnDestroy(); }
		internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
		internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
		internal void PerformSaveInstanceState(Bundle outState) => OnSaveInstanceState(outState);
	}

	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper() { }
		public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
		public ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) { }
	}

	public abstract class Service : ContextWrapper
	{
		public Service() { }
		public Service(IntPtr javaReference, JniHandleOwnership transfer) { }
		public Application Application => AndroidHost.Application;
		public virtual void OnCreate() { }
		public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual void OnDestroy() { }
		public virtual void OnTaskRemoved(Intent rootIntent) { }
		public virtual void OnLowMemory() { }
		public abstract IBinder OnBind(Intent intent);
		public virtual bool OnUnbind(Intent intent) => false;
		public void StopSelf() => AndroidHost.StopService(this);
		/// <summary>
		/// The startId is ignored, so this always stops the service, whereas Android stops it only
		/// when startId is the latest start it received.
		/// </summary>
		public void StopSelf(int startId) => StopSelf();
		public bool StopSelfResult(int startId) { StopSelf(); return true; }
		// The notification a foreground service shows goes with it when it stops, as on the phone.
		internal int ForegroundId { get; private set; }
		public void StartForeground(int id, Notification notification) { ForegroundId = id; AndroidHost.PostNotification(id, notification); }
		public void StopForeground(bool removeNotification) { if (removeNotification && ForegroundId != 0) AndroidHost.CancelNotification(ForegroundId); }
		/// <summary>
		/// The flags are ignored, so Remove leaves the notification up, unlike Android.
		/// </summary>
		public void StopForeground(StopForegroundFlags flags) { }
	}

	public abstract class IntentService : Service
	{
		public IntentService() { }
		public IntentService(string name) { }
		public IntentService(IntPtr javaReference, JniHandleOwnership transfer) { }
		protected abstract void OnHandleIntent(Intent intent);
		public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			// In this stub, OnHandleIntent runs inside this call on the UI thread; Android's
			// IntentService queues it to a worker thread.
			OnHandleIntent(intent);
			StopSelf();
			return StartCommandResult.NotSticky;
		}
		public override IBinder OnBind(Intent intent) => null;
	}

	public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }
	[Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }
	[Flags] public enum StopForegroundFlags { Remove = 1, Detach = 2 }

	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		IDialogInterfaceOnKeyListener _keyListener;
		View _content;
		public Dialog(Context context) { Context = context; }
		public Dialog(Context context, int themeResId) { Context = context; }
		public Context Context { get; }
		public Window Window => _window ??= new Window(Context as Activity);
		Window _window;
		public bool IsShowing { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public string Title { get; private set; }
		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;
		public event EventHandler ShowEvent;
		public event EventHandler<DialogInterfaceKeyEventArgs> KeyPress;

		public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));
		public virtual void SetContentView(View view) { _content = view; Window.SetContentView(view); }
		public View FindViewById(int id) => Window.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => Window.FindViewById(id) as T;
		public virtual void Show() { IsShowing = true; AndroidHost.ShowDialog(this); ShowEvent?.Invoke(this, EventArgs.Empty); }
		public virtual void Hide() { IsShowing = false; }
		public virtual void Dismiss() { if (!IsShowing) return; IsShowing = false; AndroidHost.DismissDialog(this); OnDismissed(); DismissEvent?.Invoke(this, EventArgs.Empty); }
		public virtual void Cancel() { CancelEvent?.Invoke(this, EventArgs.Empty); Dismiss(); }
		internal virtual void OnDismissed() { }
		public void SetCancelable(bool flag) { Cancelable = flag; }
		/// <summary>
		/// Ignored in this stub; on Android, a touch outside the window then cancels the dialog.
		/// </summary>
		public void SetCanceledOnTouchOutside(bool cancel) { }
		public void SetOnKeyListener(IDialogInterfaceOnKeyListener onKeyListener) { _keyListener = onKeyListener; }
		public virtual void SetTitle(string title) { Title = title; }
		public virtual void SetTitle(int titleId) { Title = Context.GetString(titleId); }
		public virtual bool RequestWindowFeature(int featureId) => true;
		public bool RequestWindowFeature(WindowFeatures featureId) => true;
		public virtual void OnBackPressed() { if (Cancelable) Cancel(); }
		/// <summary>The host hands a key to the dialog: the key listener first, then Back cancels.</summary>
		public bool DispatchKey(Keycode code, KeyEvent e)
		{
			if (_keyListener != null && _keyListener.OnKey(this, code, e)) return true;
			var args = new DialogInterfaceKeyEventArgs(false, this, code, e);
			KeyPress?.Invoke(this, args);
			if (args.Handled) return true;
			if (code == Keycode.Back && e.Action == KeyEventActions.Up) { OnBackPressed(); return true; }
			return false;
		}
		public View ContentView => _content;
	}

	public class DialogInterfaceKeyEventArgs : EventArgs
	{
		public DialogInterfaceKeyEventArgs(bool handled, IDialogInterface dialog, Keycode keyCode, KeyEvent e) { Handled = handled; Dialog = dialog; KeyCode = keyCode; Event = e; }
		public bool Handled { get; set; }
		public IDialogInterface Dialog { get; }
		public Keycode KeyCode { get; }
		public KeyEvent Event { get; }
	}

	public class AlertDialog : Dialog
	{
		internal readonly Dictionary<int, (string text, EventHandler<DialogClickEventArgs> handler)> Buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();
		string[] items = new string[0];
		EventHandler<DialogClickEventArgs> itemsHandler;
		public AlertDialog(Context context) : base(context) { }
		public string Message { get; private set; }
		public void SetMessage(string message) { Message = message; }
		/// <summary>
		/// Each call makes a fresh Button that is not the one shown, so changes to it have no
		/// effect. Android returns the dialog's own button, or null when the dialog has no such
		/// button.
		/// </summary>
		public Android.Widget.Button GetButton(int whichButton) => Buttons.ContainsKey(whichButton) ? new Android.Widget.Button(Context) { Text = Buttons[whichButton].text } : null;
		/// <summary>The host's input presses a button (-1 positive, -2 negative, -3 neutral).</summary>
		public void Press(int which) { if (Buttons.TryGetValue(which, out var b)) b.handler?.Invoke(this, new DialogClickEventArgs(which)); Dismiss(); }

		/// <summary>Shows the dialog as the phone lays it out: its message, the app's own view, its choices, then its buttons
		/// (neutral, negative, positive), each a view a finger can tap; a choice runs the handler with its index, then the dialog goes.</summary>
		public override void Show()
		{
			if (!IsShowing)
			{
				var layout = new Android.Widget.LinearLayout(Context) { Orientation = Android.Widget.Orientation.Vertical };
				if (!string.IsNullOrEmpty(Message)) layout.AddView(new Android.Widget.TextView(Context) { Id = Android.Resource.Id.Message, Text = Message });
				if (ContentView != null) layout.AddView(ContentView);
				for (int i = 0; i < items.Length; i++)
				{
					var which = i;
					var choice = new Android.Widget.TextView(Context) { Text = items[i] };
					choice.Click += (s, e) => { itemsHandler?.Invoke(this, new DialogClickEventArgs(which)); Dismiss(); };
					layout.AddView(choice);
				}
				var buttons = new[] { -3, -2, -1 }.Where(Buttons.ContainsKey).ToList();
				foreach (var which in buttons)
				{
					var button = new Android.Widget.Button(Context) { Text = Buttons[which].text };
					button.Click += (s, e) => Press(which);
					layout.AddView(button);
				}
				Window.SetContentView(layout);
				var answers = items.Concat(buttons.Select(w => Buttons[w].text)).Select(t => " [" + t + "]");
				AndroidHost.Output("[dialog] " + string.Join(": ", new[] { Title, Message }.Where(t => !string.IsNullOrEmpty(t))) + string.Concat(answers));
			}
			base.Show();
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog _dialog;
			public Builder(Context context) { _dialog = new AlertDialog(context); }
			public Builder(Context context, int themeResId) : this(context) { }
			public Builder SetTitle(string title) { _dialog.SetTitle(title); return this; }
			public Builder SetTitle(int titleId) { _dialog.SetTitle(titleId); return this; }
			public Builder SetMessage(string message) { _dialog.SetMessage(message); return this; }
			public Builder SetMessage(int messageId) { _dialog.SetMessage(_dialog.Context.GetString(messageId)); return this; }
			public Builder SetCancelable(bool cancelable) { _dialog.SetCancelable(cancelable); return this; }
			public Builder SetView(View view) { _dialog.SetContentView(view); return this; }
			public Builder SetView(int layoutResId) { _dialog.SetContentView(layoutResId); return this; }
			public Builder SetIcon(int iconId) => this;
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog.Buttons[-1] = (text, handler); return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog.Buttons[-2] = (text, handler); return this; }
			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog.Buttons[-3] = (text, handler); return this; }
			public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(_dialog.Context.GetString(textId), handler);
			public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(_dialog.Context.GetString(textId), handler);
			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { _dialog.items = items; _dialog.itemsHandler = handler; return this; }
			public Builder SetOnKeyListener(IDialogInterfaceOnKeyListener listener) { _dialog.SetOnKeyListener(listener); return this; }
			/// <summary>
			/// Returns the same dialog on every call, whereas Android's Builder.create makes a new
			/// dialog each time.
			/// </summary>
			public AlertDialog Create() => _dialog;
			public AlertDialog Show() { _dialog.Show(); return _dialog; }
		}
	}

	public class DatePickerDialog : AlertDialog
	{
		EventHandler<DateSetEventArgs> _callBack;
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			_callBack = callBack;
			Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
			DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
			// OK hands on the picker's date, as the phone's date dialog does; Cancel closes it.
			Buttons[-1] = ("OK", (s, e) => _callBack?.Invoke(this, new DateSetEventArgs(DatePicker.DateTime)));
			Buttons[-2] = ("Cancel", null);
		}
		public DateTime Date { get; private set; }
		public Android.Widget.DatePicker DatePicker { get; } = new Android.Widget.DatePicker(null);
		/// <summary>
		/// Only Date changes here. The DatePicker keeps the constructor's date, so OK still reports
		/// that date, whereas Android's UpdateDate moves the picker.
		/// </summary>
		public void UpdateDate(int year, int month, int dayOfMonth) { Date = new DateTime(year, month + 1, dayOfMonth); }
		public void SetDate(DateTime date) { Date = date; _callBack?.Invoke(this, new DateSetEventArgs(date)); Dismiss(); }
		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs(DateTime date) { Date = date; }
			public DateTime Date { get; }
			public int Year => Date.Year;
			public int MonthOfYear => Date.Month - 1;
			public int DayOfMonth => Date.Day;
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }
		public bool Indeterminate { get; set; }
		public static ProgressDialog Show(Context context, string title, string message) { var d = new ProgressDialog(context); d.SetTitle(title); d.SetMessage(message); d.Show(); return d; }
	}

	public class ActionBar : Java.Lang.Object
	{
		public virtual string Title { get; set; }
		public virtual View CustomView { get; set; }
		public virtual bool IsShowing { get; private set; } = true;
		public virtual void Show() => IsShowing = true;
		public virtual void Hide() => IsShowing = false;
		public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
		public virtual void SetDisplayShowTitleEnabled(bool showTitle) { }
		public virtual void SetDisplayShowCustomEnabled(bool showCustom) { }
		public virtual void SetHomeButtonEnabled(bool enabled) { }
		public virtual void SetCustomView(View view) { CustomView = view; }
		/// <summary>
		/// The layout id is ignored and CustomView stays unset, unlike Android, which inflates the
		/// layout into the bar.
		/// </summary>
		public virtual void SetCustomView(int resId) { }
		public virtual void SetHomeAsUpIndicator(int resId) { }
		public virtual void SetHomeAsUpIndicator(Android.Graphics.Drawables.Drawable indicator) { }
		public virtual void SetIcon(int resId) { }
		public virtual void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { }
	}

	/// <summary>The framework fragment manager: the app hosts support fragments only, so it holds none.</summary>
	public class FragmentManager : Java.Lang.Object
	{
		public int BackStackEntryCount => 0;
		public bool PopBackStackImmediate() => false;
		public void PopBackStack() { }
	}

	[Flags]
	public enum PopBackStackFlags { None = 0, Inclusive = 1 }

	public enum DialogFragmentStyle { Normal = 0, NoTitle = 1, NoFrame = 2, NoInput = 3 }

	public class PendingIntent : Java.Lang.Object
	{
		PendingIntent(Context context, Intent intent, int kind) { Context = context; Intent = intent; Kind = kind; }
		public Context Context { get; }
		public Intent Intent { get; }
		int Kind { get; }
		/// <summary>
		/// The requestCode and flags are ignored, so PendingIntents are never matched or updated
		/// the way Android matches them by intent and requestCode.
		/// </summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 0);
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(context, intent, 0);
		public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 1);
		public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 2);
		public void Send() => Send(Context, 0, null);
		/// <summary>Sends the intent with the extras of fillInIntent added, as the phone fills it in.</summary>
		public void Send(Context context, int code, Intent fillInIntent)
		{
			var intent = fillInIntent == null ? Intent : new Intent(Intent).PutExtras(fillInIntent.Extras);
			if (Kind == 0) Context.StartActivity(intent);
			else if (Kind == 1) Context.SendBroadcast(intent);
			else Context.StartService(intent);
		}
		/// <summary>
		/// No effect in this stub; on Android, sending a cancelled PendingIntent throws
		/// CanceledException.
		/// </summary>
		public void Cancel() { }
		public IntentSender IntentSender => new IntentSender();
		public class CanceledException : Java.Lang.Exception { }
	}

	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000, Immutable = 0x04000000 }

	public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }
	public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }
	public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }
	[Flags] public enum NotificationFlags { OngoingEvent = 2, OnlyAlertOnce = 8, AutoCancel = 16, NoClear = 32, ForegroundService = 64 }
	[Flags] public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4, All = -1 }

	public class Notification : Java.Lang.Object
	{
		public string ChannelId { get; set; }
		public string ContentTitle { get; set; }
		public string ContentText { get; set; }
		public int SmallIcon { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public Android.Widget.RemoteViews ContentView { get; set; }
		public Android.Widget.RemoteViews BigContentView { get; set; }
		public NotificationFlags Flags { get; set; }
		public int Priority { get; set; }
		public bool ShowWhen { get; set; } = true;
		public List<Action> Actions { get; } = new List<Action>();
		/// <summary>A button of the notification: its title and the intent a tap on it sends.</summary>
		public class Action : Java.Lang.Object
		{
			public Action(int icon, string title, PendingIntent intent) { Title = title; ActionIntent = intent; }
			public string Title { get; }
			public PendingIntent ActionIntent { get; }
		}
		public class Builder : Java.Lang.Object
		{
			readonly Notification _n = new Notification();
			public Builder(Context context) { }
			public Builder(Context context, string channelId) { _n.ChannelId = channelId; }
			public Builder SetContentTitle(string title) { _n.ContentTitle = title; return this; }
			public Builder SetContentText(string text) { _n.ContentText = text; return this; }
			public Builder SetSmallIcon(int icon) { _n.SmallIcon = icon; return this; }
			public Builder SetContentIntent(PendingIntent intent) { _n.ContentIntent = intent; return this; }
			/// <summary>
			/// Passing false leaves an earlier true in place, unlike Android's builder, which
			/// clears the flag.
			/// </summary>
			public Builder SetOngoing(bool ongoing) { if (ongoing) _n.Flags |= NotificationFlags.OngoingEvent; return this; }
			public Builder SetAutoCancel(bool autoCancel) { if (autoCancel) _n.Flags |= NotificationFlags.AutoCancel; return this; }
			public Builder SetChannelId(string channelId) { _n.ChannelId = channelId; return this; }
			public Builder SetPriority(int priority) { _n.Priority = priority; return this; }
			public Builder SetShowWhen(bool show) { _n.ShowWhen = show; return this; }
			public Notification Build() => _n;
		}
	}

	public class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
		public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance) : this(id, name?.ToString(), importance) { }
		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; set; }
		public string Description { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
		public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes attributes) { }
		public void EnableVibration(bool vibration) { }
		public void EnableLights(bool lights) { }
		public void SetShowBadge(bool showBadge) { }
	}

	public class NotificationManager : Java.Lang.Object
	{
		public Dictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification>();
		public Dictionary<string, NotificationChannel> Channels { get; } = new Dictionary<string, NotificationChannel>();
		/// <summary>A notification posted shows in the status bar: its title and its text (a custom view's texts), printed as it
		/// comes; posting the same one again changes nothing.</summary>
		public void Notify(int id, Notification notification)
		{
			if (Posted.TryGetValue(id, out var shown) && shown == notification) return;
			Posted[id] = notification;
			var text = notification.ContentText ?? string.Join(" ", notification.ContentView?.Texts.Values ?? Enumerable.Empty<string>());
			AndroidHost.Output("[notification " + id + "] " + notification.ContentTitle + ": " + text + string.Concat(notification.Actions.Select(a => " [" + a.Title + "]")));
		}
		/// <summary>
		/// The tag is dropped, so tagged notifications with the same id replace each other; Android
		/// keys them by tag and id together.
		/// </summary>
		public void Notify(string tag, int id, Notification notification) => Notify(id, notification);
		public void Cancel(int id) => Posted.Remove(id);
		public void CancelAll() => Posted.Clear();
		public void CreateNotificationChannel(NotificationChannel channel) => Channels[channel.Id] = channel;
		public NotificationChannel GetNotificationChannel(string channelId) => Channels.TryGetValue(channelId, out var c) ? c : null;
		public void DeleteNotificationChannel(string channelId) => Channels.Remove(channelId);
	}

	public class ActivityManager : Java.Lang.Object
	{
		public long TotalMem { get; set; } = 4L * 1024 * 1024 * 1024;
		public long AvailMem { get; set; } = 2L * 1024 * 1024 * 1024;
		/// <summary>
		/// Fixed sizes, unlike a phone, which reports its own memory; LowMemory is always false
		/// here.
		/// </summary>
		public void GetMemoryInfo(MemoryInfo outInfo) { outInfo.AvailMem = AvailMem; outInfo.TotalMem = TotalMem; outInfo.Threshold = 128L * 1024 * 1024; outInfo.LowMemory = false; }
		public int MemoryClass => 256;
		public class MemoryInfo : Java.Lang.Object
		{
			public long AvailMem { get; set; }
			public long TotalMem { get; set; }
			public long Threshold { get; set; }
			public bool LowMemory { get; set; }
		}
	}

	public class AlarmManager : Java.Lang.Object
	{
		/// <summary>
		/// Every AlarmManager call does nothing in this stub, so a scheduled PendingIntent is never
		/// sent, unlike on Android.
		/// </summary>
		public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) { }
		public void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) { }
		public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) { }
		public void SetInexactRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) { }
		public void Cancel(PendingIntent operation) { }
	}

	public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

	/// <summary>
	/// The host's part of the phone: the activity stack and lifecycle, services, broadcasts, preferences, system
	/// services, shown dialogs and the app's resources. One per process; the start program drives it.
	/// </summary>
	public static class AndroidHost
	{
		static readonly object gate = new object();
		static readonly List<Activity> stack = new List<Activity>();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
		static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();
		static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
		static readonly Queue<Action> pending = new Queue<Action>();
		static readonly List<Dialog> dialogs = new List<Dialog>();
		static int busy, uiThread;
		static string dataDir;

		public static Application Application { get; private set; }
		public static string PackageName { get; set; } = "com.elteza.ontrack";
		public static string ApplicationLabel { get; set; } = "OnTrack";
		public static bool InBackground { get; set; }
		/// <summary>The app's generated Resource class (its nested Layout, Id, String … classes) and its Resources folder.</summary>
		public static Type ResourceClass { get; set; }
		public static string ResourceDirectory { get; set; }
		public static PackageManager PackageManager { get; } = new PackageManager();
		public static Resources Resources { get; } = new Resources();
		public static ContentResolver ContentResolver { get; } = new ContentResolver();
		public static AssetManager Assets { get; } = new AssetManager();
		/// <summary>Lines the host prints (notifications, toasts, dialogs) for a person to read.</summary>
		public static Action<string> Output { get; set; } = Console.WriteLine;

		public static string DataDir
		{
			get
			{
				if (dataDir == null)
				{
					var root = System.Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR");
					if (string.IsNullOrWhiteSpace(root))
						root = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "OnTrack");
					dataDir = Path.Combine(root, "data");
				}
				return dataDir;
			}
			set { dataDir = value; }
		}

		/// <summary>The phone's file viewer: it takes a VIEW intent for a content:// file (a FileProvider's URI), reads the file
		/// through the content resolver and prints what it opens.</summary>
		static bool ViewFile(Intent intent)
		{
			if (intent.Action != Intent.ActionView || intent.Data?.Scheme != "content") return false;
			long length;
			using (var file = ContentResolver.OpenInputStream(intent.Data)) length = file.Length;
			Output("viewer: opens " + intent.Data.LastPathSegment + " (" + intent.Type + ", " + length + " bytes)");
			return true;
		}

		public static Java.IO.File Dir(string sub)
		{
			var path = Path.Combine(DataDir, sub);
			Directory.CreateDirectory(path);
			return new Java.IO.File(path);
		}

		public static IReadOnlyList<Activity> Activities { get { lock (gate) return stack.ToList(); } }
		public static Activity CurrentActivity { get { lock (gate) return stack.LastOrDefault(a => !a._finished); } }
		public static IReadOnlyList<Dialog> Dialogs { get { lock (gate) return dialogs.ToList(); } }
		/// <summary>The intents the app handed to other apps of the phone, in turn.</summary>
		public static IReadOnlyList<Intent> OtherApps { get { lock (gate) return otherApps.ToList(); } }
		static readonly List<Intent> otherApps = new List<Intent>();

		/// <summary>Creates the application object as Android does at process start and calls its OnCreate.</summary>
		public static T Start<T>() where T : Application => (T)Start(typeof(T));

		/// <summary>Creates the application object (through its (IntPtr, JniHandleOwnership) constructor, as Android does, or a plain one) and calls OnCreate.</summary>
		public static Application Start(Type applicationType)
		{
			var ctor = applicationType.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
			var app = ctor != null ? (Application)ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) : (Application)Activator.CreateInstance(applicationType);
			Application = app;
			Application.Context = app;
			// Xamarin gives the app's files folder as the Personal folder; .NET on Linux takes it from XDG_DOCUMENTS_DIR.
			System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Dir("files").AbsolutePath);
			app.OnCreate();
			return app;
		}

		/// <summary>A new process for the next start in this one (tests): activities destroyed; dialogs, services, queued work
		/// and preferences dropped; the data folder read again.</summary>
		public static void Reset()
		{
			// On the UI thread, after the step it is taking; what the old process posted for later is dropped.
			RunNow(() =>
			{
				foreach (var a in Activities.Reverse()) Destroy(a);
				lock (gate) { dialogs.Clear(); services.Clear(); pending.Clear(); preferences.Clear(); providers.Clear(); otherApps.Clear(); Process++; }
				return 0;
			});
			dataDir = null;
		}

		/// <summary>The process's number, one more after each Reset.</summary>
		public static int Process { get; private set; }

		/// <summary>Starts the activity the manifest marks as the launcher (MainLauncher = true) in the given assembly.</summary>
		public static Activity StartLauncher(Assembly appAssembly)
		{
			var type = appAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			if (type == null) throw new InvalidOperationException("no launcher activity in " + appAssembly.GetName().Name);
			var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
			intent.Component = new ComponentName(Application, type);
			StartActivity(Application, intent, -1);
			return CurrentActivity;
		}

		/// <summary>Runs an action on the (single) UI thread: in turn, after the lifecycle step in progress. The UI thread has
		/// the main looper's synchronization context: an await begun there resumes there.</summary>
		public static void RunOnUiThread(Action action)
		{
			// Android's runOnUiThread runs the action at once when called on the UI thread; here
			// it waits behind the current step. A call made while idle runs on the caller's own
			// thread, which then becomes the UI thread, whereas Android always posts to one main
			// thread.
			lock (gate)
			{
				if (busy > 0) { pending.Enqueue(action); return; }
				busy++;
				uiThread = System.Environment.CurrentManagedThreadId;
			}
			var context = System.Threading.SynchronizationContext.Current;
			System.Threading.SynchronizationContext.SetSynchronizationContext(uiContext);
			try { action(); }
			finally { Drain(); System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
		}

		static readonly UiContext uiContext = new UiContext();

		/// <summary>The main looper's context: what is posted to it runs on the UI thread, in turn.</summary>
		sealed class UiContext : System.Threading.SynchronizationContext
		{
			public override void Post(System.Threading.SendOrPostCallback d, object state) => RunOnUiThread(() => d(state));
			public override void Send(System.Threading.SendOrPostCallback d, object state) => RunNow(() => { d(state); return 0; });
			public override System.Threading.SynchronizationContext CreateCopy() => this;
		}

		/// <summary>Whether the caller is the UI thread, in a step it is taking.</summary>
		public static bool OnUiThread { get { lock (gate) return busy > 0 && uiThread == System.Environment.CurrentManagedThreadId; } }

		/// <summary>A step the phone takes at once on the UI thread (PopBackStackImmediate …): in place when called there,
		/// else in turn, waiting for its result.</summary>
		public static T RunNow<T>(Func<T> step)
		{
			if (OnUiThread) return step();
			T result = default;
			using (var done = new System.Threading.ManualResetEventSlim())
			{
				RunOnUiThread(() => { try { result = step(); } finally { done.Set(); } });
				done.Wait();
			}
			return result;
		}

		/// <summary>A finger on a view: the click of the view or of the nearest parent that takes clicks; inside a list row that
		/// takes none, the list's click for that row (item, group or child), as the phone does.</summary>
		public static void Tap(View view)
		{
			var row = view;
			while (!row.HasOnClickListeners && row.Parent is View p && !(p is Android.Widget.AdapterView)) row = p;
			if (row.HasOnClickListeners) { row.PerformClick(); return; }
			if (!(row.Parent is Android.Widget.AdapterView list)) { view.PerformClick(); return; }
			int index = list.IndexOfChild(row), pos = 0;
			var adapter = (list as Android.Widget.ExpandableListView)?.ExpandableListAdapter;
			if (adapter == null) { list.PerformItemClick(row, index, index); return; }
			var elv = (Android.Widget.ExpandableListView)list;
			for (int g = 0; g < adapter.GroupCount; g++)
			{
				if (pos++ == index) { elv.PerformGroupClick(g); return; }
				if (!elv.IsGroupExpanded(g)) continue;
				for (int c = 0; c < adapter.GetChildrenCount(g); c++)
					if (pos++ == index) { elv.PerformChildClick(g, c); return; }
			}
		}

		/// <summary>A layout pass over the current activity (and its dialogs): each view not yet laid out is laid out (its
		/// LayoutChange fires), one without a width across the phone's screen, then every view is told the pass is done
		/// (ViewTreeObserver.GlobalLayout).</summary>
		public static void DispatchGlobalLayout()
		{
			var roots = new List<View>();
			var top = CurrentActivity;
			if (top?.Window.DecorView != null) roots.Add(top.Window.DecorView);
			roots.AddRange(Dialogs.Select(d => d.Window.DecorView).Where(v => v != null));
			var views = roots.SelectMany(r => r.Descendants()).ToList();
			foreach (var v in views.Where(v => !v.IsLaidOut)) v.Layout(v.Left, v.Top, v.Width > 0 ? v.Right : v.Left + Resources.DisplayMetrics.WidthPixels, v.Bottom);
			foreach (var v in views) v.ViewTreeObserver.DispatchOnGlobalLayout();
		}

		static bool layoutQueued;

		/// <summary>A layout pass queued after the work under way, one however many changes ask for it before it runs, as the
		/// phone's requestLayout waits for the next frame.</summary>
		public static void RequestLayoutPass()
		{
			lock (gate)
			{
				if (layoutQueued) return;
				layoutQueued = true;
			}
			RunOnUiThread(() => { lock (gate) layoutQueued = false; DispatchGlobalLayout(); });
		}

		static void Drain()
		{
			while (true)
			{
				Action next;
				lock (gate)
				{
					if (pending.Count == 0) { busy--; return; }
					next = pending.Dequeue();
				}
				try { next(); }
				catch (Exception e) { Output("host: " + e); }
			}
		}

		static int layoutDepth;

		/// <summary>After a screen change: one layout pass, once the change and the work it queued are done.</summary>
		static void AfterChange()
		{
			if (layoutDepth > 0) return;
			layoutDepth++;
			try { DispatchGlobalLayout(); }
			catch (Exception e) { Output("host: layout: " + e.Message); }
			finally { layoutDepth--; }
		}

		static Type ResolveActivity(Intent intent)
		{
			if (intent.Component?.Type != null) return intent.Component.Type;
			var name = intent.Component?.ClassName;
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
				{
					if (!typeof(Activity).IsAssignableFrom(t) || t.IsAbstract) continue;
					if (name != null && t.FullName == name) return t;
					if (name == null && intent.Action != null && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))) return t;
					if (name == null && intent.Action == Intent.ActionMain && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true) return t;
				}
			}
			return null;
		}

		/// <summary>A view intent for an http(s) address, which the phone's browser takes.</summary>
		public static bool ForBrowser(Intent intent) => intent.Action == Intent.ActionView && (intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https");

		public static void StartActivity(Context from, Intent intent, int requestCode)
		{
			RunOnUiThread(() =>
			{
				// The phone's browser opens the address, outside the app.
				if (ForBrowser(intent)) { Output("[browser] " + intent.Data); return; }
				if (ViewFile(intent)) return;
				var type = ResolveActivity(intent);
				if (type == null && (intent.Data != null || intent.Package != null))
				{
					// Not one of the app's own screens: the phone hands it to the other app that takes it (a store, a browser …).
					lock (gate) otherApps.Add(intent);
					Output("host: to another app: " + intent.Action + " " + (intent.Data?.ToString() ?? intent.Package));
					return;
				}
				if (type == null) { Output("host: no activity for " + (intent.Component?.ClassName ?? intent.Action)); return; }
				var attr = type.GetCustomAttribute<ActivityAttribute>();
				var top = CurrentActivity;
				// SingleTask is handled like SingleTop here: only the top activity is reused.
				// Android brings an existing instance from anywhere in the task to the front and
				// clears the activities above it.
				bool singleTop = (intent.Flags & ActivityFlags.SingleTop) != 0 || attr?.LaunchMode == LaunchMode.SingleTop || attr?.LaunchMode == LaunchMode.SingleTask;
				if ((intent.Flags & ActivityFlags.ClearTop) != 0)
				{
					var existing = Activities.LastOrDefault(a => a.GetType() == type && !a._finished);
					if (existing != null)
						foreach (var a in Activities.SkipWhile(a => a != existing).Skip(1).Reverse()) Destroy(a);
					top = CurrentActivity;
				}
				if ((intent.Flags & ActivityFlags.ClearTask) != 0)
				{
					foreach (var a in Activities.Reverse()) Destroy(a);
					top = null;
				}
				if (singleTop && top != null && top.GetType() == type)
				{
					top.PerformPause();
					top.Intent = intent;
					top.PerformNewIntent(intent);
					top.PerformResume();
					return;
				}
				var activity = (Activity)Activator.CreateInstance(type);
				activity.Intent = intent;
				activity.RequestCode = requestCode;
				activity.Caller = from as Activity;
				if (top != null) { top.PerformPause(); Each(c => c.OnActivityPaused(top)); }
				lock (gate) stack.Add(activity);
				activity.PerformCreate(null);
				Each(c => c.OnActivityCreated(activity, null));
				if (activity._finished) return;
				activity.PerformStart();
				Each(c => c.OnActivityStarted(activity));
				BuildOptionsMenu(activity);
				activity.PerformResume();
				Each(c => c.OnActivityResumed(activity));
				if (top != null && !top._finished)
				{
					top.PerformStop();
					Each(c => c.OnActivityStopped(top));
					if (top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) Destroy(top);
				}
				lock (gate) pending.Enqueue(AfterChange);
			});
		}

		static void Each(Action<Application.IActivityLifecycleCallbacks> call)
		{
			if (Application == null) return;
			foreach (var c in Application.Callbacks) call(c);
		}

		static void Destroy(Activity a)
		{
			if (a._destroyed) return;
			a._finished = true;
			if (a._resumed) { a.PerformPause(); Each(c => c.OnActivityPaused(a)); }
			a.PerformStop();
			Each(c => c.OnActivityStopped(a));
			a.PerformDestroy();
			Each(c => c.OnActivityDestroyed(a));
			lock (gate) { stack.Remove(a); dialogs.RemoveAll(d => d.Context == a); }
		}

		public static void Finish(Activity activity)
		{
			RunOnUiThread(() =>
			{
				if (activity._finished && activity._destroyed) return;
				bool wasTop = CurrentActivity == activity;
				activity._finished = true;
				if (!stack.Contains(activity)) { return; }
				if (activity._state == null && !activity._resumed && !activity._destroyed && activity.Window.DecorView == null)
				{
					// finished inside OnCreate: destroyed without being shown
				}
				Destroy(activity);
				var next = CurrentActivity;
				if (wasTop && next != null)
				{
					if (activity.RequestCode >= 0 && activity.Caller == next)
						next.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
					next.PerformRestart();
					next.PerformStart();
					Each(c => c.OnActivityStarted(next));
					next.PerformResume();
					Each(c => c.OnActivityResumed(next));
				}
			});
		}

		public static void FinishAll()
		{
			foreach (var a in Activities.Reverse()) Finish(a);
		}

		/// <summary>Builds the options menu of an activity (OnCreateOptionsMenu/OnPrepareOptionsMenu), as the action bar does.</summary>
		public static void BuildOptionsMenu(Activity activity)
		{
			var menu = new HostMenu(activity);
			try
			{
				if (activity.OnCreateOptionsMenu(menu)) activity.OnPrepareOptionsMenu(menu);
			}
			catch (Exception e) { Output("host: options menu: " + e.Message); }
			activity.OptionsMenu = menu;
		}

		/// <summary>The items of an activity's options menu that its toolbar shows (the visible ones).</summary>
		public static IEnumerable<IMenuItem> OptionsItems(Activity activity)
		{
			var menu = activity?.OptionsMenu;
			return Enumerable.Range(0, menu?.Size() ?? 0).Select(i => menu.GetItem(i)).Where(i => i.IsVisible);
		}

		/// <summary>A finger on an options-menu item named by its id (resource name or number) or title: the activity's
		/// OnMenuItemSelected, which hands it on to the fragments.</summary>
		public static void SelectOptionsItem(Activity activity, string name)
		{
			var item = OptionsItemWithId(activity, name) ?? OptionsItems(activity).FirstOrDefault(i => i.Title == name)
				?? throw new ArgumentException("no view or menu item shown with id or text " + name);
			activity.OnMenuItemSelected(0, item);
		}

		/// <summary>The shown options-menu item with that id (resource name or number), else null.</summary>
		public static IMenuItem OptionsItemWithId(Activity activity, string name)
		{
			var id = GetIdentifier(name, "id");
			return OptionsItems(activity).FirstOrDefault(i => (id != 0 && i.ItemId == id) || i.ItemId.ToString() == name);
		}

		/// <summary>The keyboard's action key on a field: the field's ImeOptions action; with none set, Next when another
		/// field follows in its window, else Done, as the keyboard is told.</summary>
		public static void Enter(Android.Widget.TextView field)
		{
			var action = field.ImeOptions & Android.Views.InputMethods.ImeAction.ImeMaskAction;
			if (action == Android.Views.InputMethods.ImeAction.Unspecified)
				action = field.RootView.Descendants().SkipWhile(v => v != field).Skip(1).Any(v => v is Android.Widget.EditText && v.IsShown && v.Enabled)
					? Android.Views.InputMethods.ImeAction.Next : Android.Views.InputMethods.ImeAction.Done;
			field.OnEditorAction(action);
		}

		internal static void ShowDialog(Dialog d) { lock (gate) if (!dialogs.Contains(d)) dialogs.Add(d); }
		internal static void DismissDialog(Dialog d) { lock (gate) dialogs.Remove(d); }

		public static void PostNotification(int id, Notification notification)
		{
			((NotificationManager)GetSystemService(Application, Context.NotificationService)).Notify(id, notification);
		}

		public static void CancelNotification(int id)
		{
			((NotificationManager)GetSystemService(Application, Context.NotificationService)).Cancel(id);
		}

		public static ComponentName StartService(Context from, Intent intent)
		{
			var type = intent.Component?.Type;
			// An implicit intent starts nothing and returns null here; Android throws
			// IllegalArgumentException for an implicit service intent.
			if (type == null || !typeof(Service).IsAssignableFrom(type)) return null;
			Service service;
			bool created = false;
			lock (gate)
			{
				if (!services.TryGetValue(type, out service))
				{
					service = (Service)Activator.CreateInstance(type);
					services[type] = service;
					created = true;
				}
			}
			RunOnUiThread(() =>
			{
				if (created) service.OnCreate();
				// The startId is always 1 in this stub; Android numbers each start of a service in
				// turn.
				service.OnStartCommand(intent, 0, 1);
			});
			return intent.Component;
		}

		public static bool StopService(Intent intent)
		{
			var type = intent.Component?.Type;
			Service service;
			lock (gate) { if (type == null || !services.TryGetValue(type, out service)) return false; }
			return StopService(service);
		}

		public static bool StopService(Service service)
		{
			lock (gate) { if (!services.Remove(service.GetType())) return false; }
			RunOnUiThread(() => { service.OnDestroy(); service.StopForeground(true); });
			return true;
		}

		public static Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (gate) receivers.Add((receiver, filter));
			return null;
		}

		public static void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (gate) receivers.RemoveAll(r => r.receiver == receiver);
		}

		/// <summary>Delivers a broadcast to the registered receivers whose filter holds its action, and to a receiver class named by the intent.</summary>
		public static void SendBroadcast(Context from, Intent intent)
		{
			List<BroadcastReceiver> targets;
			// Only the action is matched; Android's filter matching also checks categories and
			// data.
			lock (gate) targets = receivers.Where(r => intent.Action != null && r.filter.HasAction(intent.Action)).Select(r => r.receiver).ToList();
			var type = intent.Component?.Type;
			if (type != null && typeof(BroadcastReceiver).IsAssignableFrom(type)) targets.Add((BroadcastReceiver)Activator.CreateInstance(type));
			foreach (var r in targets) RunOnUiThread(() => r.OnReceive(Application ?? from, intent));
		}

		public static ISharedPreferences GetSharedPreferences(string name)
		{
			lock (gate)
			{
				if (!preferences.TryGetValue(name, out var p))
					preferences[name] = p = new SharedPreferences(Path.Combine(Dir("shared_prefs").AbsolutePath, name + ".json"));
				return p;
			}
		}

		/// <summary>System services of the stand-in phone, one instance each.</summary>
		public static Java.Lang.Object GetSystemService(Context context, string name)
		{
			lock (gate)
			{
				if (systemServices.TryGetValue(name, out var s)) return s;
				switch (name)
				{
					case Context.LayoutInflaterService: return new LayoutInflater(context);
					case Context.NotificationService: s = new NotificationManager(); break;
					case Context.ActivityService: s = new ActivityManager(); break;
					case Context.AlarmService: s = new AlarmManager(); break;
					case Context.ClipboardService: s = new ClipboardManager(); break;
					case Context.WindowService: s = new WindowManagerImpl(); break;
					case Context.InputMethodService: s = new Android.Views.InputMethods.InputMethodManager(); break;
					case Context.VibratorService: s = new Vibrator(); break;
					case Context.BluetoothService: s = new Android.Bluetooth.BluetoothManager(); break;
					case Context.NfcService: s = new Android.Nfc.NfcManager(); break;
					default: s = ServiceFactory?.Invoke(name); break;
				}
				if (s != null) systemServices[name] = s;
				return s;
			}
		}

		/// <summary>Makes the system services declared in other namespaces (power, input method, connectivity, location, bluetooth …).</summary>
		public static Func<string, Java.Lang.Object> ServiceFactory { get; set; } = DefaultServices;

		static Java.Lang.Object DefaultServices(string name)
		{
			foreach (var f in serviceFactories)
			{
				var s = f(name);
				if (s != null) return s;
			}
			return null;
		}

		static readonly List<Func<string, Java.Lang.Object>> serviceFactories = new List<Func<string, Java.Lang.Object>>();
		/// <summary>Other stand-in namespaces add the services they define.</summary>
		public static void AddServiceFactory(Func<string, Java.Lang.Object> factory) { lock (gate) serviceFactories.Add(factory); }

		static readonly Dictionary<string, ContentProvider> providers = new Dictionary<string, ContentProvider>();

		/// <summary>The app's content provider whose manifest authorities hold the URI's authority, made once.</summary>
		public static ContentProvider Provider(Android.Net.Uri uri)
		{
			var authority = uri?.Authority;
			if (authority == null) return null;
			lock (gate)
			{
				if (providers.TryGetValue(authority, out var p)) return p;
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					var t = types.FirstOrDefault(x => typeof(ContentProvider).IsAssignableFrom(x) && !x.IsAbstract && (x.GetCustomAttribute<ContentProviderAttribute>()?.Authorities?.Contains(authority) ?? false));
					if (t == null) continue;
					p = (ContentProvider)Activator.CreateInstance(t);
					p.OnCreate();
					return providers[authority] = p;
				}
				return null;
			}
		}

		// resources
		static Dictionary<int, (string type, string name)> resourceNames;

		static Dictionary<int, (string type, string name)> ResourceNames()
		{
			if (resourceNames != null) return resourceNames;
			var map = new Dictionary<int, (string, string)>();
			if (ResourceClass != null)
				foreach (var nested in ResourceClass.GetNestedTypes())
					foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
						if (f.FieldType == typeof(int) && f.IsLiteral)
							map[(int)f.GetRawConstantValue()] = (nested.Name, f.Name);
			return resourceNames = map;
		}

		public static string GetResourceName(int id) => ResourceNames().TryGetValue(id, out var n) ? n.name : null;
		public static string GetResourceType(int id) => ResourceNames().TryGetValue(id, out var n) ? n.type : null;

		public static int GetIdentifier(string name, string defType)
		{
			var cls = defType == null ? null : char.ToUpperInvariant(defType[0]) + defType.Substring(1);
			if (cls == "Dimen") cls = "Dimension";
			if (cls == "Attr") cls = "Attribute";
			if (cls == "Bool") cls = "Boolean";
			foreach (var kv in ResourceNames())
				if (kv.Value.name == name && (cls == null || kv.Value.type == cls)) return kv.Key;
			return 0;
		}

		/// <summary>The file of a resource under the Resources folder (layout/x.xml, values/strings.xml …); null if absent.</summary>
		public static string ResourceFile(string folder, string name, string extension = ".xml")
		{
			if (ResourceDirectory == null) return null;
			var path = Path.Combine(ResourceDirectory, folder, name + extension);
			return File.Exists(path) ? path : null;
		}

		static Dictionary<string, string> values;

		static Dictionary<string, string> Values()
		{
			if (values != null) return values;
			var map = new Dictionary<string, string>();
			var dir = ResourceDirectory == null ? null : Path.Combine(ResourceDirectory, "values");
			if (dir != null && Directory.Exists(dir))
				foreach (var file in Directory.GetFiles(dir, "*.xml"))
					foreach (var e in System.Xml.Linq.XDocument.Load(file).Root.Elements())
					{
						var n = (string)e.Attribute("name");
						if (n != null) map[e.Name.LocalName + "/" + n] = e.Value;
					}
			return values = map;
		}

		/// <summary>Whether an activity's theme (its own, else the application's in Properties/AndroidManifest.xml) gives its window an
		/// action bar: a style of values/*.xml has its parent's (named, else the part of its name before the last dot); a platform
		/// theme has one unless it is a NoActionBar or NoTitleBar theme; an AppCompat theme leaves the window none (the support
		/// action bar of an AppCompatActivity is its own).</summary>
		public static bool HasActionBar(Activity activity)
		{
			var theme = activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Theme ?? Application?.GetType().GetCustomAttribute<ApplicationAttribute>()?.Theme;
			var manifest = ResourceDirectory == null ? null : Path.Combine(ResourceDirectory, "..", "Properties", "AndroidManifest.xml");
			if (theme == null && manifest != null && File.Exists(manifest))
				theme = (string)System.Xml.Linq.XDocument.Load(manifest).Root.Element("application")?.Attribute(System.Xml.Linq.XName.Get("theme", "http://schemas.android.com/apk/res/android"));
			var styles = ResourceDirectory == null || !Directory.Exists(Path.Combine(ResourceDirectory, "values")) ? new List<System.Xml.Linq.XElement>()
				: Directory.GetFiles(Path.Combine(ResourceDirectory, "values"), "*.xml").SelectMany(f => System.Xml.Linq.XDocument.Load(f).Root.Elements("style")).ToList();
			for (var name = theme?.Split('/', ':').Last(); name != null;)
			{
				var style = styles.FirstOrDefault(e => (string)e.Attribute("name") == name);
				if (style == null) return !name.Contains("AppCompat") && !name.Contains("NoActionBar") && !name.Contains("NoTitleBar");
				name = ((string)style.Attribute("parent"))?.Split('/', ':').Last() ?? (name.Contains('.') ? name.Substring(0, name.LastIndexOf('.')) : null);
			}
			return false;
		}

		public static string GetValue(string type, string name) => Values().TryGetValue(type + "/" + name, out var v) ? v : null;

		/// <summary>A string's text; a color read as a string gives its value, as on the phone.</summary>
		public static string GetStringResource(int id) => GetValue("string", GetResourceName(id) ?? "") ?? GetValue("color", GetResourceName(id) ?? "") ?? GetResourceName(id) ?? "";

		public static Android.Graphics.Color GetColorResource(int id)
		{
			var v = GetValue("color", GetResourceName(id) ?? "");
			// A missing color gives black here; Android throws Resources.NotFoundException.
			return v == null ? Android.Graphics.Color.Black : Android.Graphics.Color.ParseColor(v);
		}

		public static Stream OpenRaw(int id)
		{
			var dir = ResourceDirectory == null ? null : Path.Combine(ResourceDirectory, "raw");
			var name = GetResourceName(id);
			var file = dir == null || name == null || !Directory.Exists(dir) ? null : Directory.GetFiles(dir, name + ".*").FirstOrDefault();
			// A missing raw resource gives an empty stream instead of Android's
			// Resources.NotFoundException.
			return file == null ? new MemoryStream() : (Stream)File.OpenRead(file);
		}

		public static Stream OpenAsset(string fileName)
		{
			var path = ResourceDirectory == null ? null : Path.Combine(ResourceDirectory, "..", "Assets", fileName);
			if (path == null || !File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
			return File.OpenRead(path);
		}
	}

	/// <summary>Preferences kept in a JSON file, as Android keeps them in an XML file.</summary>
	public sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string file;
		readonly Dictionary<string, object> map;

		internal SharedPreferences(string file)
		{
			this.file = file;
			map = new Dictionary<string, object>();
			if (File.Exists(file))
				foreach (var kv in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, System.Text.Json.JsonElement>>(File.ReadAllText(file)))
					map[kv.Key] = kv.Value.ValueKind switch
					{
						System.Text.Json.JsonValueKind.String => kv.Value.GetString(),
						System.Text.Json.JsonValueKind.True => true,
						System.Text.Json.JsonValueKind.False => false,
						System.Text.Json.JsonValueKind.Number => kv.Value.TryGetInt64(out var l) ? (object)l : kv.Value.GetDouble(),
						System.Text.Json.JsonValueKind.Array => kv.Value.EnumerateArray().Select(x => x.GetString()).ToList(),
						_ => null
					};
		}

		public IDictionary<string, object> All { get { lock (map) return new Dictionary<string, object>(map); } }
		public bool Contains(string key) { lock (map) return map.ContainsKey(key); }
		public ISharedPreferencesEditor Edit() => new Editor(this);
		/// <summary>
		/// Values are converted to the requested type, so GetString on a stored number returns its
		/// text; Android throws ClassCastException when the stored type differs.
		/// </summary>
		T Get<T>(string key, T def, Func<object, T> conv) { lock (map) return map.TryGetValue(key, out var v) && v != null ? conv(v) : def; }
		public bool GetBoolean(string key, bool defValue) => Get(key, defValue, v => (bool)v);
		public float GetFloat(string key, float defValue) => Get(key, defValue, v => Convert.ToSingle(v));
		public int GetInt(string key, int defValue) => Get(key, defValue, v => Convert.ToInt32(v));
		public long GetLong(string key, long defValue) => Get(key, defValue, v => Convert.ToInt64(v));
		public string GetString(string key, string defValue) => Get(key, defValue, v => v.ToString());
		public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get(key, defValues, v => (ICollection<string>)((IEnumerable<string>)v).ToList());

		void Save(Dictionary<string, object> changes, HashSet<string> removed, bool clear)
		{
			lock (map)
			{
				if (clear) map.Clear();
				foreach (var k in removed) map.Remove(k);
				foreach (var kv in changes) map[kv.Key] = kv.Value;
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllText(file, System.Text.Json.JsonSerializer.Serialize(map));
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object>();
			readonly HashSet<string> removed = new HashSet<string>();
			bool clear;
			public Editor(SharedPreferences owner) { this.owner = owner; }
			/// <summary>
			/// Writes the file at once; Android's Apply updates memory at once but writes to disk
			/// in the background.
			/// </summary>
			public void Apply() => Commit();
			public ISharedPreferencesEditor Clear() { clear = true; return this; }
			public bool Commit() { owner.Save(changes, removed, clear); return true; }
			/// <summary>
			/// A null value is stored and then reads back as the default, yet Contains and All
			/// still list the key; Android treats putting null as a removal.
			/// </summary>
			ISharedPreferencesEditor Put(string k, object v) { changes[k] = v; removed.Remove(k); return this; }
			public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
			public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, (double)value);
			public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, (long)value);
			public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
			public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
			public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
			public ISharedPreferencesEditor Remove(string key) { removed.Add(key); changes.Remove(key); return this; }
		}
	}
}

