/*
 * Sends an asset lookup request through the API manager resolved from the MvvmCross container and
 * awaits it. The success handler only parses the reply into a dynamic object, so no data is stored
 * and no message is published. Exceptions from resolving the service or processing the request are
 * caught inside the job.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTAssetsLookupJob : OTJob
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
                var mAssetsRequest = new AssetsLookupRequest(new List<string>(), false, false);
                mAssetsRequest.SuccessRequest += (object obj, SuccessResponseEventArg arg) =>
                {
                    var mResponse = JsonConvert.DeserializeObject<dynamic>(arg.Response);
                };
                await mapiService.ProcessRequest(mAssetsRequest);
            }
            catch (Exception exp)
            {
                
            }
        }
    }
}
