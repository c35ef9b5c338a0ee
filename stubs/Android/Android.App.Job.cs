// Stands in for Mono.Android's Android.App.Job (JobService, JobInfo, JobScheduler).
// Plain stand-in of the phone: the scheduler keeps the jobs scheduled (one per id) and gives them back, and runs each
// as the system does: a periodic job each time its interval has passed, another at once; the job's service is made,
// handed the job on the main thread (OnStartJob), and ends when OnStartJob returns false or it calls JobFinished.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;

namespace Android.App.Job
{
    public abstract class JobService : Service
    {
        public JobService()
        {
        }

        public abstract bool OnStartJob(JobParameters @params);

        public abstract bool OnStopJob(JobParameters @params);

        public void JobFinished(JobParameters @params, bool wantsReschedule)
        {
            OnDestroy();
        }

        public override Android.OS.IBinder OnBind(Intent intent)
        {
            return null;
        }
    }

    public class JobParameters : Java.Lang.Object
    {
        public JobParameters(int jobId)
        {
            JobId = jobId;
        }

        public int JobId { get; private set; }
    }

    public class JobInfo : Java.Lang.Object
    {
        JobInfo()
        {
        }

        public int Id { get; private set; }
        public ComponentName Service { get; private set; }
        public bool IsPersisted { get; private set; }
        public bool IsPeriodic { get; private set; }
        public long IntervalMillis { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly JobInfo job = new JobInfo();

            public Builder(int jobId, ComponentName jobService)
            {
                job.Id = jobId;
                job.Service = jobService;
            }

            public Builder SetPersisted(bool isPersisted)
            {
                job.IsPersisted = isPersisted;
                return this;
            }

            public Builder SetPeriodic(long intervalMillis)
            {
                job.IsPeriodic = true;
                job.IntervalMillis = intervalMillis;
                return this;
            }

            public JobInfo Build()
            {
                return job;
            }
        }
    }

    /// <summary>
    /// Adds this namespace's system services to the stand-in phone (Context.GetSystemService).
    /// </summary>
    static class JobSchedulerServices
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Android.App.AndroidHost.AddServiceFactory(name => name == "jobscheduler" ? new JobScheduler() : null);
        }
    }

    public class JobScheduler : Java.Lang.Object
    {
        public const int ResultSuccess = 1;
        public const int ResultFailure = 0;

        readonly List<JobInfo> jobs = new List<JobInfo>();
        readonly Dictionary<int, Timer> timers = new Dictionary<int, Timer>();

        public IList<JobInfo> AllPendingJobs
        {
            get
            {
                lock (jobs)
                {
                    return jobs.ToList();
                }
            }
        }

        /// <summary>
        /// A job with the same id replaces the one scheduled before.
        /// </summary>
        public int Schedule(JobInfo job)
        {
            lock (jobs)
            {
                Cancel(job.Id);
                jobs.Add(job);
                timers[job.Id] = new Timer(_ => Run(job), null, job.IsPeriodic ? job.IntervalMillis : 0, job.IsPeriodic ? job.IntervalMillis : Timeout.Infinite);
            }
            return ResultSuccess;
        }

        public void Cancel(int jobId)
        {
            lock (jobs)
            {
                jobs.RemoveAll(j => j.Id == jobId);
                Timer timer;
                if (timers.Remove(jobId, out timer))
                {
                    timer.Dispose();
                }
            }
        }

        public void CancelAll()
        {
            lock (jobs)
            {
                jobs.Clear();
                foreach (var timer in timers.Values)
                {
                    timer.Dispose();
                }
                timers.Clear();
            }
        }

        /// <summary>
        /// The job's time has come: the system starts its service and hands it the job; a job that is not periodic is then done.
        /// </summary>
        void Run(JobInfo job)
        {
            if (!job.IsPeriodic)
            {
                Cancel(job.Id);
            }
            try
            {
                var service = (JobService)Activator.CreateInstance(job.Service.Type);
                Android.App.AndroidHost.RunOnUiThread(() =>
                {
                    service.OnCreate();
                    if (!service.OnStartJob(new JobParameters(job.Id)))
                    {
                        service.OnDestroy();
                    }
                });
            }
            catch (Exception e)
            {
                Android.App.AndroidHost.Output("host: job " + job.Id + ": " + e.Message);
            }
        }
    }
}
