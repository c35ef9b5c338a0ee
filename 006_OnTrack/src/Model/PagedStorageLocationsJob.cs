/*
 * Fetches storage location names from the "storageLocations" endpoint page by page and stores each
 * name as a DBStorageLocations row. ProcessPagedAPIResponse expects a plain JSON array of strings
 * and wraps every entry without any status filtering, so this job only ever inserts. It returns a
 * success flag with the last name as the resume key.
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
        public class PagedStorageLocationsJob : PagedAPIJob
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
                return "storageLocations";
            }

            #endregion

            #region Process API Response

            /// <summary>
            /// Yields (true, key) for a non-empty page and (false, "") for a null response, an
            /// empty array or any exception thrown while parsing or saving. APIInfo is not used.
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
                            var storageLocations = JsonConvert.DeserializeObject<List<String>>(responseStrData);

                            if (null != storageLocations && 0 < storageLocations.Count)
                            {
                                String LastReceivedIndex = null;
                                // The resume key is the last name, and only when the page is full.
                                // For example, with pageLength 100, a page of 100 names sets the
                                // key to the 100th name, while a page of 30 names leaves it null.
                                if (storageLocations.Count >= pageLength)
                                {
                                    LastReceivedIndex = storageLocations.Last().ToString();
                                }

                                // Loop through and save storage strings
                                var validStorageLocs = new List<DBStorageLocations>();

                                // Every entry becomes a row, including null ones, because nothing
                                // is checked here. Rows that disappear on the server are therefore
                                // never removed locally by this job.
                                foreach (var loc in storageLocations)
                                {
                                    validStorageLocs.Add(new DBStorageLocations(loc));
                                }

                                var DBManagerService = Mvx.Resolve<IDBManagerService>();

                                // Because one row is made per entry, this count matches
                                // storageLocations.Count, which is already known to be above zero.
                                if (0 < validStorageLocs.Count)
                                {
                                    DBManagerService.InsertAll(validStorageLocs);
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
