/*
 * Platform hook that supplies the SQLite.Net connection and a database file copy that returns a
 * bool.
 */
using SQLite.Net;

namespace OnTrack.DataAccessLayer
{
	public interface ISQLite
	{
		SQLiteConnection GetConnection();

		bool CopyDBFileToSDCard();
	}
}
