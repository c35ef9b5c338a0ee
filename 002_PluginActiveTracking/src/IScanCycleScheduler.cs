/*
 * Contract with a single call that schedules the next scan cycle.
 */
namespace Plugin.ActiveTracking
{
    public interface IScanCycleScheduler
    {
        void ScheduleNextScanCycle();
    }
}
