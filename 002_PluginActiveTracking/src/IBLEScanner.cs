using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Callbacks for one scan cycle: started, then zero or more tag updates, then completed exactly
    /// once.
    /// </summary>
    public interface IBLEScanResultHandler
    {
        /// <summary>
        /// Notifies the scan cycle starting.
        /// </summary>
        /// <param name="scanCycleId">Scan cycle id.</param>
        void BLEScanCycleStarted(long scanCycleId);

        /// <summary>
        /// Notifies of a tag scan during the scan cycle in progress. Caller needs to check if this Tag
        /// already exists in the callers collection and update/add per the use case.
        /// </summary>
        /// <param name="scanCycleId">Scan cycle id.</param>
        /// <param name="tag">Tag.</param>
        void BLETagScanUpdate(long scanCycleId, BLETag tag);

        /// <summary>
        /// Notifies that the scan cycle has ended.This event gets raised exactly once during a scan cycle.
        /// This could be executed on a non-UI thread.
        /// </summary>
        /// <param name="scanCycleId">Scan cycle id.</param>
        /// <param name="tagsList">Complete list of tags discovered.</param>
        /// <param name="completionStatus">Completion status.</param>
        void BLEScanCycleCompleted(long scanCycleId, System.Collections.Generic.List<BLETag> tagsList, HandlerCompletionStatus completionStatus = HandlerCompletionStatus.NORMAL);
    }

    /// <summary>
    /// Platform BLE scanner; each cycle is identified by scanCycleId, so callbacks can be matched
    /// to the request that started them.
    /// </summary>
    public interface IBLEScanner
    {
        /// <summary>
        /// Determines whether bluetooth is enabled on the device
        /// </summary>
        /// <returns><c>true</c> if is bluetooth enabled; otherwise, <c>false</c>.</returns>
        bool IsBluetoothEnabled();

        /// <summary>
        /// Restarts a new round of BLE scan using the specified configuration and hadler.Note that the
        /// method may not execute the scan if appropriate conditions do not exist. In such case the handler interface
        /// will not receive any callback too.
        /// </summary>
        /// <returns>The BLE scan async.</returns>
        /// <param name="scanCycleId">Unique id of the scan cycle.</param>
        /// <param name="bleScanConfiguration">Configuration.</param>
        /// <param name="bleScanHandler">Handler.</param>
        Task RestartBLEScanAsync(long scanCycleId, BaseBLEScanConfiguration bleScanConfiguration, IBLEScanResultHandler bleScanHandler = null);

        /// <summary>
        /// Stops the scan in progress asynchronously, if any.WARNING: Note that this method cancels the running scan but does NOT notify
        /// the handler interface about the current scan completion.
        /// </summary>
        /// <param name="scanCycleId">Scan cycle identifier.</param>
        Task StopAndDiscardBLEScan(long scanCycleId);
    }

}
