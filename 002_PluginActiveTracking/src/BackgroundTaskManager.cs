/*
 * Runs the plugin's periodic background scan cycles. A lazily created singleton, poked from
 * outside, compares a persisted last-cycle timestamp with the configured cycle length to decide
 * whether a cycle is due. It then starts BLE and location scans, whose results come back through
 * the handler callbacks into one shared ScanCycleSummary. When the scans finish or time out, the
 * summary is enriched and stored as network buffers, and an upload is started or the buffers
 * deleted according to the fetched BaS toggle status. The poke path, the async cycle task and the
 * callbacks all share the summary field and tell cycles apart by ScanCycleId, the cycle's start
 * time in seconds. ConfigurationManager caches the configuration and persists it as JSON in
 * settings.
 */
namespace Plugin.ActiveTracking
{
    using System;
    using System.Threading.Tasks;
    using System.Linq;
    using Plugin.Settings.Abstractions;
    using Plugin.Settings;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// The poke path, the running cycle task and the scanner callbacks all reach the instance
    /// fields below, so whether a callback or a late task may touch the summary is decided by
    /// comparing its cycle id with the current summary's ScanCycleId.
    /// </summary>
    public class BackgroundTaskManager : IBLEScanResultHandler, IGeoLocationScanResultHandler
    {
        /// <summary>
        /// Settings key for LastScanCycleTimestampSeconds, so the spacing between cycles is kept in
        /// persistent app settings rather than in memory.
        /// </summary>
        const string ScanCycleTimestampKey = "ScanCycleTimestampKey";
        /// <summary>
        /// Header of the 19-column CSV scan log; GetScanCycleSummaryString must emit values in this
        /// order, with the seven Loc columns filled by placeholders when there is no location.
        /// </summary>
        const string ScanLogHeaderCSVString = "ScanStartTime,CycleId,ConfigurationProfileId,TagCount,MobBatLevel,LocProvider,LocAccurcay,LocLong,LocLat,LocTime,LocAge,LocResponseLatency,BluetoothEnabled,LocationEnabled,LocPermissionGranted,Connectivity,BaSToggle,Error,AdditionalInfo";
        /// <summary>
        /// Slack taken off the cycle length, so a cycle is due slightly early: with
        /// ScanCycleTimeSeconds 300, a poke 290 seconds after the last cycle already starts a new
        /// one.
        /// </summary>
        const int ThresholdForScanDurationInSeconds = 10;
        /// <summary>
        /// Summary of the cycle in progress, filled by the callbacks; null between cycles, after
        /// completion, or while the BaS toggle is OFF.
        /// </summary>
        ScanCycleSummary currentScanCycleSummary;
        /// <summary>
        /// Task of the most recently started cycle; IsScanCycleRunning reads it to detect overlap
        /// and stuck cycles.
        /// </summary>
        Task scanCycleTask;
        /// <summary>
        /// Delay task that bounds the wait for a location; CheckLocationAvailabilityAsync also
        /// reads it, and each new cycle replaces it.
        /// </summary>
        Task locationTask;

        /// <summary>
        /// Assigned, not added to, by SetBackgroundScanConfiguration, so passing null removes an
        /// earlier handler; it is invoked with the summary just before the summary is cleared.
        /// </summary>
        event ScanCycleSummary.ScanCycleCompletionEventHandler ScanCycleCompletionHandler;

        /// <summary>
        /// PublicationOnly lets concurrent first accesses each run the constructor, and so
        /// StatusCheck, but only one instance is published and returned afterwards.
        /// </summary>
        static Lazy<BackgroundTaskManager> taskManager = new Lazy<BackgroundTaskManager>(CreateTaskManager, System.Threading.LazyThreadSafetyMode.PublicationOnly);

        public static BackgroundTaskManager Current
        {
            get
            {
                var instance = taskManager.Value;
                if (instance == null)
                {
                    throw new NullReferenceException();
                }
                return instance;
            }
        }

        /// <summary>
        /// Reached only through the Lazy factory; the status check arms the scheduler and starts
        /// backlog cleanup as soon as the singleton is first used.
        /// </summary>
        BackgroundTaskManager()
        {
            StatusCheck();
        }

        /// <summary>
        /// Start time of the last non-forced cycle, or -1 when none is stored; with -1 the elapsed
        /// time is very large, so the first poke is never too early.
        /// </summary>
        public long LastScanCycleTimestampSeconds
        {
            get
            {
                return CrossSettings.Current.GetValueOrDefault(ScanCycleTimestampKey, -1L);
            }

            private set
            {
                CrossSettings.Current.AddOrUpdateValue(ScanCycleTimestampKey, value);
            }
        }

        /// <summary>
        /// Any ended task (completed, canceled or faulted) counts as not running, as does no task
        /// at all.
        /// </summary>
        bool IsScanCycleRunning
        {
            get
            {
                if (scanCycleTask == null)
                {
                    return false;
                }

                if (scanCycleTask.IsCompleted || scanCycleTask.IsCanceled || scanCycleTask.IsFaulted)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Read through ConfigurationManager on every access, so a configuration set later applies
        /// to the next due-time check.
        /// </summary>
        BackgroundScannerConfiguration CurrentConfiguration
        {
            get
            {
                return ConfigurationManager.GetCurrentConfiguration();
            }
        }

        #region PUBLIC APIS

        /// <summary>
        /// This API is used to set the configuraton of active tracking background scans.
        /// We can change the paramaters(scan cycle frequency etc) of the ActiveTracking Service by calling this API again.
        /// 
        /// Additionally, an optional parameter to pass an app specific delegate is also provided. This will be used to notify the 
        /// app, when a background scan is complete, so that the "summary" of the scan results can be processed and merged by the app as per its own needs.
        /// </summary>
        /// <param name="configuration">Configuration.</param>
        /// <param name="scanCycleCompletionHandler">Scan cycle completion handler.</param>
        public void SetBackgroundScanConfiguration(BackgroundScannerConfiguration configuration, ScanCycleSummary.ScanCycleCompletionEventHandler scanCycleCompletionHandler = null)
        {
            Logger.Trace("SetBackgroundScanConfiguration");
            // A null configuration is ignored here, yet the handler is still replaced and
            // scheduling still runs.
            ConfigurationManager.SetCurrentConfiguration(configuration);

            ScanCycleCompletionHandler = scanCycleCompletionHandler;

            // Schedule Background scan cycles based on the provided configuration.
            ScheduleBackgroundScanCycles();
        }



        /// <param name="pokeType">Poke type.</param>
        public void Poke(PokeType pokeType = PokeType.Normal)
        {
            Logger.Trace("TaskManager Poke : " + pokeType.ToString());

            // With the background service disabled a poke does nothing at all, not even a status
            // check or rescheduling.
            if (Utility.BackgroundServiceEnabled)
            {
                // Update our state
                StatusCheck();

                // Check if its time for a new scan cycle
                CheckAndStartScanCycle(pokeType);
            }
            else
            {
                Logger.Trace("Background Service is disabled.");
            }
        }

        #endregion

        #region BLE HANDLER

        public void BLEScanCycleStarted(long scanCycleId)
        {
        }

        /// <summary>
        /// Tags reported for another cycle id, such as a late result from a force-terminated cycle,
        /// are dropped.
        /// </summary>
        public void BLETagScanUpdate(long scanCycleId, BLETag tag)
        {
            if (currentScanCycleSummary != null && currentScanCycleSummary.ScanCycleId == scanCycleId)
            {
                currentScanCycleSummary.AddScannedBLETag(tag);
            }
        }

        public void BLEScanCycleCompleted(long scanCycleId, List<BLETag> tagsList, HandlerCompletionStatus completionStatus = HandlerCompletionStatus.NORMAL)
        {
            if (currentScanCycleSummary != null)
            {
                // The completion status is noted on whatever summary is current, even one from a
                // different cycle; only the merge below checks the cycle id and a non-null list.
                currentScanCycleSummary.ErrorMessage += " | BLE scan completion status : " + completionStatus.ToString();
            }

            if (currentScanCycleSummary != null && tagsList != null && currentScanCycleSummary.ScanCycleId == scanCycleId)
            {
                currentScanCycleSummary.ErrorMessage += " | FG buffer size : " + tagsList.Count().ToString();
                MergeFGScanResultsInScanCycleSummary(tagsList);
            }
        }

        #endregion

        #region GEOLOCATION HANDLER

        public void LocationScanStarted(long scanCycleId)
        {

        }

        /// <summary>
        /// The location is stored even when null; only a non-null but invalid location adds its
        /// error text.
        /// </summary>
        public void LocationScanCompleted(long scanCycleId, GeoLocation location)
        {
            if (currentScanCycleSummary != null && currentScanCycleSummary.ScanCycleId == scanCycleId)
            {
                currentScanCycleSummary.Location = location;
                if (location != null && !location.IsValidLocation)
                {
                    currentScanCycleSummary.ErrorMessage += " | " + location.ErrorMessage;
                }
            }
        }

        /// <summary>
        /// Blank debug text is ignored; other text goes to the current summary without a cycle id
        /// check.
        /// </summary>
        public void LocationDebugInfo(string debugInfo)
        {
            if (!string.IsNullOrWhiteSpace(debugInfo))
            {
                if (currentScanCycleSummary != null)
                {
                    currentScanCycleSummary.ErrorMessage += " | " + debugInfo;
                }
            }
        }

        #endregion

        #region FOREGROUND SCAN MERGE

        static BackgroundTaskManager CreateTaskManager()
        {
            return new BackgroundTaskManager();
        }

        /// <summary>
        /// Keeps one entry per SerialNumber, the most recent one: an existing tag scanned at
        /// 10:00:05 is replaced by a foreground result from 10:00:09, but not by one from 10:00:01.
        /// When the summary list is empty, it takes the foreground list object itself.
        /// </summary>
        void MergeFGScanResultsInScanCycleSummary(List<BLETag> foregroundScanResults)
        {
            // if its empty simply assign.
            if (currentScanCycleSummary.ScannedTagsList.Count() <= 0)
            {
                currentScanCycleSummary.ScannedTagsList = foregroundScanResults;
            }

            // iterate over the FG results, and merge with background results (keep the latest result of a particular tag)
            foreach (var tag in foregroundScanResults)
            {
                var existingTagResult = currentScanCycleSummary.ScannedTagsList.FirstOrDefault(i => i.SerialNumber == tag.SerialNumber);
                if (existingTagResult != null)
                {
                    // DateTime.Compare is negative only when the existing result is strictly
                    // older; equal timestamps keep the existing entry.
                    var value = DateTime.Compare(existingTagResult.ScanTimestamp, tag.ScanTimestamp);
                    if (value < 0)
                    {
                        // new result is more recent, keep it
                        currentScanCycleSummary.ScannedTagsList.Remove(existingTagResult);
                        currentScanCycleSummary.ScannedTagsList.Add(tag);
                    }
                }
                else
                {
                    // TAG doesnt exists in the summay result, lets add it
                    currentScanCycleSummary.ScannedTagsList.Add(tag);
                }
            }
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Logs warnings for disabled scanners, asks the scheduler for the next cycle, and starts
        /// the buffer backlog cleanup without waiting for it.
        /// </summary>
        void StatusCheck()
        {
            CheckGeoLocationScannerStatus();
            CheckBLEScannerStatus();
            ScheduleBackgroundScanCycles();
            StorageManager.Current.CleanupNetworkBufferBacklog().ContinueWith(task =>
            {
            });
        }

        void CheckGeoLocationScannerStatus()
        {
            // A missing geolocation scanner is treated the same as a disabled one.
            if (!(IoCContainer.RegisteredGeoLocationScanner?.IsGeoLocationEnabled() ?? false))
            {
                Logger.Warn("GeoLocation not enabled");
            }
        }

        void CheckBLEScannerStatus()
        {
            if (!BLEScanner.Current.IsBluetoothEnabled())
            {
                Logger.Warn("Bluetooth not enabled");
            }
        }

        /// <summary>
        /// Schedules the background scan cycles based on the current configuration.
        /// </summary>
        void ScheduleBackgroundScanCycles()
        {
            // With no scheduler registered nothing is scheduled, and only external pokes start
            // cycles.
            if (IoCContainer.RegisteredScanCycleScheduler != null)
            {
                IoCContainer.RegisteredScanCycleScheduler.ScheduleNextScanCycle();
            }
        }

        /// <summary>
        /// Checks and starts scan cycle.
        /// </summary>
        /// <param name="pokeType">Poke type.</param>
        void CheckAndStartScanCycle(PokeType pokeType)
        {
            // Seconds elapsed since the last non-forced cycle, checked against the cycle length
            // minus the threshold. Example: cycle 300, last 1000, now 1250 gives 250 < 290, too
            // early; now 1295 gives 295, due. A negative difference, when the clock is behind the
            // stored value, counts as due.
            var currentTimestampSeconds = DateTimeUtility.GetCurrentUTCTimeStampSeconds();
            var timeSinceLastScanCycle = currentTimestampSeconds - LastScanCycleTimestampSeconds;
            var isTooELarlier = timeSinceLastScanCycle >= 0 && timeSinceLastScanCycle < CurrentConfiguration.ScanCycleTimeSeconds - ThresholdForScanDurationInSeconds;

            // A cycle still running when the next one is due is treated as stuck. Its data is
            // processed without being awaited, and it is closed with a FORCETERMINATED note
            // holding the elapsed seconds, before a new cycle starts. Its task, when it resumes,
            // leaves the new cycle's scans and summary alone.
            if (IsScanCycleRunning)
            {
                // This test comes before the Force bypass, so even a Force poke is skipped while a
                // cycle that is not yet overdue is running.
                if (!isTooELarlier)
                {
                    ProcessScanCycleData();
                    ScanCycleCompleted(" | FORCETERMINATED[" + timeSinceLastScanCycle.ToString() + "] ");
                }
                else
                {
                    Logger.Info("Skip scanning, scan cycle already running");
                    return;
                }
            }

            // bypass the too early check for "Force" poke.
            if (pokeType != PokeType.Force)
            {
                if (isTooELarlier)
                {
                    Logger.Info("Skip scanning, not enough time has elasped since last cycle [ " + timeSinceLastScanCycle.ToString() + " < " + CurrentConfiguration.ScanCycleTimeSeconds.ToString() + " ]");
                    return;
                }
                else
                {
                    // Stored before the cycle starts, so later pokes see the new time even if the
                    // cycle fails or is skipped.
                    LastScanCycleTimestampSeconds = currentTimestampSeconds;
                }
            }

            // Start a new Scan cycle.
            scanCycleTask = StartScanCycle(currentTimestampSeconds, pokeType);
        }

        /// <summary>
        /// Runs one cycle: start the location request and BLE scan, wait for both with timeouts,
        /// process and store the data, clean up the location scanner, then upload or delete buffers
        /// per the toggle. Errors are logged and the cycle still completes if it still owns the
        /// summary.
        /// </summary>
        async Task StartScanCycle(long timestampSeconds, PokeType pokeType = PokeType.Normal)
        {
            try
            {
                // Leaves before a summary is created, so no scan log line or handler call is made
                // for this cycle.
                if (!Utility.AreBaseURLsAvailable())
                {
                    Logger.Error("Base URLs unavailable");
                    return;
                }

                // check if background scanning is disabled via simulator toggle
                if (Utility.LocalBasToggleStatus == BasToggleStatus.OFF)
                {
                    // skip scanning
                }
                else
                {
                    // The cycle's start time becomes its ScanCycleId. A forced cycle leaves the
                    // stored timestamp as it was, so it still gets an id of its own and its buffers
                    // do not replace those of the previous cycle.
                    InitializeScanCycle(timestampSeconds, pokeType);
                    Logger.Trace("ScanCycleStarted : " + currentScanCycleSummary?.ScanCycleId);

                    // Start geolocation scanning
                    if (ConfigurationManager.GetCurrentConfiguration().LocationScanConfiguration.LocationScanEnabled)
                    {
                        // Results come back on this manager's location handler methods, tagged
                        // with this cycle's id.
                        IoCContainer.RegisteredGeoLocationScanner?.RequestLocationUpdate(currentScanCycleSummary.ScanCycleId, this);
                        // The location wait ends at the configured timeout; with location scanning
                        // disabled a 100 ms delay lets the wait move on almost at once.
                        locationTask = Task.Delay(ConfigurationManager.GetCurrentConfiguration().LocationScanConfiguration.TimeoutMilliseconds);
                    }
                    else
                    {
                        locationTask = Task.Delay(100);
                    }

                    // first attempt BLE scanning.
                    if (ConfigurationManager.GetCurrentConfiguration().BLEScanConfiguration.BLEScanEnabled)
                    {
                        var bleScanTask = BLEScanner.Current.RestartBLEScanAsync(currentScanCycleSummary.ScanCycleId, ConfigurationManager.GetCurrentConfiguration().BLEScanConfiguration, this);
                        // The BLE wait is capped at the scan duration plus 30 seconds: a 10000 ms
                        // scan gives up after 40000 ms.
                        var delayTask = Task.Delay(ConfigurationManager.GetCurrentConfiguration().BLEScanConfiguration.ScanDurationMilliseconds + (30 * Constants.MillisecondsPerSecond));

                        // Proceeds once BLE has finished or timed out, and once the location
                        // timeout has passed or the poll loop has seen a location or a cleared
                        // summary.
                        await Task.WhenAll(Task.WhenAny(bleScanTask, delayTask), Task.WhenAny(locationTask, CheckLocationAvailabilityAsync()));

                        // A faulted or canceled BLE scan is only logged; the cycle still processes
                        // what it has.
                        if (bleScanTask.IsFaulted)
                        {
                            Logger.Error("Scan cycle faulted : " + bleScanTask.Exception?.Message);
                        }
                        else if (bleScanTask.IsCanceled)
                        {
                            Logger.Error("Scan cycle canceled");
                        }

                        // Force-terminated while waiting: the summary, scans and upload are left to
                        // the next cycle.
                        if (currentScanCycleSummary?.ScanCycleId != timestampSeconds)
                        {
                            return;
                        }

                        BLEScanner.Current.StopAndDiscardBLEScan(currentScanCycleSummary.ScanCycleId);
                        // Data is processed and stored only on this BLE-enabled path; with BLE
                        // scanning disabled, a summary is made but only the upload of older
                        // buffers happens.
                        await ProcessScanCycleData();
                    }
                }

                // Make sure location scanner is stopped
                IoCContainer.RegisteredGeoLocationScanner?.CleanUp();

                // Upload results of the current scan cycle to IoT.
                await UploadScanResultsToIoT();
            }
            catch (Exception ex)
            {
                Logger.Error("Scan Cycle : " + ex.Message);
            }
            // Reached after exceptions too, not after the returns above. Only this cycle's own
            // summary is completed: there is none with the OFF toggle, and after a force-termination
            // the summary is the next cycle's.
            if (currentScanCycleSummary?.ScanCycleId == timestampSeconds)
            {
                ScanCycleCompleted();
            }
        }

        /// <summary>
        /// Cycles stuck in running mode even though it is completed.
        /// </summary>
        async Task CheckLocationAvailabilityAsync()
        {
            // Polls once per second and ends when the summary is cleared, a location arrives, or
            // locationTask ends; since locationTask is a delay, the loop ends at most about a
            // second after the location timeout.
            while (true)
            {
                await Task.Delay(1000);
                if (currentScanCycleSummary == null)
                {
                    break;
                }

                if (currentScanCycleSummary.Location != null)
                {
                    break;
                }

                // in case the handler is completed or faulted
                if (locationTask != null && (locationTask.IsFaulted || locationTask.IsCanceled || locationTask.IsCompleted))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Appends device state notes in a fixed order (idle, the extra text, power save, location
        /// availability), writes the CSV line, calls the app handler, then clears the summary. With
        /// no summary it does nothing, not even log a line.
        /// </summary>
        void ScanCycleCompleted(string additionalInfo = "")
        {
            if (currentScanCycleSummary == null)
                return;
            currentScanCycleSummary.AdditionalInfo += IoCContainer.RegisteredDevceUtility.IsDeviceIdle() ? " | DeviceIdle TRUE " : " | DeviceIdle FALSE ";

            if (!string.IsNullOrWhiteSpace(additionalInfo))
            {
                currentScanCycleSummary.AdditionalInfo += additionalInfo;
            }

            currentScanCycleSummary.AdditionalInfo += IoCContainer.RegisteredDevceUtility.IsDeviceInPowerSaveMode() ? " | PowerSave TRUE " : " | PowerSave FALSE ";
            currentScanCycleSummary.AdditionalInfo += IoCContainer.RegisteredGeoLocationScanner.IsLocationAvailable() ? " | IsLocatonAvailable TRUE " : " | IsLocatonAvailable FALSE ";
            LogScanDataToFile(currentScanCycleSummary);

            if (ScanCycleCompletionHandler != null)
            {
                ScanCycleCompletionHandler(currentScanCycleSummary);
            }

            ClearCurrentScanCycleDetails();
        }

        /// <summary>
        /// Fills battery and connection fields, adds a last known location, and stores buffers only
        /// when there are tags and a valid location; any exception is only traced, so callers
        /// always continue.
        /// </summary>
        async Task ProcessScanCycleData()
        {
            try
            {
                if (currentScanCycleSummary != null)
                {
                    Logger.Trace("ProcessScanCycleData : " + currentScanCycleSummary?.ScanCycleId);
                    // Read at processing time, not at cycle start, so these values reflect the
                    // device when the scans ended.
                    currentScanCycleSummary.DeviceBatteryPercentage = Utility.GetBatteryPercentage();
                    currentScanCycleSummary.ConnectionTypeString = Utility.ConnectionTypeString();
                    Logger.Trace("Tag count : " + currentScanCycleSummary.ScannedTagsList.Count);

                    // Attempt to get a fresher location if available...
                    IoCContainer.RegisteredGeoLocationScanner.EnrichWithLastKnownLocation(currentScanCycleSummary);

                    // Store to local DB ONLY if there is aleast 1 tag scanned and a valid location
                    if (currentScanCycleSummary.ScannedTagsList.Count > 0 && currentScanCycleSummary.Location != null && currentScanCycleSummary.Location.IsValidLocation)
                    {
                        await StoreScanCycleResults();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Trace("ProcessScanCycleData : " + ex.Message);
            }
        }

        /// <summary>
        /// One buffer object is reused for every payload and mutated between stores; each store
        /// gets the next ScanCycleId, so cycle 1000 with three payloads is stored under 1000, 1001
        /// and 1002.
        /// </summary>
        async Task StoreScanCycleResults()
        {
            // Generate the IoT network buffer for the current scan cycle.
            var buffer = new IoTNetworkBuffer
            {
                ScanCycleId = currentScanCycleSummary.ScanCycleId,
                ScanStartTimestampTicks = currentScanCycleSummary.ScanStartTimestamp.Ticks
            };

            // Note - this method can generate multiple payloads based on IoTConnectionTag.payloadMaxTagCount
            var payloads = IoTPayloadGenerator.GeneratePayloads(currentScanCycleSummary);

            // A null payload list stores nothing and logs nothing.
            if (payloads != null)
            {
                Logger.Info("Payloads generated for cycle " + currentScanCycleSummary.ScanCycleId + " : " + payloads.Count);
                foreach (var payload in payloads)
                {
                    buffer.IoTPayloadJsonString = payload;

                    await StorageManager.Current.StoreNetworkBuffer(buffer);

                    // Increment scanCycleId by 1 second for storing next buffer.
                    // NOTE : This is a hack to get around primary key constraint in SQLition
                    buffer.ScanCycleId = buffer.ScanCycleId + 1;
                }
            }
        }

        /// <summary>
        /// Holds the Wi-Fi lock around the toggle fetch and the upload; the fetched status is saved
        /// to LocalBasToggleStatus, which the next cycle checks before scanning.
        /// </summary>
        async Task UploadScanResultsToIoT()
        {
            IoCContainer.RegisteredDevceUtility?.AcquireWiFiLock();
            // First update BaS toggle status
            var status = await ConfigurationNetworkService.Instance.FetchBaSToggleStatusAsync();
            Logger.Info("BaS Toggle Status : " + status.ToString());
            Utility.LocalBasToggleStatus = status;

            // Based on Toggle state, decide if we need to upload or not...
            switch (status)
            {
                // An unknown status leaves every stored buffer in place for a later cycle.
                case BasToggleStatus.UNKNOWN:
                    {
                        "Nothing".ToString();
                        // Do Nothing
                    }
                    break;

                // OFF deletes all stored buffers, including those of earlier cycles.
                case BasToggleStatus.OFF:
                    {
                        // Delete all existing buffers...
                        await StorageManager.Current.DeleteAllNetworkBuffers();
                    }
                    break;

                case BasToggleStatus.ON:
                    {
                        // Id 0 is passed when no summary exists, as in a cycle skipped by the OFF
                        // toggle.
                        await IOTCommunicator.Instance.InitiateIoTUpload(currentScanCycleSummary == null ? 0 : currentScanCycleSummary.ScanCycleId);
                    }
                    break;
            }
            IoCContainer.RegisteredDevceUtility?.ReleaseWiFiLock();
        }

        void ClearCurrentScanCycleDetails()
        {
            if (currentScanCycleSummary != null)
            {
                currentScanCycleSummary = null;
            }
        }

        /// <summary>
        /// A negative timestamp returns at once and leaves any previous summary in place. Otherwise
        /// the old summary is dropped and a new one starts with the local start time, the cycle id,
        /// the current configuration and the poke type, to which later notes are appended.
        /// </summary>
        void InitializeScanCycle(long timestampSeconds, PokeType pokeType = PokeType.Normal)
        {
            if (timestampSeconds < 0)
            {
                return;
            }

            ClearCurrentScanCycleDetails();
            currentScanCycleSummary = new ScanCycleSummary(DateTime.Now)
            {
                ScanCycleId = timestampSeconds,
                ScanConfiguration = CurrentConfiguration,
                AdditionalInfo = pokeType.ToString()
            };
        }

        /// <summary>
        /// Writes the CSV header and one value line for the cycle under the "ScanSummary" name, if
        /// a file logger is registered.
        /// </summary>
        void LogScanDataToFile(ScanCycleSummary scanCycleSummary)
        {
            var logLines = GetScanCycleSummaryString(scanCycleSummary);
            IoCContainer.RegisteredFileLogger?.WriteToFile("ScanSummary", logLines.Item1, logLines.Item2);
        }

        /// <summary>
        /// The header is returned even on error; if building the line throws, the line returned is
        /// what was assigned before the failing statement.
        /// </summary>
        Tuple<string, string> GetScanCycleSummaryString(ScanCycleSummary scanCycleSummary)
        {
            var retString = string.Empty;
            var retHeaderString = string.Empty;
            retHeaderString = ScanLogHeaderCSVString;
            try
            {
                if (scanCycleSummary != null)
                {
                    // The configuration captured at cycle start is used for the profile id,
                    // falling back to the current one when the summary has none.
                    retString = retString + DateTimeUtility.GetStandardTimeStampString(scanCycleSummary.ScanStartTimestamp) + "," + scanCycleSummary.ScanCycleId.ToString() + "," + (scanCycleSummary.ScanConfiguration == null ? ConfigurationManager.GetCurrentConfiguration().ConfigurationProfileId : scanCycleSummary.ScanConfiguration.ConfigurationProfileId) + "," + scanCycleSummary.ScannedTagsList?.Count + ","
                                                         + scanCycleSummary.DeviceBatteryPercentage + ",";

                    if (scanCycleSummary.Location == null)
                    {
                        retString = retString + "NA,0,NA,NA,NA,0,0,";
                    }
                    else
                    {
                        // LocAge is the location's UTC time in whole seconds counted from
                        // DateTime.MinValue, minus ScanCycleId.
                        var ticks = (scanCycleSummary.Location.ScanTimestamp.ToUniversalTime() - DateTime.MinValue).Ticks / TimeSpan.TicksPerSecond;
                        var age = ticks - scanCycleSummary.ScanCycleId;
                        // Commas in numbers are replaced with dots so that cultures with a decimal
                        // comma do not add CSV columns.
                        retString = retString + scanCycleSummary.Location.Provider + "," + scanCycleSummary.Location.Accuracy.ToString().Replace(",", ".") + "," + scanCycleSummary.Location.Longitude.ToString().Replace(",", ".") + "," + scanCycleSummary.Location.Latitude.ToString().Replace(",", ".") + "," + DateTimeUtility.GetStandardTimeStampString(scanCycleSummary.Location.ScanTimestamp) + "," + age + "," + scanCycleSummary.Location.LocationResponseLatency.ToString().Replace(",", ".") + ",";
                    }
                    retString = retString + BLEScanner.Current.IsBluetoothEnabled() + "," + (IoCContainer.RegisteredGeoLocationScanner?.IsGeoLocationEnabled() ?? false) + "," + Utility.IsLocationPermissionGranted() + "," + scanCycleSummary.ConnectionTypeString + "," + Utility.LocalBasToggleStatus + "," + scanCycleSummary.ErrorMessage + ",";
                    retString += scanCycleSummary.AdditionalInfo;
                }
                else
                {
                    // With no summary, the line uses cycle id 0, tag count 0, the battery level
                    // read now, the location placeholders and a fixed error text, and leaves
                    // AdditionalInfo empty.
                    retString = retString + DateTimeUtility.GetCurrentStandardUTCTimeStampString() + ",0," + ConfigurationManager.GetCurrentConfiguration().ConfigurationProfileId + ",0," + Utility.GetBatteryPercentage() + ",";
                    retString += "NA,0,NA,NA,NA,0,0,";
                    retString = retString + BLEScanner.Current.IsBluetoothEnabled() + "," + (IoCContainer.RegisteredGeoLocationScanner?.IsGeoLocationEnabled() ?? false) + "," + Utility.IsLocationPermissionGranted() + "," + Utility.ConnectionTypeString() + "," + Utility.LocalBasToggleStatus + ",Error : ScanCycleSummary null,";
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Error creating scan cycle summary string : " + ex.Message);
            }

            return new Tuple<string, string>(retHeaderString, retString);
        }

        #endregion
    }

    /// <summary>
    /// Keeps the scan configuration in a static cache backed by JSON in app settings.
    /// </summary>
    public static class ConfigurationManager
    {
        const string ConfigurationKey = "ScanConfiguration";
        static BackgroundScannerConfiguration currentConfiguration;

        public static BackgroundScannerConfiguration GetCurrentConfiguration()
        {
            if (currentConfiguration != null)
            {
                return currentConfiguration;
            }

            var jsonString = CrossSettings.Current.GetValueOrDefault(ConfigurationKey, string.Empty);
            if (string.IsNullOrEmpty(jsonString))
            {
                // When nothing is stored, a new default is returned on each call and not cached,
                // so a later SetCurrentConfiguration still takes effect.
                return new BackgroundScannerConfiguration();
            }
            // Deserialized once and then served from the cache; if deserialization yields null,
            // the next call reads the settings again.
            currentConfiguration = JsonConvert.DeserializeObject<BackgroundScannerConfiguration>(jsonString);

            return currentConfiguration;
        }

        public static void SetCurrentConfiguration(BackgroundScannerConfiguration configuration)
        {
            if (configuration == null)
            {
                return;
            }

            // The caller's object itself is cached, so later changes to it are seen by readers but
            // are not persisted without another call.
            currentConfiguration = configuration;
            var jsonString = currentConfiguration.ToJsonString();
            CrossSettings.Current.AddOrUpdateValue(ConfigurationKey, jsonString);
            Logger.Trace("SetCurrentConfiguration: " + jsonString);
        }
    }
}
