/*
 * Runs a paged download in the background. DoJob loads or creates a per-user progress record for
 * the API suffix and entity, and FetchPagedData enqueues one page request. On each successful
 * reply, the ProcessPagedAPIResponse hook handles the result and returns the next index.
 * SaveAPIInfo stores that index and reports whether more pages remain; if they do, FetchPagedData
 * runs again with the reloaded record. Success or failure is announced through
 * PublishJobCompletionMessageWithStatus, which subclasses override along with the suffix, entity
 * id and page length.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using System.Threading.Tasks;

namespace OnTrack.Model.BackgroundJobsLayer
{
    /// <summary>
    /// The defaults here are a blank suffix, an empty entity id and a processing hook that returns
    /// no index, so DoJob does nothing until a subclass supplies at least PagedAPIURLSuffix.
    /// </summary>
    public class PagedAPIJob : OTJob
    {
        public override string GetName()
        {
            return this.GetType().Name;
        }

        public virtual string PagedAPIURLSuffix()
        {
            return string.Empty;
        }

        public virtual string EntityId()
        {
            return string.Empty;
        }

        public virtual int PageLength()
        {
            return 250;
        }

        public virtual bool ShouldDeleteAPIInfoOnCompletion()
        {
            return false;
        }

        public override OTConstants.APIRequestPriority GetCustomAPIPriotity()
        {
            return OTConstants.APIRequestPriority.Low;
        }

        public override OTConstants.APIExecutionMode GetCustomAPIExecutionMode()
        {
            return OTConstants.APIExecutionMode.Unique;
        }

        /// <summary>
        /// With the Unique mode returned here, this yields an empty string. A subclass that
        /// switches to Distinct makes the entity id the criterion.
        /// </summary>
        public override string GetCustomDistinctionCriteria()
        {
            if (OTConstants.APIExecutionMode.Distinct == GetCustomAPIExecutionMode()) 
                return EntityId();
            return String.Empty;
        }

        /// <summary>
        /// Looks up the progress record by user name, suffix and entity id. A missing record is
        /// created as a fresh request that starts from an empty index.
        /// </summary>
        public virtual DBPagedAPIInfo GetAPIInfo()
        {
            String LoggedInUserNameToFetch = OTUtilities.UserName;
            
            DBPagedAPIInfo PagedInfo = Mvx.Resolve<IDBManagerService>().GetPagedAPIInfo(LoggedInUserNameToFetch, PagedAPIURLSuffix(), EntityId());
            
            if (null == PagedInfo)
            {
                PagedInfo = new DBPagedAPIInfo();
                // The current local tick count becomes the new record's row id.
                PagedInfo.RowId = DateTime.Now.Ticks;
                PagedInfo.UserName = LoggedInUserNameToFetch;
                PagedInfo.APIName = PagedAPIURLSuffix();
                PagedInfo.EntityId = EntityId();
                PagedInfo.LastReceivedIndex = string.Empty;
                PagedInfo.FreshRequest = true;
                PagedInfo.IsTransferAssetsRequest = false;
                PagedInfo.ClientInitiatedTime = DateTimeHelper.UTCTimeStampSeconds();
                Mvx.Resolve<IDBManagerService>().Insert(PagedInfo);
            }
            else if (-1 == PagedInfo.ClientInitiatedTime)
            {
                 // A ClientInitiatedTime of -1 is the marker SaveAPIInfo leaves when a run
                 // finishes, so the next run restamps it with the current time before paging
                 // again.
                 PagedInfo.ClientInitiatedTime = DateTimeHelper.UTCTimeStampSeconds();
                 Mvx.Resolve<IDBManagerService>().Insert(PagedInfo);
            }  

            // Page length is set on the returned object after any insert, so it always reflects
            // the current PageLength override.
            PagedInfo.Length = this.PageLength();

            return PagedInfo;
        }

        /// <summary>
        /// Returns true while more pages remain. A non-blank index is stored with FreshRequest
        /// cleared, and true is returned. A blank index means the last page arrived, so
        /// ClientInitiatedTime becomes -1 and false is returned. For example, index "p2" is saved
        /// and returns true, while "" marks the run done and returns false.
        /// </summary>
        public virtual bool SaveAPIInfo(string LastReceivedIndex)
        {
            if (String.IsNullOrWhiteSpace(PagedAPIURLSuffix()))
                return false;

            bool DeleteThisPagedAPIInfo = true;
            var OldAPIInfo = GetAPIInfo();
            if (OldAPIInfo != null)
            {
                OldAPIInfo.LastReceivedIndex = LastReceivedIndex;
                OldAPIInfo.FreshRequest = false;
                if (String.IsNullOrWhiteSpace(LastReceivedIndex))
                {
                    DeleteThisPagedAPIInfo = false;
                    OldAPIInfo.ClientInitiatedTime = -1;
                }

                // The record is removed instead of saved only on the final page, and only when the
                // subclass opts in.
                if (ShouldDeleteAPIInfoOnCompletion() && !DeleteThisPagedAPIInfo)
                {
                    Mvx.Resolve<IDBManagerService>().Delete(OldAPIInfo);
                }    
                else
                {
                    Mvx.Resolve<IDBManagerService>().Insert(OldAPIInfo);
                }
            }
            return DeleteThisPagedAPIInfo;
        }

        /// <summary>
        /// Returns as soon as the first request is enqueued; page results and completion arrive
        /// later through the request's events.
        /// </summary>
        public async override Task DoJob()
        {
            if (String.IsNullOrWhiteSpace(PagedAPIURLSuffix()))
                return;
            
            var OldAPIInfo = GetAPIInfo();
            FetchPagedData(OldAPIInfo);
        }   

        public void FetchPagedData(DBPagedAPIInfo APIInfo)
        {
            BasePagedDataRequest Request = new BasePagedDataRequest();
            Request.Value = GetCustomAPIValue();
            Request.Priority = GetCustomAPIPriotity();
            Request.ExecutionMode = GetCustomAPIExecutionMode();
            Request.DistinctionCriteria = GetCustomDistinctionCriteria();
            // Handlers are attached and the request enqueued only when RequestSetup accepts the
            // record; otherwise nothing is published at all.
            if (Request.RequestSetup(APIInfo))
            {
                Request.SuccessRequest +=  (sender, e) =>
                    {
                    try
                    {
                        //{result: {activeAssetsAtLocation: [], lastReceivedIndex: ""  },stat:"SUCCESS"} 

                        dynamic jsonObject = JsonConvert.DeserializeObject<dynamic>(e.Response);

                        // A reply whose stat is not SUCCESS falls through with no save, no next
                        // page and no completion message.
                        if (jsonObject["response"]["stat"].ToString() == "SUCCESS")
                        {
                            dynamic DynamicResponse = jsonObject["response"];

                            Tuple<bool, string> NextToCall = ProcessPagedAPIResponse((object)DynamicResponse["result"],PageLength(),APIInfo);

                            // If the request or the job was interrupted, the method stops here
                            // before the index is saved, so a later run resumes from the
                            // previously stored index.
                            if (Request.IsInterrupted || IsInterrupted)
                                return;

                            // The next page is built from a fresh GetAPIInfo call, which reads the
                            // index just saved.
                            bool ShouldFetchMoreOfTheSameAPI = SaveAPIInfo(NextToCall.Item2);
                            if (ShouldFetchMoreOfTheSameAPI)
                            {
                                FetchPagedData(GetAPIInfo());
                                return;
                            }
                            else
                            {
                                // On the last page, the progress bar for this suffix is switched
                                // off and success is reported.
                                Mvx.Resolve<IMvxMessenger>().Publish(new ProgressBarMessage(this, PagedAPIURLSuffix(), false));
                                PublishJobCompletionMessageWithStatus(true);
                            }
                        }
                    }
                    catch (Exception IgnoredException)
                        {
                            // Any exception while parsing or processing a reply, such as a missing
                            // "response" key, reports failure.
                            PublishJobCompletionMessageWithStatus(false);
                        }
                };
                Request.FailedRequest += (sender, e) =>
                {
                    PublishJobCompletionMessageWithStatus(false);
                    return;
                };

                Mvx.Resolve<IAPIManagerService>().EnqueueRequest(Request);
            }
        }
        
        /// <summary>
        /// The default ignores the result and returns an empty index, so a job that does not
        /// override it stops after the first page.
        /// </summary>
        public virtual Tuple<bool, string> ProcessPagedAPIResponse(dynamic response, int pageLength, DBPagedAPIInfo APIInfo = null)
        {
            return new Tuple<bool,string>(false, string.Empty);
        }  

        public virtual void PublishJobCompletionMessageWithStatus(bool status)
        {

        }
        
        /// <summary>
        /// Picks a per-suffix value for the request. Any suffix not listed, including the blank
        /// default, gets 500.
        /// </summary>
        public override int GetCustomAPIValue()
        {
            switch(PagedAPIURLSuffix())
            {
                case "locations":
                    return 5000;
                case "employees":
                    return 1000;
                case "storageLocations":
                    return 1000;
                case "assetManufacturers":
                    return 500;
                case "assetTemplates":
                    return 500;
                case "assetTypes":
                    return 500;
                case "activeAssetsAtLocation":
                    return 300;
                case "assetsForResponsibleEmployee":
                    return 300;
                case "commodities":
                    return 200;
                case "services":
                    return 500;
                case "toolRequest":
                    return 400;
                default:
                    break;
            }
            return 500;
        }
    }
}
