/*
 * Base for paged POST requests: the constructor marks them unique and low priority, and
 * RequestSetup must then be called to fill in the URL and body.
 */
using System;
using System.Net.Http;
using OnTrack.ServiceAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;

namespace OnTrack.ServiceLayer
{
    public class BasePagedDataRequest : BasePostRequest
    {
        public BasePagedDataRequest()
            : base()
        {
            this.ExecutionMode = OTConstants.APIExecutionMode.Unique;
            this.Priority = OTConstants.APIRequestPriority.Low;
        }

        /// <summary>
        /// When APIInfo is null, this returns false and leaves the URL, body and content type
        /// unset; otherwise APIName picks the endpoint under /paginated/ and the whole object
        /// becomes the body.
        /// </summary>
        public bool RequestSetup(DBPagedAPIInfo APIInfo)
        {
            if (APIInfo != null)
            {
                string endPoint = APIInfo.APIName;
                ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
    .AppendPath(OTConfiguration.VERSION, '/')
    .AppendPath("/paginated/", '/')
    .AppendPath(endPoint, '/');

                JsonRequestBody = Newtonsoft.Json.JsonConvert.SerializeObject(APIInfo);

                //Set Content-Type to 'application/json'
                ContentType = "application/json";

                return true;
            }

            return false;
        }
    }
}
