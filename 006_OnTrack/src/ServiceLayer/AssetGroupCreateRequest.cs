/// <summary>
/// Request to create asset type/class with the given name
/// </summary>
using System.Net.Http;
using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
    /// <summary>
    /// Fields are serialized under these exact names; unset strings go out as null.
    /// </summary>
    public class CreateAssetGroupJsonRequest
    {
        public string assetTypeName{ get; set; }

        public string parentAssetTypeId { get; set; }
        /*
         * Optional Parameter, may be empty
         */
        public string description { get; set; }
        /*
         * Optional Parameter, may be empty
         */
        public string informationLinks { get; set; }
        /*
         * Mandtatory
         * Indicates the source of creation of asset type 
         *  MOBILE - Asset type created from Mobile App
         *  null   - Asset type created from Desktop App
         */
        public string requestOrigin { get; set; } 
    }

    public class AssetGroupCreateRequest : BasePostRequest
    {
        public AssetGroupCreateRequest(CreateAssetGroupJsonRequest jsonRequest)
        {
            // Sent as raw JSON, unlike the form-encoded inventory request.
            JsonRequestBody = JsonConvert.SerializeObject(
                         jsonRequest);

            // Shares the "/assets/{version}/types" base with the hierarchy lookup.
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/types/create");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
