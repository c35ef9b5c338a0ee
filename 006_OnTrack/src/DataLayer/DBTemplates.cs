/*
 * Maps an asset template, keyed by templateName, between server JSON and SQLite, and adds display
 * strings for lists. The manufacturer is fetched lazily from CacheManager by AssetManufactureId
 * and feeds the name strings. The asset fields at the end come from JSON only and are not stored,
 * yet SerialNumberDisplayString combines them.
 */
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
    public class DBTemplates : DBRecentModel
    {
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        public string TeenantId { get; set; }

        [JsonProperty(PropertyName = "model")]
        public string Model { get; set; }

        [JsonProperty(PropertyName = "assetManufacturerId")]
        public string AssetManufactureId { get; set; }

        [JsonProperty(PropertyName = "assetManufacturerName")]
        public string AssetManufactureName { get; set; }

        [JsonProperty(PropertyName = "assetMasterId")]
        public string AssetMasterId { get; set; }

        [JsonProperty(PropertyName = "templateName")]
        [SQLite.Net.Attributes.PrimaryKey]
        public string TemplateName { get; set; }

        [JsonProperty(PropertyName = "lastUpdatedDate")]
        public string LastUpdatedDate { get; set; }

        /// <summary>
        /// Caches the looked-up manufacturer; assigning it directly skips the lookup.
        /// </summary>
        private DBManufactures _manufacturer;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public DBManufactures Manufacturer
        {
            get 
            {
                // Only a non-null result is kept, so a missing manufacturer is looked up again on
                // every read.
                if(_manufacturer == null)
                {
                    _manufacturer = CacheManager.GetManufacturesByID(AssetManufactureId);
                }
                return _manufacturer;
            }
            set
            {
                _manufacturer = value;
            }    
        }

        /// <summary>
        /// Has no JsonIgnore, so Json.NET includes it when serializing; returns the manufacturer
        /// name or an empty string.
        /// </summary>
        public string ManufacturerNameString
        {
            get
            {
                if(Manufacturer != null && !string.IsNullOrWhiteSpace(Manufacturer.AssetManufactureName))
                {
                    return Manufacturer.AssetManufactureName;
                }
                return string.Empty;
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string ManufacturerAndModelString
        {
            get
            {
                // With a manufacturer named 'M1' and Model 'X200' this yields 'M1 X200'; with no
                // manufacturer or a blank name it is just Model.
                if (Manufacturer != null && !string.IsNullOrWhiteSpace(Manufacturer.AssetManufactureName))
                {
                    return Manufacturer.AssetManufactureName + " " + Model;
                }
                return Model;
            }
        }

        /// <summary>
        /// Fixed icon name; hides DBModel.ImageName.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string ImageName
        {
            get
            {
                return "cube";
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string SerialNumberDisplayString
        {
            get
            {
                // Starts from SerialNo and appends each non-blank code after ' / ': 'S1', 'C1',
                // 'A1' give 'S1 / C1 / A1', and a blank scan code gives 'S1 / A1'.
                string scanCodeDisplayString = SerialNo;
                if (!string.IsNullOrWhiteSpace(ScanCode))
                {
                    scanCodeDisplayString = SerialNo + " / " + ScanCode;
                }
                if (!string.IsNullOrWhiteSpace(AlternateCode))
                {
                    scanCodeDisplayString = scanCodeDisplayString + " / " + AlternateCode;
                }

                return scanCodeDisplayString;
            }
        }

        /// <summary>
        /// These carry SQLite Ignore, so they are filled only on objects read from JSON and keep
        /// their defaults on rows loaded from the table.
        /// </summary>
        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "templateMapped")]
        public bool TemplateMapped { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "assetId")]
        public string AssetId { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "serialNo")]
        public string SerialNo { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "materialId")]
        public string MaterialId { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "ownerShipCategoryId")]
        public string OwnerShipCategoryId { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "scanCode")]
        public string ScanCode { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonProperty(PropertyName = "alternateCode")]
        public string AlternateCode { get; set; }
    }
}
