/*
 * Opens a URL outside the app and checks whether a browser can handle a URL.
 */
namespace OnTrack
{
	public interface IExternalBrowserService
	{
		void OpenURL(string url);
		bool IsBrowserAvailable(string url);
	}
}
