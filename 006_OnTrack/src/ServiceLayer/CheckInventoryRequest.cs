/// <summary>
/// Check Inventory Request
/// </summary>

using System.Net;
using System.Net.Http;
using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
    public class CheckInventoryRequest : BasePostRequest
    {
        public CheckInventoryRequest(CheckInventoryJsonRequest request)
        {
            // Unlike the requests with a JSON body, the serialized request is URL-encoded and sent
            // as a single jsonRequest form field. This matches the form-urlencoded content type
            // set below.
            JsonRequestBody = "jsonRequest=" + WebUtility.UrlEncode(JsonConvert.SerializeObject(request));

            ServerUrl = BaseUrl.AppendPath("/reports/").AppendPath(OTConfiguration.VERSION).AppendPath("/mobile/assets");

            ContentType = "application/x-www-form-urlencoded";
        }
    }
}
