/*
 * Runs background sync jobs, created by reflection from fixed lists of job types, and returns 1
 * whether a job ran, was skipped or failed. There are four entry points: a single named job, a
 * full delta pass, a recurring continuous pass, and a pass chosen by the screen the user is on.
 * Each of the last three turns its list into fresh job instances that share one session ID, then
 * runs them one after another through ExecuteDeltaJob. A static flag marks a full delta pass in
 * progress, and the continuous and module passes return at once while it is set. Exceptions from
 * jobs are swallowed at every level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;
using System.Runtime.CompilerServices;
using System.Dynamic;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTJobManagerService : IOTJobManagerService
    {
        /// <summary>
        /// Job currently running through ExecuteDeltaJob. It lets a second request for a job with
        /// the same name return at once instead of running twice.
        /// </summary>
        OTJob DeltaJob;
        /// <summary>
        /// Job currently running through ExecuteJob. It is tracked apart from DeltaJob, so the same
        /// job type can run through both paths at once.
        /// </summary>
        private OTJob mJob;

        /// <summary>
        /// Static, so it is shared by every instance. It is true while ExecuteAllDeltaJobs runs,
        /// and the continuous and module-based runners check it to stand aside.
        /// </summary>
        private static bool IsDeltaExecutionInProgress
        {
            get;
            set;
        }

        /// <summary>
        /// Per-instance guard that keeps two continuous passes from overlapping.
        /// </summary>
        private bool ExecuteContinuousRunningJobs_inProgress;

        public async System.Threading.Tasks.Task<int> ExecuteJob(Type jobType, object AdditionalObject = null)
        {
            bool started = false;
            try
            {
                // Duplicates are detected by type name, so a request for a job type that is
                // already running returns without creating a new instance.
                if (mJob != null && mJob.GetName() == jobType.Name)
                    return 1;

                // Set only after the guard, so the finally block clears mJob only when this call
                // claimed it and not when it returned early because of another call's job.
                started = true;
                mJob = (OTJob)Activator.CreateInstance(jobType);

                // The extra argument is cast to string. A non-string value throws
                // InvalidCastException, which the catch swallows, so the job never runs.
                if(mJob is PagedAssetsAtLocationJob && AdditionalObject != null)
                {
                    (mJob as PagedAssetsAtLocationJob)._LocationId = (string)AdditionalObject;
                }

                await mJob.DoJob();
            }
            catch (Exception) { }
            finally
            {
                if (started)
                    mJob = null;
            }

            return 1;
        }

        public async System.Threading.Tasks.Task<int> ExecuteDeltaJob(OTJob job)
        {
            bool started = false;
            try
            {
                // Jobs already flagged as interrupted are skipped without claiming the DeltaJob
                // slot.
                if (job.IsInterrupted)
                    return 1;

                if (DeltaJob != null && DeltaJob.GetName() == job.GetName())
                    return 1;
                // Same pattern as ExecuteJob: only the call that took the slot releases it in
                // finally.
                started = true;
                DeltaJob = job;
                await DeltaJob.DoJob();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (started)
                    DeltaJob = null;
            }

            return 1;
        }

        public async System.Threading.Tasks.Task<int> ExecuteAllDeltaJobs()
        {
            if (IsDeltaExecutionInProgress)
                return 1;
            // The flag is raised before the try, and the finally lowers it even when building or
            // running the jobs throws.
            IsDeltaExecutionInProgress = true;
            try
            {
                IEnumerable<Type> DeltaTypes = GetAllDeltaTypesImplementingInterface();
                IEnumerable<OTJob> DeltaJobs = TypeToJob(DeltaTypes);
                if (DeltaJobs != null && DeltaJobs.Count() > 0)
                {
                    foreach (OTJob job in DeltaJobs)
                    {
                        // Each job has its own try, so one failing job does not stop the rest of
                        // the pass.
                        try
                        {
                            if (!job.IsInterrupted)
                                await ExecuteDeltaJob(job);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsDeltaExecutionInProgress = false;
            }

            return 1;
        }

        public async System.Threading.Tasks.Task<int> ExecuteContinuousRunningJobs()
        {
            // Skips the pass when a full delta pass is running or an earlier continuous pass has
            // not finished.
            if (IsDeltaExecutionInProgress || ExecuteContinuousRunningJobs_inProgress)
                return 1;
            ExecuteContinuousRunningJobs_inProgress = true;
            try
            {
                IEnumerable<Type> DeltaTypes = GetContinuousRunningJobs();
                IEnumerable<OTJob> DeltaJobs = TypeToJob(DeltaTypes);
                if (DeltaJobs != null && DeltaJobs.Count() > 0)
                {
                    foreach (OTJob job in DeltaJobs)
                    {
                        try
                        {
                            if (!job.IsInterrupted)
                                await ExecuteDeltaJob(job);
                        }
                        catch(Exception)
                        {
                        }
                    }
                }
            }
            catch(Exception)
            {
            }

            // Reached even after an exception, because both catch blocks swallow everything, so
            // the guard is always cleared.
            ExecuteContinuousRunningJobs_inProgress = false;

            return 1;
        }

        /// <summary>
        /// The queue and ModuleName are shared by every ExecuteModuleBasedJob call on this
        /// instance.
        /// </summary>
        private ThreadSafeQueue<OTJob> JobQueue = new ThreadSafeQueue<OTJob>();
        private string ModuleName = string.Empty;

        /// <summary>
        /// For example, AddAsset maps to 8 job types that are queued and run in order. A second
        /// AddAsset call during that run returns at once. A ViewAssets call during the run clears
        /// the pending AddAsset jobs, queues its own 7, and any loop still draining the queue also
        /// takes jobs from that same queue.
        /// </summary>
        public async System.Threading.Tasks.Task<int> ExecuteModuleBasedJob(ModuleFlow M)
        {
            if (IsDeltaExecutionInProgress)
                return 1;

            IEnumerable<Type> DeltaTypes = null;

            if (M.Equals(ModuleFlow.AddAsset))
            {
                DeltaTypes = GetAddAssetJobs();
            }
            else if (M.Equals(ModuleFlow.TransferAssets))
                DeltaTypes = GetTransferAssetsJobs();
            else if (M.Equals(ModuleFlow.FieldRequest))
                DeltaTypes = GetFieldRequestJobs();
            else if (M.Equals(ModuleFlow.ConfirmDelivery))
                DeltaTypes = GetConfirmDeliveryAssetsJobs();
            else if (M.Equals(ModuleFlow.CheckInventory))
                DeltaTypes = GetCheckInventoryAssetsJobs();
            else if (M.Equals(ModuleFlow.ViewAssets))
                DeltaTypes = GetViewAssetsJobs();
            else if (M.Equals(ModuleFlow.Identify))
                DeltaTypes = GetIdentifyAssetsJobs();
            else if(M.Equals(ModuleFlow.Settings))
                DeltaTypes = GetSettingsJobs();
            else if (M.Equals(ModuleFlow.Location))
                DeltaTypes = GetLocationJob();
            else if (M.Equals(ModuleFlow.AssetsAtLocation))
                DeltaTypes = GetAssetsAtLocationJob();

            // A ModuleFlow value with no branch above leaves DeltaTypes null, and nothing runs.
            if (DeltaTypes == null)
                return 1;

            IEnumerable<OTJob> DeltaJobs = TypeToJob(DeltaTypes);

            // The same module is already being processed, so this request is dropped.
            if (ModuleName != null && ModuleName.Equals(M.ToString()))
                return 1;

            if (ModuleName != null && !ModuleName.Equals(M.ToString()))
            {
                try
                {
                    // Switching to another module throws away jobs still queued for the previous
                    // one.
                    JobQueue.Clear();
                    ModuleName = M.ToString();
                    foreach (var job in DeltaJobs)
                    {
                        JobQueue.Enqueue(job);
                    }

                    while (JobQueue.Count > 0)
                    {
                        OTJob job = JobQueue.Dequeue();
                        if (job != null)
                        {
                            await ExecuteDeltaJob(job);
                        }
                    }
                    // Cleared after the queue empties, so a later request for the same module runs
                    // again.
                    ModuleName = string.Empty;
                }
                catch (Exception)
                {
                }
            }

            return 1;
        }

        private IEnumerable<OTJob> TypeToJob(IEnumerable<Type> types)
        {
            List<OTJob> jobs = new List<OTJob>();

            // The session ID is read once, so every job built in one call carries the same value.
            var JobSessionID = App.BackgroundJobSessionID;

            foreach (Type t in types)
            {
                // Each type needs a public parameterless constructor. Every call builds a new
                // instance, so no job state carries over between passes.
                OTJob newJobInstance = (OTJob)Activator.CreateInstance(t);
                newJobInstance.JobSessionID = JobSessionID;
                jobs.Add(newJobInstance);
            }
            return jobs;
        }

        /// <summary>
        /// Full delta pass of 20 job types, run in this order.
        /// </summary>
        private IEnumerable<Type> GetAllDeltaTypesImplementingInterface()
        {
            return new Type[]{
                    typeof(OTUnsyncedDataJob),
                    typeof(OTNotificationsJob),
                    typeof(OTPlannedMaintenanceJob),
                    typeof(OTAssetCategoryJob),
                    typeof(OTAssetCategoryTypeJob),
                    typeof(OTCurrencyJob),
                    typeof(PagedResponsibleEmployeesJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedAssetGroupsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedTemplatesJob),
                    typeof(PagedStorageLocationsJob),
                    typeof(PagedCommditiesConsumablesJob),
                    typeof(PagedAssetsAtAppLocationJob),
                    typeof(PagedAssetsForResponsibleEmployeeJob),
                    typeof(PagedAssetsForConfirmDelivery),
                    typeof(OTBLETagStatusJob),
                    typeof(PagedAssetServicesJob),
                    typeof(PagedFieldRequestJob),
                    typeof(OTAssetStatusTypeJob),
                };
        }

        /// <summary>
        /// Recurring set. PermissionsJob and MigrationJob appear only here and in no other list.
        /// </summary>
        private IEnumerable<Type> GetContinuousRunningJobs()
        {
            return new Type[]{
                    typeof(OTUnsyncedDataJob),
                    typeof(OTNotificationsJob),
                    typeof(OTPlannedMaintenanceJob),
                    typeof(PagedLocationsJob),
                    typeof(PermissionsJob),
                    typeof(MigrationJob),
                };
        }

        /// <summary>
        /// Each per-module list runs in the order given, and a type shared by several lists is
        /// built as a new instance each time.
        /// </summary>
        private IEnumerable<Type> GetAddAssetJobs()
        {
            return new Type[]{
                    typeof(OTAssetCategoryJob),
                    typeof(OTAssetCategoryTypeJob),
                    typeof(PagedResponsibleEmployeesJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedAssetGroupsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedTemplatesJob),
                    typeof(PagedStorageLocationsJob),
                };
        }

        private IEnumerable<Type> GetTransferAssetsJobs()
        {
            return new Type[]{
                    typeof(OTCurrencyJob),
                    typeof(PagedResponsibleEmployeesJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedCommditiesConsumablesJob),
                    typeof(PagedAssetServicesJob),
                };
        }

        private IEnumerable<Type> GetFieldRequestJobs()
        {
            return new Type[]{
                    typeof(PagedFieldRequestJob),
                    typeof(PagedResponsibleEmployeesJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedAssetGroupsJob),
                    typeof(PagedManufacturersJob),
                };
        }

        private IEnumerable<Type> GetConfirmDeliveryAssetsJobs()
        {
            return new Type[]{
                    typeof(OTCurrencyJob),
                    typeof(OTUnsyncedDataJob),
                    typeof(PagedAssetsForConfirmDelivery),
                    typeof(PagedLocationsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedAssetServicesJob),
                };
        }

        private IEnumerable<Type> GetCheckInventoryAssetsJobs()
        {
            return new Type[]{
                    typeof(PagedLocationsJob),
                    typeof(PagedCommditiesConsumablesJob),
                };
        }

        private IEnumerable<Type> GetViewAssetsJobs()
        {
            return new Type[]{
                    typeof(OTCurrencyJob),
                    typeof(PagedAssetsAtAppLocationJob),
                    typeof(PagedAssetsForResponsibleEmployeeJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedCommditiesConsumablesJob),
                    typeof(PagedAssetServicesJob),
                };
        }

        private IEnumerable<Type> GetIdentifyAssetsJobs()
        {
            return new Type[]{
                    typeof(OTCurrencyJob),
                    typeof(PagedLocationsJob),
                    typeof(PagedManufacturersJob),
                    typeof(PagedAssetServicesJob),
                };
        }

        /// <summary>
        /// Settings and Location resolve to the same single locations job.
        /// </summary>
        private IEnumerable<Type> GetSettingsJobs()
        {
            return new Type[]{
                    typeof(PagedLocationsJob),
                };
        }

        private IEnumerable<Type> GetLocationJob()
        {
            return new Type[]{
                    typeof(PagedLocationsJob),
                };
        }

        private IEnumerable<Type> GetAssetsAtLocationJob()
        {
            return new Type[]{
                    typeof(PagedAssetsAtAppLocationJob),
                };
        }
    }
}
