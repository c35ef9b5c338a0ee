namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Android scan cycle scheduling: the periodic watchdog job pokes the scanner, so the next cycle is
    /// scheduled by keeping that job in place.
    /// </summary>
    public class ScanCycleScheduler : IScanCycleScheduler
    {
        static ScanCycleScheduler instance = null;

        private ScanCycleScheduler()
        {
        }

        public static ScanCycleScheduler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ScanCycleScheduler();
                }
                return instance;
            }
        }

        public void ScheduleNextScanCycle()
        {
            Watchdog.ScheduleWatchdogService();
        }
    }
}
