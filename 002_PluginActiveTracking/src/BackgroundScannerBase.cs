/*
 * Public facade for background scanning: each call either stores settings in the static Utility or
 * forwards to the BackgroundTaskManager, StorageManager or registered file logger.
 * StartBackgroundScanning has to run before uploads begin, because IOTCommunicator reads
 * Utility.AppId when it is first created to choose its network adapter.
 */
using System;
using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    public abstract class BackgroundScannerBase : IBackgroundScanner
    {
        public bool EnableConfigurationPullFromServer
        {
            get
            {
                return Utility.EnableConfigurationPullFromServer;
            }
            set
            {
                Utility.EnableConfigurationPullFromServer = value;
            }
        }

        public void SetBackgroundScanConfiguration(BackgroundScannerConfiguration configuration, ScanCycleSummary.ScanCycleCompletionEventHandler scanCycleCompletionHandler = null)
        {
            BackgroundTaskManager.Current.SetBackgroundScanConfiguration(configuration, scanCycleCompletionHandler);
        }

        public void Poke(PokeType pokeType)
        {
            BackgroundTaskManager.Current.Poke(pokeType);
        }

        /// <summary>
        /// Pokes the task manager with Watchdog when no cycle has been recorded (-1) or the last
        /// cycle is older than WatchdogPeriodSeconds. Example: period 900, last cycle 1000, now
        /// 1950 gives a gap of 950 &gt; 900, so HIT. Either outcome is appended as a row to
        /// WatchdogLog.
        /// </summary>
        public void WatchdogPoke()
        {
            var currentTimestampSeconds = DateTimeUtility.GetCurrentUTCTimeStampSeconds();
            var lastScanCycleTimestampSeconds = BackgroundTaskManager.Current.LastScanCycleTimestampSeconds;
            if (lastScanCycleTimestampSeconds == -1 || currentTimestampSeconds - lastScanCycleTimestampSeconds > ConfigurationManager.GetCurrentConfiguration().WatchdogPeriodSeconds)
            {
                Logger.Info("WATCHDOG -> HIT");
                IoCContainer.RegisteredFileLogger?.WriteToFile("WatchdogLog", "WatchgogStatus,WatchdogHitTime", "HIT," + DateTime.Now.ToString("s"));
                BackgroundTaskManager.Current.Poke(PokeType.Watchdog);
            }
            else
            {
                Logger.Info("WATCHDOG -> SKIP");
                IoCContainer.RegisteredFileLogger?.WriteToFile("WatchdogLog", "WatchgogStatus,WatchdogHitTime", "SKIP," + DateTime.Now.ToString("s"));
            }
        }

        /// <summary>
        /// Sets the flag, URLs and AppId before the Normal poke, so the cycle that poke triggers
        /// sees them.
        /// </summary>
        public virtual void StartBackgroundScanning(string cirrusBaseURL, string iotBaseURL, string appId)
        {
            Utility.BackgroundServiceEnabled = true;
            Utility.CirrusBaseURL = cirrusBaseURL;
            Utility.IoTBaseURL = iotBaseURL;
            Utility.AppId = appId;
            BackgroundTaskManager.Current.Poke(PokeType.Normal);
        }

        /// <summary>
        /// Only clears the flag; work that is already running is not cancelled here.
        /// </summary>
        public virtual void StopBackgroundScanning()
        {
            Utility.BackgroundServiceEnabled = false;
        }

        public async Task DeleteAllNetworkBuffers()
        {
            await StorageManager.Current.DeleteAllNetworkBuffers();
        }
        
        public void DeleteAllLogFiles()
        {
            IoCContainer.RegisteredFileLogger?.DeleteLogFiles();
        }
    }
}
