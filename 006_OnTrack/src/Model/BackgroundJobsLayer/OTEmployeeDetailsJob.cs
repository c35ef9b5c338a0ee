/*
 * Sends an employee info request through the API manager and awaits it. The success handler has no
 * body, so a reply changes no state here. Any exception from resolving the service or processing
 * the request is caught, and the job simply ends.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTEmployeeDetailsJob : OTJob
    {
        public override string GetName()
        {
            return this.GetType().Name;
        }

        public async override Task DoJob()
        {
            try
            {
                var mapiService = Mvx.Resolve<IAPIManagerService>();
                var mEmpDetailsRequest = new EmployeeInfoRequest("");
                mEmpDetailsRequest.SuccessRequest += (object obj, SuccessResponseEventArg arg) =>
                {

                };
                await mapiService.ProcessRequest(mEmpDetailsRequest);
            }
            catch (Exception exp)
            {
               
            }
        }
    }
}
