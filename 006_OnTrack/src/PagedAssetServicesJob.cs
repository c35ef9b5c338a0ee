/*
 * Handles one page of the asset services API. The response text is parsed as a JSON list of
 * AssetService, and rows are split by their rowStatus into inserts and deletes. Both sets are
 * applied through the resolved database service, and a tuple reports success plus a paging cursor.
 * Null, empty, unparsable or failing input all yield false with an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;

namespace OnTrack
{
    public class PagedAssetServicesJob : PagedAPIJob
    {
        public override string GetName()
        {
            // Uses the runtime type, so a subclass reports its own name.
            return this.GetType().Name;
        }

        public override string PagedAPIURLSuffix()
        {
            return "services";
        }

        public override Tuple<bool, string> ProcessPagedAPIResponse(object response, int pageLength, DBPagedAPIInfo APIInfo = null)
        {
            if (response != null)
            {
                try
                {
                    var responseString = response.ToString();

                    if (responseString != null)
                    {
                        var AssetServicesList = JsonConvert.DeserializeObject<List<AssetService>>(responseString);

                        // An empty or null list falls through to the final failure return.
                        if (AssetServicesList != null && 0 < AssetServicesList.Count)
                        {
                            string LastServiceTaskId = null;
                            // The cursor is set only for a full page. With pageLength 50, a 50-row
                            // page returns its last ServiceTaskId, while a 30-row page returns
                            // success with a null cursor.
                            if (AssetServicesList.Count >= pageLength)
                                LastServiceTaskId = AssetServicesList.Last().ServiceTaskId;

                            List<AssetService> NewRecordList = new List<AssetService>();
                            List<AssetService> DeletedRecordList = new List<AssetService>();
                            foreach (var record in AssetServicesList)
                            {
                                // Rows with a blank rowStatus go into neither list and are
                                // ignored.
                                if (!String.IsNullOrWhiteSpace(record.rowStatus))
                                {
                                    // "D" after trimming marks a deletion; any other non-blank
                                    // status is inserted.
                                    if (record.rowStatus.Trim().Equals("D"))
                                    {
                                        DeletedRecordList.Add(record);
                                        continue;
                                    }
                                    NewRecordList.Add(record);
                                }
                            }

                            var dbManagerService = Mvx.Resolve<IDBManagerService>();
                            if (0 < NewRecordList.Count)
                            {
                                dbManagerService.InsertAll(NewRecordList);
                            }

                            if (0 < DeletedRecordList.Count)
                            {
                                dbManagerService.DeleteAll(DeletedRecordList);
                            }

                            dbManagerService.GetAllRecords<AssetService>();

                            return Tuple.Create(true, LastServiceTaskId);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or the database calls is reported as failure
                    // instead of propagating.
                    return Tuple.Create(false, string.Empty);
                }
            }

            return Tuple.Create(false, string.Empty);
        }
    }
}
