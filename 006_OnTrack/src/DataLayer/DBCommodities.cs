/*
 * Maps a commodity to a SQLite row keyed by AssetId, with JSON names for its codes and a category
 * link.
 */
using Newtonsoft.Json;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace OnTrack.DataLayer
{
    public class DBCommodities : DBModel
    {
        [JsonProperty("alternateCode")]
        public string AlternateCode { get; set; }

        [JsonProperty("assetId")]
        [PrimaryKey]
        public string AssetId { get; set; }

        [JsonProperty("scanCode")]
        public string ScanCode { get; set; }

        [ForeignKey(typeof(DBAssetCategory))]
        public string assetCategoryCode { get; set; }

        /// <summary>
        /// SQLiteNetExtensions relation that uses assetCategoryCode as the foreign key to load the
        /// related DBAssetCategory.
        /// </summary>
        [OneToOne("assetCategoryCode", "AssetCategory")]
        public DBAssetCategory DBAssetCategoryInverse { get; set; }

        public DBCommodities()
        {
        }
    }
}
