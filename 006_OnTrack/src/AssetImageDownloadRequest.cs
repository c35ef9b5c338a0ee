/*
 * Defines the GET request for an asset's image and the classes its JSON reply deserializes into.
 * The request URL carries the asset id inside a URL-escaped JSON query parameter.
 */
using OnTrack.Utility;
using OnTrack.ServiceLayer;
using System.Net.Http;

namespace OnTrack
{
    public class AssetImageDownloadRequest : BaseGetRequest
    {
        public AssetImageDownloadRequest(string assetID)
        {
            // For asset id A, the query value is the escaped form of {"assetId":"A"}. The id is
            // concatenated into the JSON text as-is before the whole string is escaped.
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/image?jsonRequest=").AppendPath(System.Uri.EscapeDataString("{\"assetId\":\"" + assetID + "\"}"), '=');
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    public class AssetImage
    {
        public string attachmentId { get; set; }

        public string attachmentTypeId { get; set; }

        public string entityId { get; set; }

        public string externalServiceId { get; set; }

        public string fileName { get; set; }

        public string fileType { get; set; }
    }

    public class AssetImageDownloadResponce
    {
        public AssetImage AssetImageVO { get; set; }

        public AssetImage AssetMasterImageVO { get; set; }

        public string imageUrl { get; set; }
    }
}
