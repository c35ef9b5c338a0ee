/*
 * Maps one asset status record from JSON into a SQLite row keyed on AssetStatusId.
 */
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    public class AssetStatusType: DBModel
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("editable")]
        public string Editable { get; set; }

        [JsonProperty("rowStatus")]
        public string RowStatus { get; set; }

        [JsonProperty("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty("assetStatusId")]
        [PrimaryKey]
        public string AssetStatusId { get; set; }

        [JsonProperty("statusName")]
        public string AssetStatusName { get; set; }

        public override string ToString()
        {
            // The display text is the localized resource whose key is Code, not AssetStatusName,
            // and a Code with no matching resource yields null.
            return AppResources.ResourceManager.GetString(Code, AppResources.Culture);
        }
    }
}
