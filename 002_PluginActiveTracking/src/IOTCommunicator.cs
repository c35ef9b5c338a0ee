/*
 * Drains stored network buffers to the IoT service, one upload run per call, using an adapter
 * chosen by AppId when the singleton is first created. InitiateIoTUpload will not overlap a
 * running upload or start offline. It then sends the most recent buffer repeatedly until none are
 * pending, connectivity drops, the per-cycle count limit is reached, or 120 seconds pass. A buffer
 * is deleted only after a successful send, so failed ones stay for a later run. Every outcome is
 * appended as a CSV row to the IoTCommunication log, using the LogHeader columns.
 */
using System;
using System.Threading.Tasks;
using Plugin.CirrusAuthenticator;

namespace Plugin.ActiveTracking
{
    public class IOTCommunicator
    {
        private const long MaxDataUploadDurationSeconds = 120L;
        /// <summary>
        /// Column order must match the format string in LogIoTSummaryEntry.
        /// </summary>
        private const string LogHeader = "DateTime,CycleId,Connectivity,Size,Pending,ResponseCode,Error,ResponseTime-ms";

        private static IOTCommunicator instance;
        /// <summary>
        /// A plain flag rather than a lock; it is set after the offline check and cleared in
        /// finally, so an exception cannot leave uploads blocked.
        /// </summary>
        private bool dataUploadInProgress = false;
        private long dataUploadStartTimestamp;

        /// <summary>
        /// Utility.AppId is read only here, so it must be set before Instance is first used; any
        /// AppId other than these two leaves NetworkAdapter null.
        /// </summary>
        private IOTCommunicator()
        {
            switch (Utility.AppId)
            {
                case "3b5d1b86":
                    NetworkAdapter = new HttpNetworkAdapter();
                    break;
                case "7b50d059":
                    NetworkAdapter = new WebRequestNetworkAdapter();
                    break;
            }
        }

        /// <summary>
        /// Created on first access without synchronization.
        /// </summary>
        public static IOTCommunicator Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IOTCommunicator();
                }
                return instance;
            }
        }

        private INetworkAdapter NetworkAdapter { get; set; }

        public async Task InitiateIoTUpload(long scanCycleId)
        {
            // Data upload related activity.
            Logger.Trace("Pending IoT uploads : " + StorageManager.Current.NetworkBufferBacklogSize());
            if (dataUploadInProgress)
            {
                Logger.Trace("IoT Upload  already in progress. ScanCycleId: " + scanCycleId);
                LogIoTSummaryEntry(scanCycleId, 0, 0, "Upload already in progress");
                return;
            }

            if (!Utility.IsConnected())
            {
                Logger.Trace("App offline. IoT Upload not initiated. ScanCycleId: " + scanCycleId);
                LogIoTSummaryEntry(scanCycleId, 0, 0, "No Connection");
                return;
            }

            dataUploadStartTimestamp = DateTimeUtility.GetCurrentUTCTimeStampSeconds();
            dataUploadInProgress = true;
            int uploadCount = 0;

            try
            {
                while (StorageManager.Current.HasPendingNetworkBuffers())
                {
                    if (Utility.IsConnected())
                    {
                        await UploadScanResultsToIoT();
                        uploadCount += 1;
                        var currentTimestamp = DateTimeUtility.GetCurrentUTCTimeStampSeconds();
                        // The limits are checked after each upload, so a run sends at least one
                        // buffer. Example: with the upload starting at 1000 and the clock reading
                        // 1121 after a send, 121 > 120 stops the run even if the count limit has
                        // not been reached.
                        if (uploadCount >= ConfigurationManager.GetCurrentConfiguration().IoTCommunicatorConfiguration.BufferUploadCountPerCycle || currentTimestamp - dataUploadStartTimestamp > MaxDataUploadDurationSeconds)
                        {
                            LogIoTSummaryEntry(scanCycleId, 0, 0, "Upload count or time exceeded");
                            break;
                        }
                    }
                    else
                    {
                        LogIoTSummaryEntry(scanCycleId, 0, 0, "No Connection in while loop");
                        break;
                    }
                }
                Logger.Trace("Finished IoT upload after " + uploadCount + " payloads.");
            }
            catch (Exception exception)
            {
                Logger.Trace("IoT upload error " + exception);
                LogIoTSummaryEntry(scanCycleId, 0, 0, "Exception:" + exception.Message);
            }
            finally
            {
                // -1 and false together mark that no upload is in progress.
                dataUploadStartTimestamp = -1;
                dataUploadInProgress = false;
            }
        }

        /// <summary>
        /// Any failure while building or writing the row is swallowed, so logging can never break
        /// an upload.
        /// </summary>
        private void LogIoTSummaryEntry(long cycleId, int size, int responseCode, string error, long responseTimeMilliseconds = 0L)
        {
            try
            {
                var logEntry = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}", DateTimeUtility.GetCurrentStandardUTCTimeStampString(), cycleId, Utility.ConnectionTypeString(), size, StorageManager.Current.NetworkBufferBacklogSize(), responseCode, error, responseTimeMilliseconds);
                IoCContainer.RegisteredFileLogger?.WriteToFile("IoTCommunication", LogHeader, logEntry);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Sends the newest stored buffer and deletes it only on success; a null or blank buffer,
        /// or having no connection, is only logged.
        /// </summary>
        private async Task UploadScanResultsToIoT()
        {
            if (Utility.IsConnected())
            {
                var buffer = await StorageManager.Current.GetRecentNetworkBuffer();

                if (buffer != null && !string.IsNullOrWhiteSpace(buffer.IoTPayloadJsonString))
                {
                    Logger.Trace("Uploading Results for Cycle Id : " + buffer.ScanCycleId);
                    Logger.Trace("UploadScanResultsToIoT : " + buffer.IoTPayloadJsonString);

                    var uploadStatus = await SendDataAsync(buffer);
                    if (uploadStatus)
                    {
                        await StorageManager.Current.DeleteNetworkBuffer(buffer);
                    }
                }
                else
                {
                    LogIoTSummaryEntry(0L, 0, 0, "Empty or null buffer");
                }
            }
            else
            {
                LogIoTSummaryEntry(0L, 0, 0, "No connection in UploadScanResultsToIoT");
            }
        }

        /// <summary>
        /// Sends once. On a 401 it refreshes the token and, if the refresh succeeds, retries once,
        /// timing only that last attempt. A second 401 forces a fresh token fetch for later runs
        /// without resending. The final attempt's IsSuccess is the return value.
        /// </summary>
        private async Task<bool> SendDataAsync(IoTNetworkBuffer networkBuffer)
        {
            var dataUploadStatus = false;

            var startTimestampMilliseconds = DateTimeUtility.GetCurrentUTCTimeStampMilliseconds();
            var response = await NetworkAdapter?.SendBulkTagUpdates(networkBuffer.IoTPayloadJsonString);
            var responseTimeMilliseconds = DateTimeUtility.GetCurrentUTCTimeStampMilliseconds() - startTimestampMilliseconds;
            if (!response.IsSuccess)
            {
                // The first failure is logged here before any retry, so a retried upload leaves
                // two rows in the log.
                LogIoTSummaryEntry(networkBuffer.ScanCycleId, string.IsNullOrEmpty(networkBuffer.IoTPayloadJsonString) ? 0 : networkBuffer.IoTPayloadJsonString.Length, response.ResponseCode, response.Message);
                
                // In case the operation may have failed due to stale IOT Tokens
                if (response.IsAuthenticationError)
                {
                    var result = await IOTAuthenticator.RefreshIOTToken();
                    if (result.IsSuccess)
                    {
                        startTimestampMilliseconds = DateTimeUtility.GetCurrentUTCTimeStampMilliseconds();
                        response = await NetworkAdapter?.SendBulkTagUpdates(networkBuffer.IoTPayloadJsonString);
                        responseTimeMilliseconds = DateTimeUtility.GetCurrentUTCTimeStampMilliseconds() - startTimestampMilliseconds;
                        if (!response.IsSuccess && response.IsAuthenticationError)
                        {
                            // Force fresh token fetch
                            var forceFreshIOTTokenFetch = await IOTAuthenticator.RefreshIOTToken(true);
                            Logger.Trace("Force Fresh IOT Token Fetch Success : " + forceFreshIOTTokenFetch.IsSuccess);
                        }
                    }
                }
            }

            if (response != null)
            {
                dataUploadStatus = response.IsSuccess;
                Logger.Warn("Upload status : " + dataUploadStatus);
                LogIoTSummaryEntry(networkBuffer.ScanCycleId, string.IsNullOrEmpty(networkBuffer.IoTPayloadJsonString) ? 0 : networkBuffer.IoTPayloadJsonString.Length, response.ResponseCode, response.Message, responseTimeMilliseconds);
            }
            else
            {
                LogIoTSummaryEntry(networkBuffer.ScanCycleId, string.IsNullOrEmpty(networkBuffer.IoTPayloadJsonString) ? 0 : networkBuffer.IoTPayloadJsonString.Length, 0, "Response is null", responseTimeMilliseconds);
            }
            return dataUploadStatus;
        }
    }
}
