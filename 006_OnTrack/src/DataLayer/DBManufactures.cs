/*
 * Maps a manufacturer record, keyed by assetManufacturerId, between server JSON and a SQLite row;
 * the JSON key TenantID is bound to the tenantId property, and ToString returns the manufacturer
 * name.
 */
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
    public class DBManufactures : DBRecentModel
    {
        [JsonProperty(PropertyName = "assetManufacturerId")]
        [SQLite.Net.Attributes.PrimaryKey]
        public string AssetManufactureID { get; set; }

        [JsonProperty(PropertyName = "assetManufacturerName")]
        public string AssetManufactureName { get; set; }

        [JsonProperty(PropertyName = "TenantID")]
        public string tenantId { get; set; }

        [JsonProperty(PropertyName = "officeAddress")]
        public string OfficeAddress { get; set; }

        public override string ToString()
        {
            return AssetManufactureName;
        }
    }
}
