/*
 * Gathers an asset's edited values, each bound to its JSON key: status, scan and alternate codes
 * with their tag types, serial number, notes, category and BLE tag flag. All of these values are
 * strings, and an image attachment travels with them.
 */
using Newtonsoft.Json;
using OnTrack.Code.ViewModels.DataModels;
using OnTrack.ServiceLayer;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    public class EditAssetHolder: BaseRequestHolder
    {
        [JsonProperty("assetId")]
        public string AssetId { get; set; }

        [JsonProperty("assetStatusId")]
        public string AssetStatusId { get; set; }

        [JsonProperty("submittedDate")]
        public string SubmittedDate { get; set; }

        [JsonProperty("scanCodeTagTypeCode")]
        public string ScanCodeTagTypeCode { get; set; }

        [JsonProperty("alternateCodeTagTypeCode")]
        public string AlternateCodeTagTypeCode { get; set; }

        [JsonProperty("scanCode")]
        public string ScanCode { get; set; }

        [JsonProperty("alternateCode")]
        public string AlternateCode { get; set; }

        [JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty("notes")]
        public string AssetNotes { get; set; }

        [JsonProperty("assetCategoryId")]
        public string AssetCategoryID { get; set; }

        [JsonProperty("hasBleTag")]
        public string HasBleTag { get; set; }

        /// <summary>
        /// [Ignore] keeps the attachment object out of the SQLite table, while it still serializes
        /// to JSON as attachmentRequest.
        /// </summary>
        [JsonProperty("attachmentRequest")]
        [Ignore]
        public AttachmentImgInfo AttachmentRequest { get; set; }
    }
}
