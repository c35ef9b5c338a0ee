/*
 * Downloads commodity and consumable records one page at a time from the "commodities" endpoint
 * and mirrors them into the local database. ProcessPagedAPIResponse deserializes a page into
 * DBCommodities rows and splits them by rowStatus into rows to insert and rows to delete. It then
 * writes both batches through the resolved IDBManagerService and returns a success flag together
 * with a key to resume paging from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;

namespace OnTrack.Model
{
    namespace BackgroundJobsLayer
    {
        public class PagedCommditiesConsumablesJob : PagedAPIJob
        {
            #region Public API Methods

            public override String GetName()
            {
                return this.GetType().Name;
            }

            #endregion

            #region Paged API Configuration

            public override String PagedAPIURLSuffix()
            {
                return "commodities";
            }

            #endregion

            #region Process API Response

            /// <summary>
            /// Returns (true, key) when the page held at least one row and otherwise (false, "").
            /// Any exception from parsing or from the database calls is caught and reported as
            /// (false, ""), even if some writes had already happened. APIInfo is not read here.
            /// </summary>
            public override Tuple<bool, String> ProcessPagedAPIResponse(object response, int pageLength, DBPagedAPIInfo APIInfo = null)
            {
                if (null != response)
                {
                    try
                    {
                        var responseStrData = response.ToString();

                        if (null != responseStrData)
                        {
                            var commoditiesAndConsumables = JsonConvert.DeserializeObject<List<DBCommodities>>(responseStrData);

                            if (null != commoditiesAndConsumables && 0 < commoditiesAndConsumables.Count)
                            {
                                String LastReceivedIndex = null;
                                // Only a full page sets the resume key, using the last row's
                                // AssetId. For example, with pageLength 50, a page of 50 rows
                                // yields the 50th row's AssetId, while a page of 12 rows leaves
                                // the key null.
                                if (commoditiesAndConsumables.Count >= pageLength)
                                {
                                    LastReceivedIndex = commoditiesAndConsumables.Last().AssetId;
                                }

                                // Loop through and save/delete commodities and consumables
                                var validCommsAndConsumables = new List<DBCommodities>();
                                var invalidCommsAndConsumables = new List<DBCommodities>();
                                foreach (var commodity in commoditiesAndConsumables)
                                {
                                    // Rows whose rowStatus is null or blank go into neither list,
                                    // so they are neither saved nor removed.
                                    if (!String.IsNullOrWhiteSpace(commodity.rowStatus))
                                    {
                                        // Only an exact "D" after trimming marks a deletion. Any
                                        // other non-blank status, including a lowercase "d", is
                                        // treated as a row to insert.
                                        if (commodity.rowStatus.Trim().Equals("D"))
                                        {
                                            invalidCommsAndConsumables.Add(commodity);
                                        }
                                        else
                                        {
                                            validCommsAndConsumables.Add(commodity);
                                        }
                                    }
                                }

                                var DBManagerService = Mvx.Resolve<IDBManagerService>();

                                // Each batch is sent only when it is non-empty, so the service
                                // never receives an empty list.
                                if (0 < validCommsAndConsumables.Count)
                                {
                                    DBManagerService.InsertAll(validCommsAndConsumables);
                                }

                                if (0 < invalidCommsAndConsumables.Count)
                                {
                                    DBManagerService.DeleteAll(invalidCommsAndConsumables);
                                }

                                return Tuple.Create<bool, String>(true, LastReceivedIndex);
                            }
                            else
                            {
                                return Tuple.Create<bool, String>(false, String.Empty);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Ignore any exceptions
                        return Tuple.Create<bool, String>(false, String.Empty);
                    }
                }

                return Tuple.Create<bool, String>(false, String.Empty);
            }

            #endregion
        }
    }
}
