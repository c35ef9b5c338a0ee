// Stands in for MvvmCross 4's Android platform (MvvmCross.Droid.Platform, MvvmCross.Droid.Views,
// MvvmCross.Platform.Droid.Platform): a working replacement. The setup builds the app (CreateApp, Initialize), the
// view lookup and the binding factories; the presenter starts the activity of a view model with the request in
// its intent; an MvxActivity loads its view model from that request and binds its layout.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Droid.Platform
{
	public abstract class MvxAndroidSetup
	{
		protected MvxAndroidSetup(Context applicationContext) { ApplicationContext = applicationContext; }

		public Context ApplicationContext { get; }
		public bool IsInitialized { get; private set; }

		/// <summary>MvvmCross's start order: trace, view model loader, presenter, the app (CreateApp, Initialize), views, bindings, last chance.</summary>
		public virtual void Initialize()
		{
			if (IsInitialized) return;
			IsInitialized = true;
			var trace = CreateDebugTrace();
			if (trace != null) Mvx.RegisterSingleton<IMvxTrace>(trace);
			Mvx.RegisterSingleton<IMvxAndroidGlobals>(new MvxAndroidGlobals(ApplicationContext));
			Mvx.RegisterSingleton<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
			if (!Mvx.CanResolve<IMvxViewModelLoader>()) Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
			var container = new MvxViewsContainer(GetViewAssemblies());
			Mvx.RegisterSingleton<IMvxViewsContainer>(container);
			var presenter = CreateViewPresenter();
			Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
			Mvx.RegisterSingleton<IMvxViewPresenter>(presenter);
			Mvx.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(MvxTargetBindingFactoryRegistry.Instance);
			InitializePlugins();
			var app = CreateApp();
			Mvx.RegisterSingleton<IMvxApplication>(app);
			app.Initialize();
			InitializeViewLookup();
			FillTargetFactories(MvxTargetBindingFactoryRegistry.Instance);
			InitializeLastChance();
		}

		protected abstract IMvxApplication CreateApp();
		/// <summary>
		/// No trace is created by default, where MvvmCross's setup returns a debug trace, so
		/// nothing is registered as IMvxTrace unless a subclass overrides this.
		/// </summary>
		protected virtual IMvxTrace CreateDebugTrace() => null;
		protected virtual void InitializeViewLookup() { }
		protected virtual void InitializeLastChance() { }
		protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter();
		protected virtual IEnumerable<Assembly> GetViewAssemblies() => new[] { GetType().Assembly };
		protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) { }

		/// <summary>Runs the plugin bootstrap classes of the app's assembly (MvxPluginBootstrapAction subclasses).</summary>
		protected virtual void InitializePlugins()
		{
			foreach (var t in GetType().Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(MvvmCross.Platform.Plugins.IMvxBootstrapAction).IsAssignableFrom(t)))
				((MvvmCross.Platform.Plugins.IMvxBootstrapAction)Activator.CreateInstance(t)).Run();
		}
	}

	/// <summary>Finds the app's Setup class (an MvxAndroidSetup in the launching activity's assembly) and runs it once.</summary>
	public class MvxAndroidSetupSingleton
	{
		static MvxAndroidSetupSingleton instance;
		MvxAndroidSetup setup;
		readonly Context context;
		MvxAndroidSetupSingleton(Context context) { this.context = context; }

		public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext) => instance ??= new MvxAndroidSetupSingleton(applicationContext);

		public void EnsureInitialized() => EnsureInitialized(null);

		internal void EnsureInitialized(Assembly appAssembly)
		{
			if (setup != null) return;
			var asm = appAssembly ?? AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => FindSetup(a) != null);
			var type = asm == null ? null : FindSetup(asm);
			if (type == null) throw new InvalidOperationException("no MvxAndroidSetup class found");
			setup = (MvxAndroidSetup)Activator.CreateInstance(type, context);
			setup.Initialize();
		}

		static Type FindSetup(Assembly a)
		{
			try { return a.GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(MvxAndroidSetup).IsAssignableFrom(t)); }
			catch (ReflectionTypeLoadException) { return null; }
		}

		/// <summary>Forgets the setup that ran (a new start of the program in the same process, as tests do).</summary>
		public static void Reset() => instance = null;
	}

	public interface IMvxAndroidGlobals
	{
		Context ApplicationContext { get; }
		string ExecutableNamespace { get; }
		Assembly ExecutableAssembly { get; }
	}

	class MvxAndroidGlobals : IMvxAndroidGlobals
	{
		public MvxAndroidGlobals(Context context) { ApplicationContext = context; }
		public Context ApplicationContext { get; }
		public string ExecutableNamespace => ExecutableAssembly?.GetName().Name;
		public Assembly ExecutableAssembly => AndroidHost.Application?.GetType().Assembly;
	}

	class MvxAndroidCurrentTopActivity : MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity
	{
		public Activity Activity => AndroidHost.CurrentActivity;
	}

}

namespace MvvmCross.Platform.Droid.Platform
{
	public interface IMvxAndroidCurrentTopActivity
	{
		Activity Activity { get; }
	}
}

namespace MvvmCross.Droid.Views
{
	using MvvmCross.Droid.Platform;

	public interface IMvxAndroidViewPresenter : IMvxViewPresenter { }

	/// <summary>Views of view models: registered pairs, else the view named like the view model (XViewModel → XView).</summary>
	public class MvxViewsContainer : IMvxViewsContainer
	{
		readonly Dictionary<Type, Type> lookup = new Dictionary<Type, Type>();
		readonly List<Assembly> assemblies;
		public MvxViewsContainer(IEnumerable<Assembly> viewAssemblies) { assemblies = viewAssemblies?.Distinct().ToList() ?? new List<Assembly>(); }
		public void AddAll(IDictionary<Type, Type> viewModelViewLookup) { foreach (var kv in viewModelViewLookup) lookup[kv.Key] = kv.Value; }
		public void Add(Type viewModelType, Type viewType) => lookup[viewModelType] = viewType;
		/// <summary>
		/// A view model with no registered or same-named Activity view gives null here, where
		/// MvvmCross throws KeyNotFoundException; the name lookup runs lazily on first request and
		/// only finds Activity subclasses.
		/// </summary>
		public Type GetViewType(Type viewModelType)
		{
			if (viewModelType != null && lookup.TryGetValue(viewModelType, out var t)) return t;
			var name = viewModelType?.Name;
			if (name == null || !name.EndsWith("ViewModel")) return null;
			var viewName = name.Substring(0, name.Length - "Model".Length);
			foreach (var a in assemblies)
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				var v = types.FirstOrDefault(x => x.Name == viewName && typeof(Activity).IsAssignableFrom(x));
				if (v != null) return lookup[viewModelType] = v;
			}
			return null;
		}
	}

	/// <summary>Keeps the view-model requests handed to activities through their intents.</summary>
	public static class MvxAndroidViewModelRequests
	{
		public const string ExtraName = "MvxLaunchData";
		static readonly Dictionary<string, object> pending = new Dictionary<string, object>();
		/// <summary>
		/// The request or view model stays in memory in this process, and only a random key goes
		/// into the intent extra, where MvvmCross serializes the request itself into that extra; a
		/// key read in a new process, or read twice, finds nothing.
		/// </summary>
		public static void Put(Intent intent, MvxViewModelRequest request, IMvxViewModel viewModel = null)
		{
			var key = Guid.NewGuid().ToString("N");
			lock (pending) pending[key] = (object)viewModel ?? request;
			intent.PutExtra(ExtraName, key);
		}
		public static object Take(Intent intent)
		{
			var key = intent?.GetStringExtra(ExtraName);
			if (key == null) return null;
			lock (pending) { pending.TryGetValue(key, out var r); pending.Remove(key); return r; }
		}
	}

	/// <summary>Shows a view model by starting its activity; Close finishes the activity showing that view model.</summary>
	public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
	{
		public virtual void Show(MvxViewModelRequest request)
		{
			var viewType = Mvx.Resolve<IMvxViewsContainer>().GetViewType(request.ViewModelType);
			// A missing view is only traced and the call returns, where MvvmCross's presenter
			// would fail on the missing view.
			if (viewType == null) { Mvx.Trace("presenter: no view for {0}", request.ViewModelType?.Name); return; }
			var from = (Context)AndroidHost.CurrentActivity ?? Android.App.Application.Context;
			var intent = new Intent(from, viewType);
			if (!(from is Activity)) intent.AddFlags(ActivityFlags.NewTask);
			MvxAndroidViewModelRequests.Put(intent, request);
			from.StartActivity(intent);
		}

		public virtual void ChangePresentation(MvxPresentationHint hint)
		{
			if (hint is MvxClosePresentationHint close) Close(close.ViewModelToClose);
		}

		/// <summary>
		/// Any tracked activity showing this view model is finished, the last one found first,
		/// where MvvmCross only finishes the current top activity and traces and leaves it open
		/// when that activity shows another view model.
		/// </summary>
		public virtual void Close(IMvxViewModel viewModel)
		{
			var activity = AndroidHost.Activities.LastOrDefault(a => a is IMvxAndroidView v && ReferenceEquals(v.ViewModel, viewModel));
			activity?.Finish();
		}
	}

	public interface IMvxAndroidView : IMvxBindingContextOwner
	{
		IMvxViewModel ViewModel { get; set; }
		object DataContext { get; set; }
	}

	/// <summary>The shared part of the MvvmCross activities: setup, view model from the intent, bound content.</summary>
	public static class MvxActivityHelper
	{
		public static void EnsureSetup(Activity activity) =>
			MvxAndroidSetupSingleton.EnsureSingletonAvailable(activity.ApplicationContext).EnsureInitialized(AndroidHost.Application?.GetType().Assembly);

		public static IMvxViewModel LoadViewModel(Activity activity, Type viewType)
		{
			var data = MvxAndroidViewModelRequests.Take(activity.Intent);
			if (data is IMvxViewModel vm) return vm;
			var request = data as MvxViewModelRequest;
			if (request == null)
			{
				var vmType = FindViewModelType(viewType);
				if (vmType == null) return null;
				request = new MvxViewModelRequest(vmType, null, null);
			}
			return Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
		}

		/// <summary>The view model of a view: the type argument of a generic base, else the one named like the view (XView → XViewModel).</summary>
		public static Type FindViewModelType(Type viewType)
		{
			for (var t = viewType; t != null; t = t.BaseType)
				if (t.IsGenericType && t.GetGenericArguments().Length == 1 && typeof(IMvxViewModel).IsAssignableFrom(t.GetGenericArguments()[0])) return t.GetGenericArguments()[0];
			var name = viewType.Name + "Model";
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				var found = types.FirstOrDefault(x => x.Name == name && typeof(IMvxViewModel).IsAssignableFrom(x) && !x.IsAbstract);
				if (found != null) return found;
			}
			return null;
		}
	}

	/// <summary>
	/// Unlike the AppCompat activity here and MvvmCross's MvxActivity, this class never clears its
	/// bindings when destroyed.
	/// </summary>
	public class MvxActivity : Activity, IMvxAndroidView, IMvxLayoutInflaterHolder
	{
		IMvxAndroidBindingContext bindingContext;
		IMvxViewModel viewModel;
		public MvxActivity() { }
		protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) { }

		public IMvxAndroidBindingContext BindingContext { get => bindingContext ??= new MvxAndroidBindingContext(this, this, viewModel); set => bindingContext = value; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (IMvxAndroidBindingContext)value; }
		public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }
		public IMvxViewModel ViewModel { get => viewModel; set { viewModel = value; DataContext = value; OnViewModelSet(); } }
		protected virtual void OnViewModelSet() { }

		protected override void OnCreate(Bundle bundle)
		{
			MvxActivityHelper.EnsureSetup(this);
			base.OnCreate(bundle);
			if (ViewModel == null && !(this is MvxSplashScreenActivity)) ViewModel = MvxActivityHelper.LoadViewModel(this, GetType());
		}

		public override void SetContentView(int layoutResId) => SetContentView(((IMvxAndroidBindingContext)BindingContext).BindingInflate(layoutResId, null));
		public View BindingInflate(int resourceId, ViewGroup viewGroup) => ((IMvxAndroidBindingContext)BindingContext).BindingInflate(resourceId, viewGroup);
	}

	/// <summary>The launcher activity: runs the setup, then the app's start object (IMvxAppStart).</summary>
	public abstract class MvxSplashScreenActivity : MvxActivity
	{
		public const int NoContent = 0;
		readonly int resourceId;
		bool started;
		protected MvxSplashScreenActivity(int resourceId = NoContent) { this.resourceId = resourceId; }
		protected MvxSplashScreenActivity(IntPtr javaReference, JniHandleOwnership transfer) { }

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (resourceId != NoContent) SetContentView(resourceId);
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Each splash navigates once setup is done, as MvvmCross's does on its resume (a notification's tap starts one afresh).
			if (started) return;
			started = true;
			TriggerFirstNavigate();
		}

		/// <summary>
		/// Setup has already run synchronously on the UI thread in OnCreate, so this navigates on
		/// the first resume; MvvmCross's splash screen runs setup on a background thread and
		/// navigates once it completes.
		/// </summary>
		protected virtual void TriggerFirstNavigate() => Mvx.Resolve<IMvxAppStart>().Start();
	}
}
