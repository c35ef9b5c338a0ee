/*
 * Reports app version strings and whether maps show in-app or open externally at given
 * coordinates.
 */
namespace OnTrack
{
	public interface IMetadataService
	{
		string GetAppVersion();
		string GetAppBuildNumberString();
		string AppVersionDisplayString();
		bool WillDisplayMapInApp();
		bool OpenExternalMapApp(float Latitude, float Longitude);
	}
}
