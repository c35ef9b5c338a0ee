/*
 * Runs a persisted periodic JobScheduler job that, on each run, re-registers the background
 * scanner's services and pokes the scanner. ScheduleWatchdogService schedules the job only on
 * Lollipop or later. It does so only when no job with this id and the configured period is already
 * pending.
 */
using System;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.OS;
using System.Linq;

namespace Plugin.ActiveTracking
{
    [Service(Exported = true, Permission="android.permission.BIND_JOB_SERVICE")]
    public class Watchdog : JobService
    {
        /// <summary>
        /// Fixed id, used both to schedule the job and to find it among pending jobs.
        /// </summary>
        private const int JobId = 11335;
        private JobParameters JobParameter { get; set; }

        public static void ScheduleWatchdogService()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                return;
            }

            if (IsJobAlreadyScheduled(ConfigurationManager.GetCurrentConfiguration().WatchDogPeriodMilliseconds))
            {
                Logger.Info("Watchdog job already scheduled.");
                return;
            }

            // CancelAll removes every job this app has scheduled, not just the watchdog, before
            // the new one is added.
            CancelAllJobs();

            var ownerService = new ComponentName(global::Android.App.Application.Context, Java.Lang.Class.FromType(typeof(Watchdog)));

            var builder = new JobInfo.Builder(JobId, ownerService);
            builder.SetPersisted(true);

            builder.SetPeriodic(ConfigurationManager.GetCurrentConfiguration().WatchDogPeriodMilliseconds);
            var jobScheduler = (JobScheduler)global::Android.App.Application.Context.GetSystemService("jobscheduler");

            jobScheduler.Schedule(builder.Build());

            global::Android.Util.Log.Info("AT_WATCHDOG", "Job Scheduled");
        }

        /// <summary>
        /// Does its work synchronously and returns false, telling the scheduler this run is already
        /// finished.
        /// </summary>
        public override bool OnStartJob(JobParameters @params)
        {
            global::Android.Util.Log.Info("AT_WATCHDOG", "OnStartJob");
            JobParameter = @params;
            Diagnose();
            return false;
        }

        /// <summary>
        /// Returning false asks the scheduler not to reschedule a stopped run; the periodic
        /// schedule itself continues.
        /// </summary>
        public override bool OnStopJob(JobParameters @params)
        {
            global::Android.Util.Log.Info("AT_WATCHDOG", "OnStopJob");
            return false;
        }

        private static void CancelAllJobs()
        {
            var jobScheduler = (JobScheduler)global::Android.App.Application.Context.GetSystemService("jobscheduler");
            jobScheduler.CancelAll();
        }

        /// <summary>
        /// Returns false, so the caller reschedules, when the pending job with this id has a
        /// different period or the lookup throws. A job pending at 900000 ms with the same
        /// configured value is kept, while a configured 1800000 ms replaces it.
        /// </summary>
        private static bool IsJobAlreadyScheduled(long intervalInMillis)
        {
            try
            {
                var jobScheduler = (JobScheduler)global::Android.App.Application.Context.GetSystemService("jobscheduler");
                var jobInfo = jobScheduler.AllPendingJobs.FirstOrDefault(i => i.Id == JobId);
                if (jobInfo != null)
                {
                    if (jobInfo.IntervalMillis == intervalInMillis)
                    {
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("Watchdog.IsJobAlreadyScheduled : " + ex.Message);
            }
            return false;
        }

        private void Diagnose()
        {
            global::Android.Util.Log.Info("AT_WATCHDOG", "Before Diagnose");
            BackgroundScanner.RegisterRequiredServices();
            // Poke background scanne to know he is alive
            CrossBackgroundScanner.Current.WatchdogPoke();
            global::Android.Util.Log.Info("AT_WATCHDOG", "After Diagnose");
        }
    }
}
