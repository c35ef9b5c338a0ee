// Stands in for MvvmCross 4's plugin bootstrap (namespace MvvmCross.Platform.Plugins): a working replacement; the
// Android setup runs each bootstrap class of the app, which loads its plugin (PluginLoader.Instance.EnsureLoaded).
using System.Reflection;

namespace MvvmCross.Platform.Plugins
{
	public interface IMvxBootstrapAction
	{
		void Run();
	}

	public class MvxPluginBootstrapAction<TPluginLoader> : IMvxBootstrapAction where TPluginLoader : class
	{
		public virtual void Run()
		{
			var instance = typeof(TPluginLoader).GetField("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
				?? typeof(TPluginLoader).GetProperty("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
			instance?.GetType().GetMethod("EnsureLoaded")?.Invoke(instance, null);
		}
	}
}
