/*
 * Opens the app's local SQLite database for the data access layer through ISQLite. GetConnection
 * builds a new connection on every call to OTSQLite.db3 in the personal folder and creates the
 * file if it does not exist.
 */
using System;
using System.IO;
using SQLite.Net;
using OnTrack.DataAccessLayer;

namespace OnTrack.Droid.Utility
{
    public class SQLite : ISQLite
    {
        public SQLite()
        {
        }
 
        #region ISQLite implementation

        public SQLiteConnection GetConnection()
        {
            var sqliteFilename = "OTSQLite.db3";

            // On Android, SpecialFolder.Personal resolves to the app's internal files directory.
            var documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = Path.Combine(documentsPath, sqliteFilename);
                 
            var AndroidConnection = new global::SQLite.Net.Platform.XamarinAndroid.SQLitePlatformAndroidN();
            // FullMutex serializes use of the connection so it can be shared across threads, and
            // the final true stores DateTime values as ticks.
            var sqliteConnection = new global::SQLite.Net.SQLiteConnection(AndroidConnection,
                path, 
                global::SQLite.Net.Interop.SQLiteOpenFlags.ReadWrite | 
                global::SQLite.Net.Interop.SQLiteOpenFlags.Create |
                global::SQLite.Net.Interop.SQLiteOpenFlags.FullMutex,
                true
                );

            return sqliteConnection;

        }

        public bool CopyDBFileToSDCard()
        {
            return true;
        }
        #endregion
    }
}
