/*
 * Each class registers one MvvmCross plugin loader (file, messenger, picture chooser or download
 * cache) for the Android app. The bodies are empty because the generic base class supplies the
 * loading.
 */
using MvvmCross.Platform.Plugins;

namespace OnTrack.Droid.Bootstrap
{
    public class FilePluginBootstrap
        : MvxPluginBootstrapAction<MvvmCross.Plugins.File.PluginLoader>
    {
    }

	public class MessengerPluginBootstrap : MvxPluginBootstrapAction <MvvmCross.Plugins.Messenger.PluginLoader>
	{
	}

	public class PictureChooserPluginBootstrap
		: MvxPluginBootstrapAction<MvvmCross.Plugins.PictureChooser.PluginLoader>
	{
	}

	public class DownloadCachePluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.DownloadCache.PluginLoader>
	{
	}

}
