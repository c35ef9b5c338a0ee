/*
 * Base class for background jobs. The constructor records the current App.BackgroundJobSessionID,
 * and IsInterrupted reports whether that global value has changed since then. ExecuteJob awaits
 * DoJob, which subclasses override with their work. The other virtual getters supply a default
 * name, parameters and request settings that a subclass may replace.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTJob
    {
        public long JobSessionID
        {
            set;
            get;
        }
        public OTJob()
        {
            // This is a snapshot of the session at creation time. For example, a job built while
            // the ID is 3 reports IsInterrupted once the ID becomes 4.
            JobSessionID = App.BackgroundJobSessionID;
        }
        public async Task ExecuteJob()
        {
            await DoJob();
        }
        public virtual object GetParameters()
        {
            return null;
        }
        public virtual string GetName()
        {
            return string.Empty;
        }

        public virtual Task DoJob()
        {
            return null;
        }
        public virtual int GetCustomAPIValue()
        {
            return 500;
        }
        
        public virtual OTConstants.APIRequestPriority GetCustomAPIPriotity()
        {
            return OTConstants.APIRequestPriority.Normal;
        }
        public virtual OTConstants.APIExecutionMode GetCustomAPIExecutionMode()
        {
            return OTConstants.APIExecutionMode.Multiple;
        }
        public virtual string GetCustomDistinctionCriteria()
        {
            return string.Empty;
        }
        public bool IsInterrupted
        {
            get
            {
                return !(JobSessionID == App.BackgroundJobSessionID);
            }
        }
    }
}
