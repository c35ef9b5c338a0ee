/*
 * Applies one page of manufacturer JSON from the paged API to the local database. Each row's cache
 * entry is dropped first. Rows whose trimmed status is "D" are then queued for deletion and the
 * rest for insert or update. Non-empty batches are written, inserts before deletes. The returned
 * tuple gives success and, for a full page, the last manufacturer ID to continue from.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedManufacturersJob : PagedAPIJob
    {
        #region implemented abstract members of PagedAPIJob

        public override string GetName()
        {
            return this.GetType().Name;
        }

        public override string PagedAPIURLSuffix()
        {
            // Endpoint suffix that selects manufacturer pages.
            return "assetManufacturers";
        }

        public override Tuple<bool, string> ProcessPagedAPIResponse(object response, int pageLength, DBPagedAPIInfo APIInfo = null)
        {
            if (response != null)
            {
                try
                {
                    if (response != null)
                    {
                        var responseString = response.ToString();
                        if (responseString != null)
                        {
                            var manufacturers = JsonConvert.DeserializeObject<List<DBManufactures>>(responseString);
                            if (manufacturers != null && 0 < manufacturers.Count)
                            {
                                var manufacturersInfo = new List<DBManufactures>();
                                var manufacturersToBeDeleted = new List<DBManufactures>();
                                string lastIDOnPage = null;

                                // Only a page filled to pageLength sets the continuation ID. With
                                // pageLength 100, a page of 100 rows returns the 100th
                                // AssetManufactureID and a page of 99 returns null.
                                if (manufacturers.Count >= pageLength)
                                {
                                    lastIDOnPage = manufacturers.Last().AssetManufactureID;
                                }

                                foreach (var employee in manufacturers)
                                {
                                    // The cache entry is removed for every row on the page,
                                    // including rows about to be deleted, before any database
                                    // write happens.
                                    CacheManager.RemoveManufacturerEntryFromCache(employee.AssetManufactureID);
                                    if (employee.rowStatus.Trim().Equals("D"))
                                    {
                                        manufacturersToBeDeleted.Add(employee);
                                        continue;
                                    }

                                    manufacturersInfo.Add(employee);
                                }

                                var dBManager = Mvx.Resolve<IDBManagerService>();

                                // create or update
                                if (manufacturersInfo.Count > 0)
                                {
                                    // Each batch is written only when it is non-empty, so a page
                                    // holding only deletions makes no insert call.
                                    dBManager.InsertAll(manufacturersInfo);
                                }

                                // delete
                                if (manufacturersToBeDeleted.Count > 0)
                                {
                                    dBManager.DeleteAll(manufacturersToBeDeleted);
                                }

                                return Tuple.Create(true, lastIDOnPage);
                            }
                            else
                            {
                                // A null or empty page counts as a success here, with an empty
                                // string as the continuation ID.
                                return Tuple.Create(true, string.Empty);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from parsing, cache or database calls become a failure result
                    // with an empty ID.
                    return Tuple.Create(false, string.Empty);
                }
            }
            return Tuple.Create(false, string.Empty);
        }
        #endregion
    }
}
