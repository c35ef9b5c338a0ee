/*
 * Pulls asset templates from the "assetTemplates" endpoint page by page and keeps a local copy in
 * step with the server. Each page is split by rowStatus: rows marked "D" are deleted and the
 * others are inserted. A duplicate cleanup pass then runs over the stored templates.
 * ProcessPagedAPIResponse reports success together with the last row's AssetMasterId as the resume
 * key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using PCLCrypto;

namespace OnTrack.Model
{
    namespace BackgroundJobsLayer
    {
        public class PagedTemplatesJob : PagedAPIJob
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
                return "assetTemplates";
            }

            #endregion

            #region Process API Response

            /// <summary>
            /// Returns (true, key) after a non-empty page has been processed. A null or empty list
            /// falls through to the final (false, "") return, and any exception from parsing, the
            /// writes or the duplicate cleanup also yields (false, "").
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
                            var templates = JsonConvert.DeserializeObject<List<DBTemplates>>(responseStrData);

                            if (null != templates && 0 < templates.Count)
                            {
                                String LastReceivedIndex = null;
                                // A full page sets the resume key to the last template's
                                // AssetMasterId. For example, with pageLength 25, a page of 25
                                // rows sets the key, while a page of 10 rows leaves it null.
                                if (templates.Count >= pageLength)
                                {
                                    LastReceivedIndex = templates.Last().AssetMasterId;
                                }

                                // Loop through and save/delete templates
                                var validTemplates = new List<DBTemplates>();
                                var invalidTemplates = new List<DBTemplates>();
                                foreach (var template in templates)
                                {
                                    // Templates with a null or blank rowStatus are skipped
                                    // entirely, so they are neither inserted nor deleted.
                                    if (!String.IsNullOrWhiteSpace(template.rowStatus))
                                    {
                                        // Only a trimmed, exact "D" marks a deletion. Any other
                                        // non-blank status is inserted.
                                        if (template.rowStatus.Trim().Equals("D"))
                                        {
                                            invalidTemplates.Add(template);
                                        }
                                        else
                                        {
                                            validTemplates.Add(template);
                                        }
                                    }
                                }

                                var DBManagerService = Mvx.Resolve<IDBManagerService>();

                                if (0 < validTemplates.Count)
                                {
                                    DBManagerService.InsertAll(validTemplates);
                                }

                                if (0 < invalidTemplates.Count)
                                {
                                    DBManagerService.DeleteAll(invalidTemplates);
                                }

                                // now get the duplicates
                                var duplicateTemplates = DBManagerService.GetDuplicateTemplateRecords();
                                // The cleanup runs after every non-empty page, not only the last
                                // one. The service is asked for duplicate records, and each one's
                                // AssetMasterId is passed to DeleteDuplicateTemplateRecords.
                                // Inserts made earlier in this call stay in place if this step
                                // throws, even though the caller then receives (false, "").
                                foreach (var template in duplicateTemplates)
                                {
                                    DBManagerService.DeleteDuplicateTemplateRecords(template.AssetMasterId);
                                }

                                return Tuple.Create<bool, String>(true, LastReceivedIndex);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Ignore any exceptions
                        return Tuple.Create<bool, String>(false, String.Empty);
                    }
                }

                // This return is reached for a null response, a null string, or a deserialized
                // list that is null or empty.
                return Tuple.Create<bool, String>(false, String.Empty);
            }

            #endregion
        }
    }
}
