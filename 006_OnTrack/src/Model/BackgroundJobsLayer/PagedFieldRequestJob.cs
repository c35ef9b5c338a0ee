/*
 * Processes one page of tool requests for a paged API job, applying each record to the local
 * database as an insert or a delete. ProcessPagedAPIResponse returns a pair of success flag and
 * next-page token. The token is the last record's index id when the page is full, and null or
 * empty otherwise. PublishJobCompletionMessageWithStatus passes a given status on to listeners as
 * a FieldRequestJobCompletedMessage.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using System.Linq;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedFieldRequestJob : PagedAPIJob
    {
        public override string GetName()
        {
            return GetType().Name;
        }

        public override string PagedAPIURLSuffix()
        {
            // Suffix returned for the paged API URL used by this job.
            return "toolRequest";
        }

        /// <summary>
        /// Returns (true, token) when a page was applied, and (true, empty) when the list is null
        /// or has no records. It returns (false, empty) for a null response, for JSON text that
        /// turns out null, or for any exception while parsing or writing.
        /// </summary>
        public override Tuple<bool, string> ProcessPagedAPIResponse(Object response, int pageLength, DBPagedAPIInfo APIInfo = null)
        {
            if (response != null)
            {
                try
                {
                    var _getToolRequestResponses = response as dynamic;
                    // The response object is turned back into JSON text so it can be deserialized
                    // as a typed list.
                    var json = _getToolRequestResponses.ToString();
                    
                    if(json != null)
                    {
                        
                        List<DBFieldRequest> fieldRequests =  JsonConvert.DeserializeObject<List<DBFieldRequest>>(json);

                        if ((fieldRequests != null) && (fieldRequests.Count > 0))
                        {

                            // Initialize out variables
                            List<DBFieldRequest> fieldRequestsToInsert = new List<DBFieldRequest>();
                            List<DBFieldRequest> fieldRequestsToDelete = new List<DBFieldRequest>();
                            String newNextPageToken = null;

                            // A page with at least pageLength records counts as full and yields a
                            // token. With a pageLength of 50, a page of 50 records gives the 50th
                            // record's FieldRequestIndexId, while a page of 49 leaves the token
                            // null.
                            if (fieldRequests.Count >= pageLength)
                            {
                                newNextPageToken = fieldRequests.Last().FieldRequestIndexId;
                            }

                            foreach (DBFieldRequest request in fieldRequests)
                            {
                                // A rowStatus of "D", after trimming spaces, marks a deletion; any
                                // other value is inserted.
                                if (request.rowStatus.Trim().Equals("D"))
                                {
                                    fieldRequestsToDelete.Add(request);
                                }
                                else
                                {
                                    fieldRequestsToInsert.Add(request);
                                }
                            }

                            IDBManagerService mDBManagerService = Mvx.Resolve<IDBManagerService>();

                            if (0 < fieldRequestsToInsert.Count)
                            {
                                // Parent requests are inserted first; only after that are their
                                // items given the parent's ID and inserted.
                                mDBManagerService.InsertAll(fieldRequestsToInsert);

                                foreach (DBFieldRequest requestToAdd in fieldRequestsToInsert)
                                {
                                    if (requestToAdd.RequestItems.Count>0)
                                    {
                                        // All serves as a loop here: the lambda always returns
                                        // true, so every item gets the parent ID.
                                        requestToAdd.RequestItems.All(c => { c.FieldRequestId = requestToAdd.ID; return true;});
                                        mDBManagerService.InsertAll(requestToAdd.RequestItems);
                                    }
                                }
                            }
                            if (0 < fieldRequestsToDelete.Count)
                            {
                                // Each request's items are stamped with the parent ID and deleted
                                // before the parent rows themselves are deleted.
                                foreach (DBFieldRequest requestToDelete in fieldRequestsToDelete)
                                {
                                    if (requestToDelete.RequestItems.Count > 0)
                                    {
                                        requestToDelete.RequestItems.All(c => { c.FieldRequestId = requestToDelete.ID; return true;});
                                        mDBManagerService.DeleteAll(requestToDelete.RequestItems);
                                        
                                    }
                                }
                                mDBManagerService.DeleteAll(fieldRequestsToDelete);
                            }
                            return Tuple.Create(true, newNextPageToken);
                        }
                        else
                        {
                            return Tuple.Create(true, string.Empty);
                        }
                    }
                }
                catch (Exception e)
                {
                    return Tuple.Create(false, string.Empty);
                }
            }
            return Tuple.Create(false, string.Empty);
        }

        public override void PublishJobCompletionMessageWithStatus(bool status)
        {
            IMvxMessenger mMessanger = Mvx.Resolve<IMvxMessenger>();
            // Passes the given status straight through to listeners of the field-request job.
            mMessanger.Publish<FieldRequestJobCompletedMessage>(new FieldRequestJobCompletedMessage(this, status));
        }
    }
}
