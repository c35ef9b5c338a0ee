// Stands in for the MvvmCross 4 DownloadCache plugin (namespace MvvmCross.Plugins.DownloadCache): the app only loads it;
// image views here show no pictures, so nothing is cached.
namespace MvvmCross.Plugins.DownloadCache
{
    public class PluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
        }
    }
}
