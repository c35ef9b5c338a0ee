/*
 * Wraps the Plugin.BLE adapter in a lazily created singleton that runs one scan cycle at a time,
 * each identified by a cycle id the caller supplies. RestartBLEScanAsync stops any running scan,
 * reports it to its handler as interrupted, then starts a new one. Foreground requests override
 * background ones, and a background request that arrives during a foreground scan is answered at
 * once from the foreground buffer. The adapter's discovery event queues devices, and a single
 * processing task drains the queue, parsing each device into a tag, streaming it to the handler
 * and buffering foreground tags. The adapter's timeout event ends the cycle, gives the handler the
 * buffered foreground tags, and clears the cycle state so the next request starts fresh.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.ActiveTracking
{
    public class BLEScanner : IBLEScanner
    {
        /// <summary>
        /// PublicationOnly mode: if first accesses race, each may run CreateBLEScanner, and the
        /// first result to finish becomes Value for everyone.
        /// </summary>
        private static Lazy<IBLEScanner> bleScanner = new Lazy<IBLEScanner>(CreateBLEScanner, System.Threading.LazyThreadSafetyMode.PublicationOnly);
        /// <summary>
        /// Id of the running cycle, with 0 meaning none; StopAndDiscardBLEScan acts only when its
        /// argument matches this value.
        /// </summary>
        private long currentScanCycleId = 0L;
        /// <summary>
        /// Handler of the running cycle. It is set on start and nulled when the cycle is
        /// interrupted or times out, so those two paths cannot both report completion to it.
        /// </summary>
        private IBLEScanResultHandler bleScanResultHandler = null;
        private BaseBLEScanConfiguration currentScanConfiguration = null;
        /// <summary>
        /// True from a foreground request until the scan times out or StopAndDiscardBLEScan runs;
        /// while it is set, background requests do not start a scan.
        /// </summary>
        private bool isHandlingForegroundBLEScanRequest = false;
        private Task tagProcessorTask = null;
        /// <summary>
        /// Filled by the adapter's discovery event and drained by ProcessDiscoveredTags; a
        /// concurrent queue because the event and the draining task can run on different threads.
        /// </summary>
        private ConcurrentQueue<IDevice> devicesQueue = new ConcurrentQueue<IDevice>();

        #region Singleton Instance
        public static IBLEScanner Current
        {
            get
            {
                var ret = bleScanner.Value;
                // The caller gets a NullReferenceException here rather than receiving a null
                // scanner from the Lazy factory.
                if (ret == null)
                {
                    throw new NullReferenceException();
                }
                return ret;

            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Adapter state, discovery and timeout events are hooked once, when the singleton is
        /// built. If Bluetooth or its adapter is null at that moment, this instance never receives
        /// those events.
        /// </summary>
        private BLEScanner()
        {
            // https://github.com/xabre/xamarin-bluetooth-le/wiki/Configuration

            if (BluetoothLE != null)
            {
                BluetoothLE.StateChanged += BLEStateChanged;
                if (BLEAdapter != null)
                {
                    BLEAdapter.DeviceDiscovered += BLEAdapterDiscoveredDevice;
                    BLEAdapter.ScanTimeoutElapsed += BLEAdapterScanTimeoutElapsed;
                }
            }
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Resolved from CrossBluetoothLE on every access rather than cached.
        /// </summary>
        private IBluetoothLE BluetoothLE
        {
            get
            {
                return CrossBluetoothLE.Current;
            }
        }

        private IAdapter BLEAdapter
        {
            get
            {
                return BluetoothLE.Adapter;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Any state other than On counts as disabled, including transitional states such as
        /// TurningOn.
        /// </summary>
        public bool IsBluetoothEnabled()
        {
            return (BluetoothLE.State == Plugin.BLE.Abstractions.Contracts.BluetoothState.On);
        }

        public async Task RestartBLEScanAsync(long scanCycleId, BaseBLEScanConfiguration bleScanConfiguration, IBLEScanResultHandler bleScanHandler = null)
        {
            // With Bluetooth off, the caller's handler is completed at once with no tags and
            // FAULTED_BLE_OFF, and the scan state is left untouched.
            if (!IsBluetoothEnabled())
            {
                if (bleScanHandler != null)
                {
                    bleScanHandler.BLEScanCycleCompleted(scanCycleId, null, HandlerCompletionStatus.FAULTED_BLE_OFF);
                }
                return;
            }

            // A request type other than these two matches no case, so nothing happens and the
            // handler is not called.
            switch (bleScanConfiguration.ScanRequestType)
            {
                case BLEScanRequestType.BACKGROUND:
                    if (isHandlingForegroundBLEScanRequest)
                    {
                        // Do nothing as foreground requests take precedence over background requests, even ongoing background ones.
                        if (bleScanHandler != null)
                        {
                            // The background caller receives whatever FGScanBuffer.Pop returns
                            // while the foreground scan keeps running.
                            bleScanHandler.BLEScanCycleCompleted(scanCycleId, FGScanBuffer.Instance.Pop(), HandlerCompletionStatus.RETURNED_IMMEDIATELY);
                        }
                    }
                    else
                    {
                        await RestartBLEScan(scanCycleId, bleScanConfiguration, bleScanHandler);
                    }
                    break;
                case BLEScanRequestType.FOREGROUND:
                    // We would always allow a scan state reset for a FG request.
                    isHandlingForegroundBLEScanRequest = true;
                    await RestartBLEScan(scanCycleId, bleScanConfiguration, bleScanHandler);
                    break;
            }
        }

        /// <summary>
        /// Stale ids and idle adapters are ignored. Otherwise the task manager is poked with Force,
        /// the foreground flag is cleared, and the scan is discarded.
        /// </summary>
        public async Task StopAndDiscardBLEScan(long scanCycleId)
        {
            if (currentScanCycleId == scanCycleId && BLEAdapter != null && BLEAdapter.IsScanning)
            {
                BackgroundTaskManager.Current.Poke(PokeType.Force);
                isHandlingForegroundBLEScanRequest = false;
                await DiscardBLEScan();
            }
        }
        #endregion

        #region Private Methods

        private static IBLEScanner CreateBLEScanner()
        {
            return new BLEScanner();
        }

        /// <summary>
        /// Used by both restart and explicit stop. It stops the adapter and completes the current
        /// handler as INTERRUPTED, passing the foreground buffer for foreground scans or null
        /// otherwise, then resets the cycle id to 0. When the adapter is not scanning it does
        /// nothing, so the handler of a scan that already timed out is not called again.
        /// </summary>
        private async Task DiscardBLEScan()
        {
            if (BLEAdapter != null && BLEAdapter.IsScanning)
            {
                Logger.Trace("StopAndDiscardBLEScan");
                await BLEAdapter.StopScanningForDevicesAsync();
                if (bleScanResultHandler != null)
                {
                    bleScanResultHandler.BLEScanCycleCompleted(currentScanCycleId, currentScanConfiguration.ScanRequestType == BLEScanRequestType.FOREGROUND ? FGScanBuffer.Instance.Pop() : null, HandlerCompletionStatus.INTERRUPTED);
                    bleScanResultHandler = null;
                }
                currentScanCycleId = 0L;
            }
        }

        /// <summary>
        /// The discard must finish first, because StartBLEScanAsync does nothing while the adapter
        /// still reports IsScanning.
        /// </summary>
        private async Task RestartBLEScan(long scanCycleId, BaseBLEScanConfiguration bleScanConfiguration, IBLEScanResultHandler bleScanHandler = null)
        {
            // Stop and pass on the last scan results to the previous call back.
            await DiscardBLEScan();
            await StartBLEScanAsync(scanCycleId, bleScanConfiguration, bleScanHandler);
        }

        /// <summary>
        /// Cycle id, handler and configuration are all replaced before scanning starts, so
        /// discovery and timeout events from the new scan see the new values.
        /// </summary>
        private async Task StartBLEScanAsync(long scanCycleId, BaseBLEScanConfiguration bleScanConfiguration, IBLEScanResultHandler bleScanHandler = null)
        {
            if (BLEAdapter != null && BLEAdapter.IsScanning == false)
            {
                currentScanCycleId = scanCycleId;
                bleScanResultHandler = bleScanHandler;
                currentScanConfiguration = bleScanConfiguration;
                Logger.Trace("Starting BLE scan Id : " + currentScanCycleId + " " + currentScanConfiguration?.ToString());
                BLEAdapter.ScanMode = Plugin.BLE.Abstractions.Contracts.ScanMode.LowLatency;
                // This duration bounds the cycle; when it expires the adapter raises
                // ScanTimeoutElapsed, which completes the cycle.
                BLEAdapter.ScanTimeout = currentScanConfiguration.ScanDurationMilliseconds;
                // A non-empty list limits the scan to those service UUIDs; a null or empty list
                // scans for all devices.
                var service_uuid_filter_list = GetServiceUUIDFilterList(currentScanConfiguration);
                if (service_uuid_filter_list != null && service_uuid_filter_list.Count > 0)
                {
                    await BLEAdapter.StartScanningForDevicesAsync(service_uuid_filter_list.ToArray());
                }
                else
                {
                    await BLEAdapter.StartScanningForDevicesAsync();
                }
            }
        }

        /// <summary>
        /// Drains the queue until it is empty and then ends, so the next discovery starts a new
        /// task. ConfigureAwait(false) lets parsing and the handler callbacks continue on a
        /// thread-pool thread rather than the captured context.
        /// </summary>
        private async Task ProcessDiscoveredTags()
        {
            // To ensure that there are multiple records discovered before this task runs so that we aggregate over a set of records.
            await Task.Delay(100).ConfigureAwait(false);
            IDevice device = null;
            try
            {
                while (devicesQueue.Count() > 0)
                {
                    if (devicesQueue.TryDequeue(out device))
                    {
                        Logger.Trace("Discovered Device : " + device.Name + " | Id : " + device.Id.ToString());
                        BLETag tag = null;
                        // Each tag is stamped with local time and parsed with the current
                        // configuration; a device that fails to parse is dropped silently.
                        var success = TagParser.Instance.TryParse(device, DateTime.Now, currentScanConfiguration, out tag);
                        if (success)
                        {
                            if (bleScanResultHandler != null)
                            {
                                bleScanResultHandler.BLETagScanUpdate(currentScanCycleId, tag);
                            }
                            // Cache in buffer in case of force update in same scan cycle
                            if (currentScanConfiguration.ScanRequestType == BLEScanRequestType.FOREGROUND)
                            {
                                // Foreground tags are also kept so that a deferred background
                                // request, an interruption or the timeout can return them through
                                // Pop.
                                FGScanBuffer.Instance.Push(tag);
                            }
                        }
                        tag = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // A single exception ends the whole drain, and any devices still queued wait until
                // the next discovery starts a new task.
                Logger.Error("BLEScanner.ProcessDiscoveredTags : " + ex.Message);
            }
        }

        /// <summary>
        /// Collects service UUIDs from the parsers configured for the current AppId. It returns
        /// null, meaning an unfiltered scan, as soon as one known parser has no UUID, because a
        /// filter would hide that parser's devices; unknown parser names are skipped. Example:
        /// parsers A and B with UUIDs give a two-item list, and adding parser C without a UUID
        /// gives null.
        /// </summary>
        private List<Guid> GetServiceUUIDFilterList(BaseBLEScanConfiguration configuration)
        {
            List<Guid> ret = new List<Guid>();
            var supportedTagType = configuration.SupportedTagTypes.FirstOrDefault(i => i.AppId == Utility.AppId);
            if (supportedTagType != null && supportedTagType.SupportedTagParsers.Length > 0)
            {
                foreach (var name in supportedTagType.SupportedTagParsers)
                {
                    var parser = TagParser.Instance.GetParser(name);
                    if (parser != null)
                    {
                        if (parser.HasServiceUUID)
                        {
                            ret.Add(parser.ServiceUUID);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            return ret;
        }

        #endregion

        #region Event Listeners

        private void BLEStateChanged(object sender, BluetoothStateChangedArgs bleStateChangeEventArgs)
        {
            Logger.Trace("BLE State New : " + bleStateChangeEventArgs.NewState + " | Old : " + bleStateChangeEventArgs.OldState);
        }

        /// <summary>
        /// The device is enqueued first, and a new processor is started only when none exists or
        /// the previous one has completed; otherwise the running task picks the device up.
        /// </summary>
        private void BLEAdapterDiscoveredDevice(object sender, DeviceEventArgs deviceEventArgs)
        {
            devicesQueue.Enqueue(deviceEventArgs.Device);
            if (tagProcessorTask?.IsCompleted ?? true)
            {
                tagProcessorTask = ProcessDiscoveredTags();
            }
        }

        /// <summary>
        /// The adapter reached ScanTimeout, ending the cycle normally. The handler gets NORMAL with
        /// the foreground buffer (null for background scans), then handler, cycle id and foreground
        /// flag are cleared so background requests run again.
        /// </summary>
        private void BLEAdapterScanTimeoutElapsed(object sender, EventArgs eventArgs)
        {
            Logger.Trace("BLEAdapterScanTimeoutElapsed");
            if (bleScanResultHandler != null)
            {
                bleScanResultHandler.BLEScanCycleCompleted(currentScanCycleId, currentScanConfiguration.ScanRequestType == BLEScanRequestType.FOREGROUND ? FGScanBuffer.Instance.Pop() : null, HandlerCompletionStatus.NORMAL);
            }
            currentScanCycleId = -1L;
            bleScanResultHandler = null;
            currentScanCycleId = 0L;
            isHandlingForegroundBLEScanRequest = false;
        }
        #endregion
    }
}
