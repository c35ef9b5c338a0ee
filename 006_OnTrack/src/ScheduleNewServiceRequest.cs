/*
 * Builds a PUT request that sends one AssetService as a JSON body to the asset service add
 * endpoint, under the configured mobile API version.
 */
using System.Net.Http;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;

namespace OnTrack
{
    public class ScheduleNewServiceRequest : BasePutRequest
    {

        public ScheduleNewServiceRequest(AssetService assetService)
        {
            JsonRequestBody = JsonConvert.SerializeObject(assetService);
            ServerUrl = BaseUrl.AppendPath("/mobile/", '/', true).AppendPath(OTConfiguration.VERSION, '/', true).AppendPath("/asset/service/add", '/', true);
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            // Adds nothing of its own to how the base class builds the message.
            return base.GetHttpRequestMessage();
        }
    }
}
