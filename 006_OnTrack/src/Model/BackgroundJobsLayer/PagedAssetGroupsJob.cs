/*
 * Turns one page of asset-type JSON from the paged API into database changes for asset groups. The
 * page string is deserialized into DBAssetGroups rows. Rows marked "D" are queued for deletion and
 * the others are queued for insert or update. A stored row whose name differs from the incoming
 * one is also queued for deletion. All inserts run before all deletes, and the method returns
 * success plus the ID to continue from.
 */
using System;
using MvvmCross.Platform;
using System.Collections.Generic;
using OnTrack.DataAccessLayer;
using Newtonsoft.Json;
using System.Linq;
using OnTrack.Utility;
using OnTrack.DataLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedAssetGroupsJob : PagedAPIJob
    {
        #region implemented abstract members of PagedAPIJob

        public override string GetName()
        {
            // The runtime type name serves as the job name, so each subclass gets its own without
            // writing one.
            return this.GetType().Name;
        }

        public override string PagedAPIURLSuffix()
        {
            // Endpoint suffix that selects asset-type pages for this job.
            return "assetTypes";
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
                            var assetGroup = JsonConvert.DeserializeObject<List<DBAssetGroups>>(responseString);
                            if (assetGroup != null && 0 < assetGroup.Count)
                            {
                                var assetGroupInfos = new List<DBAssetGroups>();
                                var assetGroupsToBeDeleted = new List<DBAssetGroups>();
                                string lastIDOnPage = null;

                                // A full page means more rows may follow, so the last ID becomes
                                // the continuation key. For example, pageLength 50 with 50 rows
                                // yields the 50th row's AssetTypeID, while 30 rows leaves it null.
                                if (assetGroup.Count >= pageLength)
                                {
                                    lastIDOnPage = assetGroup.Last().AssetTypeID;
                                }

                                var dbManager = Mvx.Resolve<IDBManagerService>();


                                foreach (var _assetGroup in assetGroup)
                                {
                                    // Rows whose trimmed status is "D" go only to the delete list
                                    // and are never inserted.
                                    if (_assetGroup.rowStatus.Trim().Equals("D"))
                                    {
                                        assetGroupsToBeDeleted.Add(_assetGroup);
                                        continue;
                                    }
                                    else
                                    {
                                        var savedAssetGroup = dbManager.GetAssetGroupsByID(_assetGroup.AssetTypeID);
                                        // A renamed group keeps its ID. The stored row with the
                                        // old name is queued for deletion while the incoming row
                                        // is still added for insert.
                                        if (savedAssetGroup != null && !savedAssetGroup.AssetTypeName.Equals(_assetGroup.AssetTypeName))
                                        {
                                            assetGroupsToBeDeleted.Add(savedAssetGroup);
                                        }
                                    }

                                    assetGroupInfos.Add(_assetGroup);
                                }

                                // create or update
                                dbManager.InsertAll(assetGroupInfos);

                                // delete
                                dbManager.DeleteAll(assetGroupsToBeDeleted);

                                return Tuple.Create(true, lastIDOnPage);

                            }
                            else
                            {
                                // A null or empty page is reported as a failure here, with an
                                // empty string rather than null as the ID.
                                return Tuple.Create(false, string.Empty);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or the database calls is swallowed and returned
                    // as a failure with an empty ID.
                    return Tuple.Create(false, string.Empty);
                }
            }
            return Tuple.Create(false, string.Empty);
        }
        #endregion
    }
}
