/*
 * Boolean checks for camera, library, storage, SD card and location access.
 */
namespace OnTrack.Utility
{
	public interface IMediaPermissions
	{
		bool CanAccessCamera();

		bool CanAccessLibrary();

		bool IsSDCardAvailable();

		bool CanAccessStorage();

		bool CanAccessLocation();
	}
}
