// Stand-in for the Android support library's Android.Support.V4.App (Fragment, DialogFragment, FragmentManager and
// its transactions, FragmentActivity, ActivityCompat, NotificationCompat). Plain stand-in of the phone that does the
// host's part: a committed transaction runs at once (attach, create, view made and put in its container, start,
// resume); the back stack pops transactions in reverse; a dialog fragment shows its dialog on the host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
	using View = Android.Views.View;

	/// <summary>
	/// A fragment that was never added also reports detached here, whereas the support library
	/// reports detached only after Detach.
	/// </summary>
	public class Fragment : Java.Lang.Object
	{
		internal FragmentManager manager;
		FragmentManager child;
		internal bool added, resumed, removing;
		internal int containerId;

		public Fragment() { }
		public Fragment(IntPtr javaReference, JniHandleOwnership transfer) { }

		public FragmentActivity Activity { get; internal set; }
		public Context Context => Activity;
		public View View { get; internal set; }
		public Bundle Arguments { get; set; }
		public string Tag { get; internal set; }
		public int Id => containerId;
		public bool IsAdded => added && !removing;
		public bool IsVisible => IsAdded && View != null && View.Visibility == ViewStates.Visible;
		public bool IsResumed => resumed;
		public bool IsDetached => !added;
		public bool IsRemoving => removing;
		public bool IsHidden { get; internal set; }
		public bool HasOptionsMenu { get; set; }
		public bool RetainInstance { get; set; }
		public bool UserVisibleHint { get; set; } = true;
		public Fragment ParentFragment { get; internal set; }
		public Fragment TargetFragment { get; private set; }
		public int TargetRequestCode { get; private set; }
		public FragmentManager FragmentManager => manager;
		public FragmentManager ChildFragmentManager => child ??= new FragmentManager(Activity, this);
		/// <summary>
		/// Before attach this falls back to the host's resources, whereas the support library
		/// throws because the fragment has no context yet.
		/// </summary>
		public Android.Content.Res.Resources Resources => Activity?.Resources ?? AndroidHost.Resources;
		public LayoutInflater LayoutInflater => LayoutInflater.From(Activity);

		public void SetHasOptionsMenu(bool hasMenu) { HasOptionsMenu = hasMenu; }
		public void SetTargetFragment(Fragment fragment, int requestCode) { TargetFragment = fragment; TargetRequestCode = requestCode; }
		public string GetString(int resId) => Resources.GetString(resId);
		public void StartActivity(Intent intent) => Activity.StartActivity(intent);
		public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityForResult(intent, requestCode);
		/// <summary>
		/// Answers at once with every permission granted, while the support library asks the user
		/// and reports the result later.
		/// </summary>
		public void RequestPermissions(string[] permissions, int requestCode) => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray());

		public virtual void OnAttach(Context context) { }
		public virtual void OnAttach(Android.App.Activity activity) { }
		public virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated(Bundle savedInstanceState) { }
		public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
		public virtual void OnStart() { }
		public virtual void OnResume() { }
		public virtual void OnPause() { }
		public virtual void OnStop() { }
		public virtual void OnDestroyView() { }
		public virtual void OnDestroy() { }
		public virtual void OnDetach() { }
		public virtual void OnSaveInstanceState(Bundle outState) { }
		public virtual void OnHiddenChanged(bool hidden) { }
		public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
		public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
		public virtual void OnPrepareOptionsMenu(IMenu menu) { }
		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
		public virtual void OnLowMemory() { }
		public virtual void SetMenuVisibility(bool menuVisible) { }

		// the host's lifecycle steps
		internal virtual void PerformAdd(FragmentActivity activity, FragmentManager fm, ViewGroup container)
		{
			manager = fm;
			Activity = activity;
			added = true;
			removing = false;
			OnAttach((Context)activity);
			OnAttach((Android.App.Activity)activity);
			OnCreate(null);
			View = OnCreateView(LayoutInflater.From(activity), container, null);
			if (View != null)
			{
				container?.AddView(View);
				OnViewCreated(View, null);
			}
			OnActivityCreated(null);
			OnViewStateRestored(null);
			if (activity != null && !activity.IsFinishing)
			{
				OnStart();
				PerformResume();
			}
		}

		internal void PerformResume() { if (resumed) return; resumed = true; OnResume(); }
		internal void PerformPause() { if (!resumed) return; resumed = false; OnPause(); }

		internal virtual void PerformRemove()
		{
			removing = true;
			PerformPause();
			OnStop();
			OnDestroyView();
			(View?.Parent as ViewGroup)?.RemoveView(View);
			View = null;
			OnDestroy();
			OnDetach();
			added = false;
		}
	}

	public class ListFragment : Fragment
	{
		public Android.Widget.IListAdapter ListAdapter { get; set; }
		public Android.Widget.ListView ListView { get; internal set; }
	}

	public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
	{
		public const int StyleNormal = 0;
		public DialogFragment() { }
		public DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) { }
		public Dialog Dialog { get; private set; }
		public bool ShowsDialog { get; set; } = true;
		public bool Cancelable { get; set; } = true;
		public int Theme { get; private set; }
		public int Style { get; private set; }
		public void SetStyle(int style, int theme) { Style = style; Theme = theme; }
		public void SetStyle(DialogFragmentStyle style, int theme) { Style = (int)style; Theme = theme; }
		public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);
		public virtual void OnDismiss(IDialogInterface dialog) { }
		public virtual void OnCancel(IDialogInterface dialog) { }

		public virtual void Show(FragmentManager manager, string tag)
		{
			manager.BeginTransaction().Add(this, tag).Commit();
		}

		public virtual int Show(FragmentTransaction transaction, string tag)
		{
			transaction.Add(this, tag);
			return transaction.Commit();
		}

		public virtual void Dismiss()
		{
			if (Dialog != null && Dialog.IsShowing) Dialog.Dismiss();
			else if (IsAdded) manager?.BeginTransaction().Remove(this).Commit();
		}

		public void DismissAllowingStateLoss() => Dismiss();

		internal override void PerformAdd(FragmentActivity activity, FragmentManager fm, ViewGroup container)
		{
			manager = fm;
			Activity = activity;
			added = true;
			removing = false;
			OnAttach((Context)activity);
			OnAttach((Android.App.Activity)activity);
			OnCreate(null);
			Dialog = ShowsDialog ? OnCreateDialog(null) : null;
			View = OnCreateView(LayoutInflater.From(activity), null, null);
			if (View != null)
			{
				if (Dialog != null) Dialog.SetContentView(View);
				else container?.AddView(View);
				OnViewCreated(View, null);
			}
			if (Dialog != null)
			{
				Dialog.SetCancelable(Cancelable);
				// The phone tells the dialog's dismiss listener through a message, after the step in progress.
				var dialog = Dialog;
				Dialog.DismissEvent += (s, e) => { AndroidHost.RunOnUiThread(() => OnDismiss(dialog)); if (IsAdded && !removing) manager?.BeginTransaction().Remove(this).Commit(); };
				Dialog.CancelEvent += (s, e) => OnCancel(Dialog);
			}
			OnActivityCreated(null);
			OnStart();
			Dialog?.Show();
			PerformResume();
		}

		internal override void PerformRemove()
		{
			removing = true;
			if (Dialog != null && Dialog.IsShowing) Dialog.Dismiss();
			base.PerformRemove();
		}
	}


	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager fm;
		internal readonly List<(string op, int container, Fragment fragment, string tag)> ops = new List<(string, int, Fragment, string)>();
		internal string backStackName;
		internal bool addToBackStack;
		internal FragmentTransaction(FragmentManager fm) { this.fm = fm; }
		public FragmentTransaction Add(int containerViewId, Fragment fragment) { ops.Add(("add", containerViewId, fragment, null)); return this; }
		public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { ops.Add(("add", containerViewId, fragment, tag)); return this; }
		public FragmentTransaction Add(Fragment fragment, string tag) { ops.Add(("add", 0, fragment, tag)); return this; }
		public FragmentTransaction Replace(int containerViewId, Fragment fragment) { ops.Add(("replace", containerViewId, fragment, null)); return this; }
		public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { ops.Add(("replace", containerViewId, fragment, tag)); return this; }
		public FragmentTransaction Remove(Fragment fragment) { ops.Add(("remove", 0, fragment, null)); return this; }
		public FragmentTransaction Hide(Fragment fragment) { ops.Add(("hide", 0, fragment, null)); return this; }
		public FragmentTransaction Show(Fragment fragment) { ops.Add(("show", 0, fragment, null)); return this; }
		/// <summary>
		/// Detach here runs the full remove path, so the fragment is destroyed, detached and
		/// dropped from the manager; the support library only destroys its view and keeps the
		/// fragment.
		/// </summary>
		public FragmentTransaction Detach(Fragment fragment) { ops.Add(("remove", 0, fragment, null)); return this; }
		/// <summary>
		/// Attach re-adds the fragment from the start, so OnAttach and OnCreate run again, unlike
		/// the support library, which only rebuilds the view.
		/// </summary>
		public FragmentTransaction Attach(Fragment fragment) { ops.Add(("add", fragment.containerId, fragment, fragment.Tag)); return this; }
		public FragmentTransaction AddToBackStack(string name) { addToBackStack = true; backStackName = name; return this; }
		/// <summary>
		/// Transitions and animations are ignored, and DisallowAddToBackStack does not make a later
		/// AddToBackStack throw as it does in the support library.
		/// </summary>
		public FragmentTransaction SetTransition(int transit) => this;
		public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
		public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
		public FragmentTransaction DisallowAddToBackStack() => this;
		/// <summary>
		/// Always returns a fresh counter value, where the support library returns a negative
		/// number for a transaction not added to the back stack.
		/// </summary>
		public int Commit() => fm.Execute(this);
		public int CommitAllowingStateLoss() => fm.Execute(this);
		/// <summary>
		/// CommitNow accepts a transaction added to the back stack, which the support library
		/// rejects with an exception.
		/// </summary>
		public void CommitNow() => fm.Execute(this);
		public void CommitNowAllowingStateLoss() => fm.Execute(this);
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly Fragment parent;
		readonly List<Fragment> fragments = new List<Fragment>();
		readonly List<(FragmentTransaction tx, List<(Fragment fragment, int container)> removed)> backStack = new List<(FragmentTransaction, List<(Fragment, int)>)>();
		readonly List<IOnBackStackChangedListener> listeners = new List<IOnBackStackChangedListener>();
		int nextId;

		public FragmentManager(FragmentActivity activity, Fragment parent = null) { this.activity = activity; this.parent = parent; }

		public IList<Fragment> Fragments => fragments.ToList();
		public int BackStackEntryCount => backStack.Count;
		public bool IsDestroyed => activity?.IsDestroyed ?? false;
		/// <summary>
		/// Always false, where the support library gives true once the host has saved its state.
		/// </summary>
		public bool IsStateSaved => false;
		public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
		public Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => f.containerId == id && f.IsAdded);
		public Fragment FindFragmentByTag(string tag) => fragments.LastOrDefault(f => f.Tag == tag && f.IsAdded);
		/// <summary>
		/// The entry's id is its index in the stack, not the number Commit returned as in the
		/// support library.
		/// </summary>
		public IBackStackEntry GetBackStackEntryAt(int index) => new BackStackEntry(index, backStack[index].tx.backStackName);
		public void AddOnBackStackChangedListener(IOnBackStackChangedListener listener) => listeners.Add(listener);
		public void RemoveOnBackStackChangedListener(IOnBackStackChangedListener listener) => listeners.Remove(listener);
		/// <summary>
		/// Always true, where the support library returns whether there were pending transactions
		/// to run.
		/// </summary>
		public bool ExecutePendingTransactions() => true;

		ViewGroup Container(int id)
		{
			if (id == 0) return null;
			var v = parent?.View?.FindViewById(id) ?? activity?.FindViewById(id);
			return v as ViewGroup;
		}

		internal int Execute(FragmentTransaction tx)
		{
			int id = ++nextId;
			var removed = new List<(Fragment, int)>();
			AndroidHost.RunOnUiThread(() =>
			{
				foreach (var (op, container, fragment, tag) in tx.ops)
				{
					switch (op)
					{
						case "replace":
							foreach (var f in fragments.Where(f => f.containerId == container && f.IsAdded).ToList())
							{
								removed.Add((f, f.containerId));
								Remove(f);
							}
							Add(fragment, container, tag);
							break;
						case "add":
							Add(fragment, container, tag);
							break;
						case "remove":
							removed.Add((fragment, fragment.containerId));
							Remove(fragment);
							break;
						case "hide":
							fragment.IsHidden = true;
							if (fragment.View != null) fragment.View.Visibility = ViewStates.Gone;
							fragment.OnHiddenChanged(true);
							break;
						case "show":
							fragment.IsHidden = false;
							if (fragment.View != null) fragment.View.Visibility = ViewStates.Visible;
							fragment.OnHiddenChanged(false);
							break;
					}
				}
				if (tx.addToBackStack)
				{
					backStack.Add((tx, removed));
					foreach (var l in listeners.ToList()) l.OnBackStackChanged();
				}
				if (activity != null) AndroidHost.BuildOptionsMenu(activity);
				AndroidHost.RequestLayoutPass();
			});
			return id;
		}

		void Add(Fragment fragment, int container, string tag)
		{
			fragment.containerId = container;
			fragment.Tag = tag ?? fragment.Tag;
			fragment.ParentFragment = parent;
			fragments.Remove(fragment);
			fragments.Add(fragment);
			fragment.PerformAdd(activity, this, Container(container));
		}

		void Remove(Fragment fragment)
		{
			if (!fragments.Contains(fragment)) return;
			fragment.PerformRemove();
			fragments.Remove(fragment);
		}

		/// <summary>Undoes the last back-stack transaction: its added fragments go, the ones it replaced come back.</summary>
		public void PopBackStack() => AndroidHost.RunOnUiThread(() => PopOne());
		public void PopBackStack(string name, int flags) => AndroidHost.RunOnUiThread(() => PopTo(name, flags));
		/// <summary>
		/// Ignores id and flags and pops the whole back stack, unlike the support library, which
		/// pops only down to the entry with that id.
		/// </summary>
		public void PopBackStack(int id, int flags) => AndroidHost.RunOnUiThread(() => PopDownTo(0));
		public bool PopBackStackImmediate() => AndroidHost.RunNow(() => PopOne());
		public bool PopBackStackImmediate(int id, int flags) => AndroidHost.RunNow(() => PopToId(id, flags));
		public bool PopBackStackImmediate(string name, int flags) => AndroidHost.RunNow(() => PopTo(name, flags));

		bool PopTo(string name, int flags)
		{
			if (name == null && flags == 0) return PopOne();
			if (name == null) return PopDownTo(0);
			var index = backStack.FindLastIndex(b => b.tx.backStackName == name);
			if (index < 0) return false;
			return PopDownTo((flags & PopBackStackInclusive) != 0 ? index : index + 1);
		}

		public const int PopBackStackInclusive = 1;

		bool PopToId(int id, int flags)
		{
			if (id < 0 || id >= backStack.Count) return false;
			return PopDownTo((flags & PopBackStackInclusive) != 0 ? id : id + 1);
		}

		/// <summary>Pops the entries above that count as one change: the listeners hear of it once, at its end, as on the phone.</summary>
		bool PopDownTo(int count)
		{
			bool any = false;
			while (backStack.Count > count) any = PopOne(false);
			if (any) Changed();
			return any;
		}

		bool PopOne(bool report = true)
		{
			if (backStack.Count == 0) return false;
			var (tx, removed) = backStack[backStack.Count - 1];
			backStack.RemoveAt(backStack.Count - 1);
			foreach (var (op, container, fragment, tag) in Enumerable.Reverse(tx.ops))
				if (op == "add" || op == "replace") Remove(fragment);
			foreach (var (fragment, container) in removed) Add(fragment, container, fragment.Tag);
			if (report) Changed();
			return true;
		}

		void Changed()
		{
			foreach (var l in listeners.ToList()) l.OnBackStackChanged();
			if (activity != null) AndroidHost.BuildOptionsMenu(activity);
		}

		internal void ForEachAdded(Action<Fragment> action) { foreach (var f in fragments.Where(f => f.IsAdded).ToList()) action(f); }

		public interface IOnBackStackChangedListener : IJavaObject { void OnBackStackChanged(); }
		public interface IBackStackEntry : IJavaObject { int Id { get; } string Name { get; } }
		sealed class BackStackEntry : Java.Lang.Object, IBackStackEntry
		{
			public BackStackEntry(int id, string name) { Id = id; Name = name; }
			public int Id { get; }
			public string Name { get; }
		}
	}

	/// <summary>An activity that hosts support fragments: their lifecycle follows the activity's, and menus and keys reach them.</summary>
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager fm;
		public FragmentActivity() { }
		public FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) { }
		public virtual FragmentManager SupportFragmentManager => fm ??= new FragmentManager(this);
		protected override void OnResume() { base.OnResume(); SupportFragmentManager.ForEachAdded(f => f.PerformResume()); }
		protected override void OnPause() { SupportFragmentManager.ForEachAdded(f => f.PerformPause()); base.OnPause(); }
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			SupportFragmentManager.ForEachAdded(f => { if (f.HasOptionsMenu) f.OnCreateOptionsMenu(menu, MenuInflater); });
			return true;
		}
		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			SupportFragmentManager.ForEachAdded(f => { if (f.HasOptionsMenu) f.OnPrepareOptionsMenu(menu); });
			return true;
		}
		/// <summary>An item the activity leaves goes to its shown fragments that have a menu, in turn, until one takes it.</summary>
		public override bool OnMenuItemSelected(int featureId, IMenuItem item)
		{
			bool handled = base.OnMenuItemSelected(featureId, item);
			SupportFragmentManager.ForEachAdded(f => { if (!handled && f.HasOptionsMenu && !f.IsHidden) handled = f.OnOptionsItemSelected(item); });
			return handled;
		}
		public override void OnBackPressed()
		{
			if (!SupportFragmentManager.PopBackStackImmediate()) base.OnBackPressed();
		}
		public virtual void SupportInvalidateOptionsMenu() => InvalidateOptionsMenu();
	}

	public static class ActivityCompat
	{
		public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
		/// <summary>
		/// Always false, while the support library tells whether a rationale should be shown after
		/// an earlier denial.
		/// </summary>
		public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) => false;
		public static void FinishAffinity(Android.App.Activity activity) => activity.FinishAffinity();
	}

	public static class NotificationManagerCompat
	{
		public static Android.App.NotificationManager From(Context context) => (Android.App.NotificationManager)context.GetSystemService(Context.NotificationService);
	}

	public class NotificationCompat : Java.Lang.Object
	{
		public const int PriorityDefault = 0;
		public const int PriorityHigh = 1;
		public const int PriorityMax = 2;
		public const int PriorityLow = -1;
		public const int PriorityMin = -2;
		public const int VisibilityPublic = 1;
		public const string CategoryService = "service";
		public const string CategoryStatus = "status";

		public class Style : Java.Lang.Object { }
		public class DecoratedCustomViewStyle : Style { }
		public class BigTextStyle : Style
		{
			public BigTextStyle BigText(string text) { Text = text; return this; }
			public string Text { get; private set; }
		}

		public class Builder : Java.Lang.Object
		{
			readonly Android.App.Notification n = new Android.App.Notification();
			public Builder(Context context) { }
			public Builder(Context context, string channelId) { n.ChannelId = channelId; }
			public Builder SetContentTitle(string title) { n.ContentTitle = title; return this; }
			public Builder SetContentText(string text) { n.ContentText = text; return this; }
			public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
			public Builder SetLargeIcon(Android.Graphics.Bitmap icon) => this;
			public Builder SetContentIntent(Android.App.PendingIntent intent) { n.ContentIntent = intent; return this; }
			/// <summary>
			/// Passing false leaves the flag as it was, where the support library clears it; the
			/// same holds for the two setters below.
			/// </summary>
			public Builder SetOngoing(bool ongoing) { if (ongoing) n.Flags |= Android.App.NotificationFlags.OngoingEvent; return this; }
			public Builder SetAutoCancel(bool autoCancel) { if (autoCancel) n.Flags |= Android.App.NotificationFlags.AutoCancel; return this; }
			public Builder SetOnlyAlertOnce(bool onlyAlertOnce) { if (onlyAlertOnce) n.Flags |= Android.App.NotificationFlags.OnlyAlertOnce; return this; }
			public Builder SetChannelId(string channelId) { n.ChannelId = channelId; return this; }
			/// <summary>
			/// These setters, like SetLargeIcon above, drop their values, so the built notification
			/// carries no priority, visibility, category, colour, sound, vibration, time, ticker or
			/// style, unlike the support library.
			/// </summary>
			public Builder SetPriority(int pri) => this;
			public Builder SetVisibility(int visibility) => this;
			public Builder SetCategory(string category) => this;
			public Builder SetColor(int argb) => this;
			public Builder SetSound(Android.Net.Uri sound) => this;
			public Builder SetVibrate(long[] pattern) => this;
			public Builder SetDefaults(int defaults) => this;
			public Builder SetWhen(long when) => this;
			public Builder SetShowWhen(bool show) => this;
			public Builder SetTicker(string tickerText) => this;
			public Builder SetStyle(Style style) => this;
			public Builder SetCustomContentView(Android.Widget.RemoteViews contentView) { n.ContentView = contentView; return this; }
			public Builder SetCustomBigContentView(Android.Widget.RemoteViews contentView) { n.BigContentView = contentView; return this; }
			public Builder SetContent(Android.Widget.RemoteViews views) { n.ContentView = views; return this; }
			public Builder AddAction(int icon, string title, Android.App.PendingIntent intent) { n.Actions.Add(new Android.App.Notification.Action(icon, title, intent)); return this; }
			/// <summary>
			/// Each call returns the same notification object, while the support library builds a
			/// new one per call.
			/// </summary>
			public Android.App.Notification Build() => n;
		}
	}
}
