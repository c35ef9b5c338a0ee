/*
 * Builds a POST request that searches assets by serial number and material id. Both values go in a
 * JSON body to the versioned search path, and message building is left to the base class.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
    public class SerialNumberFetchRequest : BasePostRequest
    {
        public SerialNumberFetchRequest(string serialNumber, string materialId)
        {
            SerialNumberFetch fetchrequest = new SerialNumberFetch();
            fetchrequest.serialNumber = serialNumber;
            fetchrequest.materialId = materialId;
            // The length is fixed at 250; no constructor argument changes it.
            fetchrequest.length = 250;

            JsonRequestBody = JsonConvert.SerializeObject(
                         fetchrequest);

            ServerUrl = BaseUrl.AppendPath("/search/").AppendPath(OTConfiguration.VERSION).AppendPath("/asset/serialNumber");

            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
