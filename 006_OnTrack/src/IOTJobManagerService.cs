/*
 * Runs background jobs asynchronously, each call yielding an int: one job by Type, all delta jobs,
 * one ModuleFlow's jobs, or the continuous jobs.
 */
using System;
using System.Threading.Tasks;
using OnTrack.Model.BackgroundJobsLayer;

namespace OnTrack
{
	public interface IOTJobManagerService
	{
		Task<int> ExecuteJob(Type jobType, object AdditionalObject = null);

		Task<int> ExecuteAllDeltaJobs();
		Task<int> ExecuteModuleBasedJob(ModuleFlow M);

		Task<int> ExecuteContinuousRunningJobs();
	}
}
