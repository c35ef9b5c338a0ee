/*
 * Builds a JSON POST that asks the server to complete one asset service. The constructor wraps the
 * service in a single-item list together with the asset id and the device id, and serializes the
 * result as the body. It then targets a URL built from the base, mobile, the configured API
 * version and asset/services/complete.
 */
using OnTrack.ServiceLayer;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OnTrack
{
    public class OpenServiceRequest : BasePostRequest
    {
        public OpenServiceRequest (AssetService assetService,string AssetId)
        {
            CompletingService completeservice = new CompletingService();
            completeservice.assetId = AssetId;
            completeservice.imeiNumber = appIDGen.DeviceId;
            completeservice.assetServiceRequests = new List<AssetService>();
            completeservice.assetServiceRequests.Add(assetService);
            JsonRequestBody = JsonConvert.SerializeObject (completeservice);
            ServerUrl = BaseUrl.AppendPath("/mobile/", '/').AppendPath(OTConfiguration.VERSION, '/').AppendPath("/asset/services/complete", '/');
            ContentType = "application/json";
        } 

        /// <summary>
        /// Only delegates to the base request, so the body, URL and content type set in the
        /// constructor are what get sent.
        /// </summary>
        public override HttpRequestMessage GetHttpRequestMessage ()
        {
            return base.GetHttpRequestMessage ();
        }

        /// <summary>
        /// Json.NET writes member names as declared, so these lower camel case names become the
        /// keys assetId, imeiNumber and assetServiceRequests.
        /// </summary>
        public class CompletingService
        {
            public string assetId { get; set; }
            public string imeiNumber { get; set; }
            public List<AssetService> assetServiceRequests;
        }
    }
}
