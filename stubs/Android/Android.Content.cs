// Stand-in for Mono.Android's Android.Content and Android.Content.Res (Context, Intent, receivers, providers,
// preferences, resources). Plain stand-in of the phone: members keep what the app sets and reads back; starting
// activities and services and delivering broadcasts is done by Android.App.AndroidHost (the host's part).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0, Append = 32768, WorldReadable = 1, WorldWriteable = 2, MultiProcess = 4 }

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000,
		ClearTop = 0x04000000, ForwardResult = 0x02000000, ReorderToFront = 0x00020000, NoAnimation = 0x00010000,
		ClearTask = 0x00008000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2, ExcludeFromRecents = 0x00800000
	}

	public abstract class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string AlarmService = "alarm";
		public const string AudioService = "audio";
		public const string BluetoothService = "bluetooth";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string JobSchedulerService = "jobscheduler";
		public const string LayoutInflaterService = "layout_inflater";
		public const string LocationService = "location";
		public const string NfcService = "nfc";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string TelephonyService = "phone";
		public const string VibratorService = "vibrator";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		protected Context() { }
		protected Context(IntPtr javaReference, JniHandleOwnership transfer) { }

		public virtual Context ApplicationContext => Android.App.Application.Context ?? this;
		public virtual string PackageName => AndroidHost.PackageName;
		public virtual PackageManager PackageManager => AndroidHost.PackageManager;
		public virtual Resources Resources => AndroidHost.Resources;
		public virtual ContentResolver ContentResolver => AndroidHost.ContentResolver;
		public virtual AssetManager Assets => AndroidHost.Assets;
		public virtual ApplicationInfo ApplicationInfo => PackageManager.GetApplicationInfo(PackageName, 0);
		public virtual Java.IO.File FilesDir => AndroidHost.Dir("files");
		public virtual Java.IO.File CacheDir => AndroidHost.Dir("cache");
		public virtual Java.IO.File GetExternalFilesDir(string type) => AndroidHost.Dir(type == null ? "external" : Path.Combine("external", type));
		public virtual Java.IO.File GetDir(string name, FileCreationMode mode) => AndroidHost.Dir("app_" + name);
		public virtual Java.IO.File GetDatabasePath(string name) => new Java.IO.File(Path.Combine(AndroidHost.Dir("databases").AbsolutePath, name));
		/// <summary>
		/// Each read makes a new Theme here, while Android gives the context's one theme back each
		/// time.
		/// </summary>
		public virtual Resources.Theme Theme => new Resources.Theme();

		public virtual Java.Lang.Object GetSystemService(string name) => AndroidHost.GetSystemService(this, name);
		public virtual void StartActivity(Intent intent) => AndroidHost.StartActivity(this, intent, -1);
		public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));
		public virtual ComponentName StartService(Intent service) => AndroidHost.StartService(this, service);
		public virtual ComponentName StartForegroundService(Intent service) => AndroidHost.StartService(this, service);
		public virtual bool StopService(Intent service) => AndroidHost.StopService(service);
		public virtual void SendBroadcast(Intent intent) => AndroidHost.SendBroadcast(this, intent);
		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => AndroidHost.RegisterReceiver(receiver, filter);
		public virtual void UnregisterReceiver(BroadcastReceiver receiver) => AndroidHost.UnregisterReceiver(receiver);
		public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => AndroidHost.GetSharedPreferences(name);
		public virtual string GetString(int resId) => Resources.GetString(resId);
		/// <summary>
		/// Formats with .NET composite placeholders such as {0}, unlike Android, which uses Java
		/// format specifiers such as %s or %1$d, so Android-style resource strings are not filled
		/// in here.
		/// </summary>
		public virtual string GetString(int resId, params Java.Lang.Object[] formatArgs) => string.Format(Resources.GetString(resId), formatArgs);
		public virtual Java.Lang.ICharSequence GetText(int resId) => new Java.Lang.String(GetString(resId));
		public virtual Stream OpenFileInput(string name) => File.OpenRead(Path.Combine(FilesDir.AbsolutePath, name));
		public virtual Stream OpenFileOutput(string name, FileCreationMode mode) => new FileStream(Path.Combine(FilesDir.AbsolutePath, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
		/// <summary>
		/// This stub always reports Granted, while Android returns Denied for a permission the app
		/// does not hold.
		/// </summary>
		public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;
		public virtual TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) => new TypedArray(set);
		public virtual void GrantUriPermission(string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) { }
	}

	public class ContextWrapper : Context
	{
		Context baseContext;
		public ContextWrapper() { }
		public ContextWrapper(Context @base) { baseContext = @base; }
		public ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) { }
		/// <summary>
		/// Falls back to the wrapper itself when no base was given, while Android returns null when
		/// no base context is attached.
		/// </summary>
		public virtual Context BaseContext => baseContext ?? this;
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public ComponentName(Context pkg, Type cls) { PackageName = pkg?.PackageName; ClassName = cls.FullName; Type = cls; }
		public ComponentName(Context pkg, string cls) { PackageName = pkg?.PackageName; ClassName = cls; }
		public ComponentName(Context pkg, Java.Lang.Class cls) : this(pkg, cls.Type) { }
		public string PackageName { get; }
		public string ClassName { get; }
		/// <summary>The .NET class named, when the component was made from a type.</summary>
		public Type Type { get; }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionScreenOn = "android.intent.action.SCREEN_ON";
		public const string ActionScreenOff = "android.intent.action.SCREEN_OFF";
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraText = "android.intent.extra.TEXT";

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }
		/// <summary>
		/// Categories and Package are not copied here, unlike Android's copy constructor, which
		/// carries them over.
		/// </summary>
		public Intent(Intent o) { if (o != null) { Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags; Extras.PutAll(o.Extras); } }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }
		public ICollection<string> Categories { get; } = new List<string>();
		/// <summary>
		/// Always a bundle, never null, unlike Android's Intent.getExtras, which gives null when no
		/// extra was put.
		/// </summary>
		public Bundle Extras { get; } = new Bundle();
		public string Package { get; set; }

		public Intent SetAction(string action) { Action = action; return this; }
		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType(string type) { Type = type; return this; }
		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory(string category) { Categories.Add(category); return this; }
		public Intent SetPackage(string packageName) { Package = packageName; return this; }
		public Intent SetComponent(ComponentName component) { Component = component; return this; }
		public Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }
		public bool HasExtra(string name) => Extras.ContainsKey(name);
		public Intent PutExtra(string name, string value) { Extras.PutString(name, value); return this; }
		public Intent PutExtra(string name, int value) { Extras.PutInt(name, value); return this; }
		public Intent PutExtra(string name, long value) { Extras.PutLong(name, value); return this; }
		public Intent PutExtra(string name, bool value) { Extras.PutBoolean(name, value); return this; }
		public Intent PutExtra(string name, double value) { Extras.PutDouble(name, value); return this; }
		public Intent PutExtra(string name, Bundle value) { Extras.PutBundle(name, value); return this; }
		public Intent PutExtra(string name, IParcelable value) { Extras.PutParcelable(name, value); return this; }
		public Intent PutExtra(string name, string[] value) { Extras.PutStringArray(name, value); return this; }
		public Intent PutExtras(Bundle extras) { Extras.PutAll(extras); return this; }
		public string GetStringExtra(string name) => Extras.GetString(name);
		public int GetIntExtra(string name, int defaultValue) => Extras.GetInt(name, defaultValue);
		public long GetLongExtra(string name, long defaultValue) => Extras.GetLong(name, defaultValue);
		public bool GetBooleanExtra(string name, bool defaultValue) => Extras.GetBoolean(name, defaultValue);
		public double GetDoubleExtra(string name, double defaultValue) => Extras.GetDouble(name, defaultValue);
		public Bundle GetBundleExtra(string name) => Extras.GetBundle(name);
		public Java.Lang.Object GetParcelableExtra(string name) => Extras.GetParcelable(name) as Java.Lang.Object;
		public void RemoveExtra(string name) => Extras.Remove(name);
		/// <summary>The activity that would take the intent: the named one, else null when no app on the phone takes the action.</summary>
		public ComponentName ResolveActivity(PackageManager pm) => Component;
		/// <summary>
		/// This stub hands back the target itself, while Android wraps it in a new ACTION_CHOOSER
		/// intent with the target as an extra.
		/// </summary>
		public static Intent CreateChooser(Intent target, string title) => target;
		public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title) => target;
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string>();
		public IntentFilter() { }
		public IntentFilter(string action) { actions.Add(action); }
		public void AddAction(string action) => actions.Add(action);
		/// <summary>
		/// Category, data type and scheme are dropped here, so HasAction is the only test this
		/// filter keeps, unlike Android, which records all three.
		/// </summary>
		public void AddCategory(string category) { }
		public void AddDataType(string type) { }
		public void AddDataScheme(string scheme) { }
		public int Priority { get; set; }
		public bool HasAction(string action) => actions.Contains(action);
		public IEnumerable<string> Actions => actions;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Label { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ContentProviderAttribute : Attribute
	{
		public ContentProviderAttribute(string[] authorities) { Authorities = authorities; }
		public string[] Authorities { get; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
		public bool GrantUriPermissions { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
		public string ReadPermission { get; set; }
		public string WritePermission { get; set; }
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver() { }
		public BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) { }
		public abstract void OnReceive(Context context, Intent intent);
		public PendingResult GoAsync() => new PendingResult();
		public bool IsInitialStickyBroadcast => false;
		public class PendingResult { public void Finish() { } }
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel();
		void Dismiss();
	}

	public interface IDialogInterfaceOnKeyListener : IJavaObject
	{
		bool OnKey(IDialogInterface dialog, [GeneratedEnum] Android.Views.Keycode keyCode, Android.Views.KeyEvent e);
	}

	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick(IDialogInterface dialog, int which);
	}

	public interface IDialogInterfaceOnDismissListener : IJavaObject
	{
		void OnDismiss(IDialogInterface dialog);
	}

	public interface IDialogInterfaceOnCancelListener : IJavaObject
	{
		void OnCancel(IDialogInterface dialog);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }
		public int Which { get; }
	}

	public interface ISharedPreferences : IJavaObject
	{
		IDictionary<string, object> All { get; }
		bool Contains(string key);
		ISharedPreferencesEditor Edit();
		bool GetBoolean(string key, bool defValue);
		float GetFloat(string key, float defValue);
		int GetInt(string key, int defValue);
		long GetLong(string key, long defValue);
		string GetString(string key, string defValue);
		ICollection<string> GetStringSet(string key, ICollection<string> defValues);
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		void Apply();
		ISharedPreferencesEditor Clear();
		bool Commit();
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutFloat(string key, float value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutLong(string key, long value);
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
		ISharedPreferencesEditor Remove(string key);
	}

	public class ContentValues : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public ContentValues() { }
		public ContentValues(ContentValues from) { if (from != null) foreach (var k in from.values.Keys) values[k] = from.values[k]; }
		public void Clear() => values.Clear();
		public void Put(string key, string value) => values[key] = value;
		public void Put(string key, int value) => values[key] = value;
		public void Put(string key, long value) => values[key] = value;
		public void Put(string key, bool value) => values[key] = value;
		public void Put(string key, double value) => values[key] = value;
		public void Put(string key, byte[] value) => values[key] = value;
		public string GetAsString(string key) => values.TryGetValue(key, out var v) ? v?.ToString() : null;
		public bool ContainsKey(string key) => values.ContainsKey(key);
		public ICollection<string> KeySet() => values.Keys;
		public int Size() => values.Count;
	}

	public static class ContentUris
	{
		/// <summary>
		/// Gives -1 for a last segment that is not a number, unlike Android, which throws
		/// NumberFormatException and gives -1 only when there is no last segment.
		/// </summary>
		public static long ParseId(Android.Net.Uri contentUri) => long.TryParse(contentUri?.LastPathSegment, out var id) ? id : -1;
		public static Android.Net.Uri WithAppendedId(Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse(contentUri + "/" + id);
	}

	/// <summary>Matches content URIs against the registered authority/path patterns (# a number, * a segment).</summary>
	public class UriMatcher : Java.Lang.Object
	{
		public const int NoMatch = -1;
		readonly int none;
		readonly List<(string authority, string path, int code)> uris = new List<(string, string, int)>();
		public UriMatcher(int code) { none = code; }
		public void AddURI(string authority, string path, int code) => uris.Add((authority, path, code));
		public int Match(Android.Net.Uri uri)
		{
			foreach (var u in uris)
			{
				if (uri.Authority != u.authority) continue;
				var p = (uri.Path ?? "").Trim('/');
				// The URI path has its slashes trimmed but the pattern does not, so a pattern
				// added as "/items" never matches here, while Android's AddURI drops a leading
				// slash from the pattern.
				var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(u.path ?? "").Replace("\\#", "[0-9]+").Replace("\\*", "[^/]*") + "$";
				if (System.Text.RegularExpressions.Regex.IsMatch(p, pattern)) return u.code;
			}
			return none;
		}
	}

	public abstract class ContentProvider : Java.Lang.Object
	{
		public Context Context => Android.App.Application.Context;
		public abstract bool OnCreate();
		public abstract Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
		public abstract string GetType(Android.Net.Uri uri);
		public abstract Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values);
		public abstract int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs);
		public abstract int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);
	}

	public class ContentResolver : Java.Lang.Object
	{
		/// <summary>
		/// No observer is ever told here, unlike Android, which notifies the observers registered
		/// for the URI.
		/// </summary>
		public void NotifyChange(Android.Net.Uri uri, Android.Database.ContentObserver observer) { }
		/// <summary>
		/// The URI's path is opened as a local file whatever its scheme, while Android hands
		/// content URIs to their provider.
		/// </summary>
		public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(uri.Path);
		public Stream OpenOutputStream(Android.Net.Uri uri) => File.Create(uri.Path);
		public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
			AndroidHost.Provider(uri)?.Query(uri, projection, selection, selectionArgs, sortOrder);
		/// <summary>
		/// Always null here, while Android asks the URI's provider for the MIME type.
		/// </summary>
		public string GetType(Android.Net.Uri uri) => null;
		/// <summary>Inserts through the app's own provider of the URI's authority (the host knows the app's providers).</summary>
		public Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) => AndroidHost.Provider(uri)?.Insert(uri, values);
	}

	public class ClipData : Java.Lang.Object
	{
		public static ClipData NewPlainText(string label, string text) => new ClipData { Text = text, Label = label };
		public string Label { get; private set; }
		public string Text { get; private set; }
		public int ItemCount => 1;
		public Item GetItemAt(int index) => new Item(Text);
		public class Item : Java.Lang.Object
		{
			public Item(string text) { Text = text; }
			public string Text { get; }
		}
	}

	public class ClipboardManager : Java.Lang.Object
	{
		public ClipData PrimaryClip { get; set; }
		public bool HasPrimaryClip => PrimaryClip != null;
		public string Text { get => PrimaryClip?.Text; set => PrimaryClip = ClipData.NewPlainText("", value); }
	}

	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException() { }
		public ActivityNotFoundException(string message) : base(message) { }
	}

	public class IntentSender : Java.Lang.Object
	{
		public class SendIntentException : Java.Lang.Exception { }
	}
}

namespace Android.Content.Res
{
	using Android.Content;

	public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; } = Orientation.Portrait;
		public Java.Util.Locale Locale { get; set; }
		public float FontScale { get; set; } = 1f;
		public int ScreenWidthDp { get; set; } = 360;
		public int ScreenHeightDp { get; set; } = 640;
		public void SetLocale(Java.Util.Locale locale) { Locale = locale; }
	}

	public class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
		public Configuration Configuration { get; } = new Configuration();
		public static Resources System => AndroidHost.Resources;
		public virtual string GetString(int id) => AndroidHost.GetStringResource(id);
		/// <summary>
		/// These return empty or zero values for any id, while Android throws NotFoundException for
		/// an id it does not know.
		/// </summary>
		public virtual string[] GetStringArray(int id) => new string[0];
		public virtual int GetIdentifier(string name, string defType, string defPackage) => AndroidHost.GetIdentifier(name, defType);
		public virtual string GetResourceEntryName(int resid) => AndroidHost.GetResourceName(resid);
		public virtual string GetResourceName(int resid) => AndroidHost.GetResourceName(resid);
		public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable { ResourceId = id };
		public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
		public virtual Android.Graphics.Color GetColor(int id) => AndroidHost.GetColorResource(id);
		public virtual Android.Graphics.Color GetColor(int id, Theme theme) => GetColor(id);
		public virtual ColorStateList GetColorStateList(int id) => new ColorStateList(GetColor(id));
		public virtual float GetDimension(int id) => 0f;
		public virtual int GetDimensionPixelSize(int id) => 0;
		public virtual int GetInteger(int id) => 0;
		public virtual bool GetBoolean(int id) => false;
		public virtual Stream OpenRawResource(int id) => AndroidHost.OpenRaw(id);
		public virtual void UpdateConfiguration(Configuration config, Android.Util.DisplayMetrics metrics) { }
		public class Theme : Java.Lang.Object
		{
			public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(set);
			public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(null);
			public bool ResolveAttribute(int resid, Android.Util.TypedValue outValue, bool resolveRefs) => false;
		}
	}

	public class ColorStateList : Java.Lang.Object
	{
		public ColorStateList(Android.Graphics.Color color) { DefaultColor = color; }
		public ColorStateList(int[][] states, int[] colors) { DefaultColor = new Android.Graphics.Color(colors != null && colors.Length > 0 ? colors[0] : 0); }
		public Android.Graphics.Color DefaultColor { get; }
		public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color);
	}

	public class TypedArray : Java.Lang.Object
	{
		readonly Android.Util.IAttributeSet set;
		public TypedArray(Android.Util.IAttributeSet set) { this.set = set; }
		/// <summary>
		/// Every getter returns its default, or null, so attributes from the set are never read,
		/// unlike Android.
		/// </summary>
		public string GetString(int index) => null;
		public bool GetBoolean(int index, bool defValue) => defValue;
		public int GetInt(int index, int defValue) => defValue;
		public int GetInteger(int index, int defValue) => defValue;
		public float GetDimension(int index, float defValue) => defValue;
		public int GetDimensionPixelSize(int index, int defValue) => defValue;
		public int GetResourceId(int index, int defValue) => defValue;
		public Android.Graphics.Color GetColor(int index, Android.Graphics.Color defValue) => defValue;
		public int GetColor(int index, int defValue) => defValue;
		public Android.Graphics.Drawables.Drawable GetDrawable(int index) => null;
		public bool HasValue(int index) => false;
		public int IndexCount => 0;
		public int GetIndex(int at) => at;
		public void Recycle() { }
	}

	public class AssetManager : Java.Lang.Object
	{
		public Stream Open(string fileName) => AndroidHost.OpenAsset(fileName);
		/// <summary>
		/// Always empty here, while Android lists the asset files under the path.
		/// </summary>
		public string[] List(string path) => new string[0];
	}
}
