/*
 * Keeps one SQLite connection to a file in local storage and routes every access through one
 * static lock. The instance is created lazily. Its constructor starts DatabaseSetup without
 * awaiting it, so the connection appears some time after construction. Until the connection
 * exists, each method returns -1 or null instead of touching the database. Setup resolves the
 * folder path, gets the SQLite platform from IoCContainer, opens the file and creates the
 * IoTNetworkBuffer table before storing the connection. Insert also serves as update, and the
 * query helpers read the newest row, the oldest row or the row count, or trim the backlog.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PCLStorage;
using SQLite.Net;
using SQLite.Net.Interop;

namespace Plugin.ActiveTracking
{
    public class DatabaseManager
    {
        #region private fields

        /// <summary>
        /// With PublicationOnly, threads racing on the first read may each construct a manager, and
        /// so each start a setup, but all of them receive the first value published.
        /// </summary>
        private static Lazy<DatabaseManager> databaseManager = new Lazy<DatabaseManager>(CreateDatabaseManager, LazyThreadSafetyMode.PublicationOnly);

        private const string DatabaseFolderName = "ActiveTrackingDatabase";
        private const string DatabaseFileName = "BackgroundScanData.sqlite";

        /// <summary>
        /// Keeps the rows with the highest ScanCycleId; the ? is bound to preserveBacklogSize.
        /// Example: ids 1 to 10 with a size of 3 keep 8, 9 and 10 and delete 7 rows.
        /// </summary>
        private const string NetworkBufferCleanupQuery = "delete from IoTNetworkBuffer where ScanCycleId not in (select ScanCycleId from IoTNetworkBuffer order by ScanCycleId desc limit ?)";
        private const string DeleteAllNetworkBuffer = "delete from IoTNetworkBuffer";

        /// <summary>
        /// Made before any connection exists, so every call that sees the connection can lock on it.
        /// </summary>
        //serial queue to make sure all database operation are queued up and 
        //read data is always upto date
        private static object locker = new object();

        /// <summary>
        /// Stays null until setup finishes, and for good if setup fails; every public method checks
        /// it before locking.
        /// </summary>
        SQLiteConnection databaseConnection = null;
        
        #endregion
        #region singleton
        /// <summary>
        /// The first read triggers construction and therefore the start of database setup.
        /// </summary>
        public static DatabaseManager Current
        {
            get
            {
                var value = databaseManager.Value;
                if (value == null)
                {
                    throw new NullReferenceException();
                }
                return value;
            }
        }
        #endregion
        #region queries - insert, update, delete

        /// <summary>
        /// Inserts a new row or replaces the existing row if it exist
        /// </summary>
        /// <returns>number of rows inserted or replaced</returns>
        public int Insert(Object record)
        {
            // -1 means "not ready or null record", which stays distinct from 0 rows affected.
            if (databaseConnection != null && record != null)
            {
                lock (locker)
                {
                    // InsertOrReplace matches on the primary key of the record's mapped type, so a
                    // record with an existing key overwrites that row.
                    return databaseConnection.InsertOrReplace(record);
                }
            }
            return -1;
        }

        /// <summary>
        /// Replaces the existing row in the database
        /// </summary>
        /// <returns>number of rows inserted or replaced</returns>
        public int Update(Object record)
        {
            // Because this is Insert, updating a row that does not exist creates it.
            return Insert(record);
        }

        /// <summary>
        /// Deletes the record from the database
        /// </summary>
        /// <returns>number of rows deleted</returns>
        public int Delete(Object record)
        {
            if (databaseConnection != null && record != null)
            {
                lock (locker)
                {
                    return databaseConnection.Delete(record);
                }
            }
            return -1;
        }

        /// <summary>
        /// Deletes all records of the type T from the database
        /// </summary>
        /// <returns>number of rows deleted</returns>
        public int DeleteAll<T>()
        {
            if (databaseConnection != null)
            {
                lock (locker)
                {
                    return databaseConnection.DeleteAll<T>();
                }
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// The task from DatabaseSetup is discarded, so the constructor returns before the
        /// connection exists, and exceptions raised during setup are not observed here.
        /// </summary>
        private DatabaseManager()
        {
            // The connection is handed out only once its tables exist; if setup fails the
            // manager stays without a connection.
            DatabaseSetup();
        }

        private static DatabaseManager CreateDatabaseManager()
        {
            return new DatabaseManager();
        }

        private async Task DatabaseSetup()
        {
            string databasePath = await GetDatabaseFilePath();
            if (!string.IsNullOrWhiteSpace(databasePath))
            {
                // If no IDeviceUtility is registered, the ?. yields null and no connection is ever
                // made.
                var sqlitePlatform = IoCContainer.RegisteredDevceUtility?.SQLitePlatform();
                Logger.Trace("Creating sqlite database at path : \n" + databasePath);
                if (sqlitePlatform != null)
                {
                    // Create makes the file on first run; FullMutex opens SQLite in serialized
                    // mode, on top of the lock used by each method.
                    var connection = new SQLiteConnection(
                        sqlitePlatform,
                        databasePath,
                        SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
                    Type[] tables = new Type[]
                    {
                        typeof(IoTNetworkBuffer)
                    };

                    // Create all the required tables
                    foreach (Type type in tables)
                    {
                       connection.CreateTable(type); 
                    }
                    databaseConnection = connection;

                    if (databaseConnection == null)
                    {
                        Logger.Trace("Database not created.");
                    }
                }
            }
        }

        private async Task<string> GetDatabaseFilePath()
        {
            string databaseFilePath = null;
            // OpenIfExists reuses the folder on later runs, so the same database file is reopened.
            IFolder databaseFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(DatabaseFolderName, CreationCollisionOption.OpenIfExists);
            if (databaseFolder != null)
            {
                string databaseFolderPath = databaseFolder.Path;
                databaseFilePath = Utility.AppendPath(databaseFolderPath, DatabaseFileName);
            }
            return databaseFilePath;
        }

        public IoTNetworkBuffer GetRecentNetworkBuffer()
        {
            if (databaseConnection != null)
            {
                lock (locker)
                {
                    // Newest means the highest ScanCycleId; an empty table gives null.
                    return databaseConnection.Table<IoTNetworkBuffer>().OrderByDescending(t => t.ScanCycleId).FirstOrDefault();
                }
            }
            return null;
        }

        public IoTNetworkBuffer GetOldestNetworkBuffer()
        {
            if (databaseConnection != null)
            {
                lock (locker)
                {
                    // Oldest means the lowest ScanCycleId; an empty table gives null.
                    return databaseConnection.Table<IoTNetworkBuffer>().OrderBy(t => t.ScanCycleId).FirstOrDefault();
                }
            }
            return null;
        }

        public int CleanupNetworkBufferBacklog(int preserveBacklogSize)
        {
            if (databaseConnection != null)
            {
                lock (locker)
                {
                    // Returns the number of rows deleted. A size of 0 makes the subquery select
                    // nothing, so every row is deleted, while in SQLite a negative limit means no
                    // limit, so nothing is deleted.
                    return databaseConnection.Execute(NetworkBufferCleanupQuery, preserveBacklogSize);
                }
            }
            return -1;
        }

        public int GetNetworkBufferCount()
        {
            if(databaseConnection != null)
            {
                lock(locker)
                {
                    return databaseConnection.Table<IoTNetworkBuffer>().Count();
                }
            }
            return -1;
        }

    }
}
