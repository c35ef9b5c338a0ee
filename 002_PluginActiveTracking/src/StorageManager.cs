/*
 * A lazily created singleton that wraps DatabaseManager.Current for the backlog of
 * IoTNetworkBuffer rows waiting to upload. Each async method runs its database call on a
 * thread-pool task and awaits it. Storing a buffer first trims the backlog to the configured limit
 * and then inserts the new row. The constructor only logs whether DatabaseManager exists and keeps
 * no reference to it, so every method looks up DatabaseManager.Current again.
 */
using System;
using System.Threading.Tasks;


namespace Plugin.ActiveTracking
{
    public class StorageManager
    {
        private StorageManager()
        {
            DatabaseManager databaseManager = DatabaseManager.Current;
            if (databaseManager == null)
            {
                Logger.Trace("databaseManager not initialized");
                return;
            }
            else
            {
                Logger.Trace("databaseManager initialized");
            }
        }

        /// <summary>
        /// With PublicationOnly, racing threads may each build an instance, but all of them receive
        /// the first one published. If the constructor throws, the exception is not cached and the
        /// next access tries again.
        /// </summary>
        public static StorageManager Current
        {
            get
            {
                StorageManager instance = storageManager.Value;
                if (instance == null)
                {
                    throw new NullReferenceException();
                }
                return instance;
            }
        }

        /// <summary>
        /// Trimming runs before the insert, so the limit applies to the rows already stored and the
        /// new row is added on top. A null buffer skips both steps.
        /// </summary>
        public async Task StoreNetworkBuffer(IoTNetworkBuffer networkBuffer)
        {
            await Task.Run(async () =>
            {
                if (networkBuffer != null)
                {
                    await CleanupNetworkBufferBacklog();
                    DatabaseManager.Current.Insert(networkBuffer);
                }
            });
        }

        public int NetworkBufferBacklogSize()
        {
            return DatabaseManager.Current.GetNetworkBufferCount();
        }

        public bool HasPendingNetworkBuffers()
        {
            int networkBufferBacklogSize = NetworkBufferBacklogSize();
            Logger.Trace("IoT backlog size: " + networkBufferBacklogSize.ToString());
            return networkBufferBacklogSize > 0;
        }

        /// <summary>
        /// Passes the backlog limit to DatabaseManager, reading it from the current configuration
        /// on each call.
        /// </summary>
        public async Task CleanupNetworkBufferBacklog()
        {
            await Task.Run(() =>
            {
                DatabaseManager.Current.CleanupNetworkBufferBacklog(ConfigurationManager.GetCurrentConfiguration().IoTCommunicatorConfiguration.NetworkBufferBacklogLimit);
            });
        }

        /// <summary>
        /// nDel is the number of rows removed and is logged for tracing. A value of 0 means no row
        /// matched this buffer.
        /// </summary>
        public async Task DeleteNetworkBuffer(IoTNetworkBuffer networkBuffer)
        {
            await Task.Run(() =>
            {
                if (networkBuffer != null)
                {
                    int nDel = DatabaseManager.Current.Delete(networkBuffer);
                    Logger.Trace("DeleteNetworkBuffer Id : " + networkBuffer.ScanCycleId.ToString() + " Result : " + nDel.ToString());
                }
            });
        }    


        public async Task DeleteAllNetworkBuffers()
        {
            await Task.Run(() =>
            {
                int retVal = DatabaseManager.Current.DeleteAll<IoTNetworkBuffer>();
                Logger.Trace("DeleteAllNetworkBuffers Result : " + retVal.ToString());
            });
        }

        /// <summary>
        /// buffer starts as null and takes whatever DatabaseManager returns. The value is read only
        /// after the task has been awaited, so the assignment inside the task is visible here.
        /// </summary>
        public async Task<IoTNetworkBuffer> GetRecentNetworkBuffer()
        {
            IoTNetworkBuffer buffer = null;
            await Task.Run(() =>
            {
                buffer = DatabaseManager.Current.GetRecentNetworkBuffer();
            });

            return buffer;
        }

        public async Task<IoTNetworkBuffer> GetOldestNetworkBuffer()
        {
            IoTNetworkBuffer buffer = null;
            await Task.Run(() =>
            {
                buffer = DatabaseManager.Current.GetOldestNetworkBuffer();
            });
            return buffer;
        }

        private static StorageManager CreateStorageManager()
        {
            return new StorageManager();
        }
        private static Lazy<StorageManager> storageManager = new Lazy<StorageManager>(CreateStorageManager, System.Threading.LazyThreadSafetyMode.PublicationOnly);
    }
}
