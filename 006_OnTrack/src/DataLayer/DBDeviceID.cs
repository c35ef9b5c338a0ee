/*
 * Stores a device identifier string as a DBModel row.
 */
namespace OnTrack.DataLayer
{
	public class DBDeviceID : DBModel
	{
		public string DeviceId {get;set;}
	}
}
