/*
 * Syncs one page of responsible-employee JSON from the paged API into the database and announces
 * when the job finishes. Rows with a blank status are ignored, "D" rows are deleted and the rest
 * are inserted or updated. Inserts run first, and each batch runs only when it is non-empty. The
 * tuple carries success and the continuation ID. PublishJobCompletionMessageWithStatus broadcasts
 * a ResponsibleEmpMessage so subscribers learn the outcome.
 */
using System;
using MvvmCross.Platform;
using System.Collections.Generic;
using OnTrack.DataAccessLayer;
using Newtonsoft.Json;
using System.Linq;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedResponsibleEmployeesJob : PagedAPIJob
    {
        #region implemented abstract members of PagedAPIJob
        public override string GetName()
        {
            return this.GetType().Name;
        }

        public override string PagedAPIURLSuffix()
        {
            // Endpoint suffix that selects employee pages.
            return "employees";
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
                            var employees = JsonConvert.DeserializeObject<List<DBResponsibleEmp>>(responseString);
                            if (employees != null && 0 < employees.Count)
                            {
                                string lastIDOnPage = null;

                                // The ID is taken before filtering, so a full page still yields
                                // the last employee's ID even if that row is later skipped or
                                // deleted. For example, pageLength 20 with 20 rows gives the 20th
                                // ResponsibleEmployeeId.
                                if (employees.Count >= pageLength)
                                {
                                    lastIDOnPage = employees.Last().ResponsibleEmployeeId;
                                }
                                var employeesInfo = new List<DBResponsibleEmp>();
                                var employeesToBeDeleted = new List<DBResponsibleEmp>();

                                foreach (var employee in employees)
                                {
                                    // Rows with a null, empty or whitespace rowStatus are neither
                                    // inserted nor deleted. This check also keeps the Trim call
                                    // below from running on null.
                                    if (String.IsNullOrWhiteSpace(employee.rowStatus)) continue;

                                    if (employee.rowStatus.Trim().Equals("D"))
                                    {
                                        employeesToBeDeleted.Add(employee);
                                        continue;
                                    }

                                    employeesInfo.Add(employee);
                                }

                                var dBManager = Mvx.Resolve<IDBManagerService>();

                                // create or update
                                if (employeesInfo.Count > 0)
                                {
                                    dBManager.InsertAll(employeesInfo);
                                }

                                // delete
                                if (employeesToBeDeleted.Count > 0)
                                {
                                    dBManager.DeleteAll(employeesToBeDeleted);
                                }

                                return Tuple.Create(true, lastIDOnPage);
                            }
                            else
                            {
                                // A null or empty page is a success with an empty continuation ID.
                                return Tuple.Create(true, string.Empty);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or the database calls becomes a failure result
                    // with an empty ID.
                    return Tuple.Create(false, string.Empty);
                }
            }
            return Tuple.Create(false, string.Empty);
        }

        public override void PublishJobCompletionMessageWithStatus(bool status)
        {
            // The messenger is resolved on each call. The message carries this job as sender and
            // the status passed in.
            Mvx.Resolve<IMvxMessenger>().Publish(new ResponsibleEmpMessage(this, status));
        }
        #endregion

    }
}
