/*
 * Builds a GET request for the versioned asset types path. The URL ends with an empty jsonRequest
 * query parameter, and building the message is left to the base class.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
    public class AssetGroupsHierarchyRequest : BaseGetRequest
    {
        public AssetGroupsHierarchyRequest()
        {
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/types/get/tenantId?jsonRequest=");

            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
