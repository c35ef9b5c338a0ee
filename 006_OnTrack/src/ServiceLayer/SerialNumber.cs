/*
 * Plain data types for JSON. SerialNumber maps each property to a camel-case JSON key through
 * JsonProperty. DeviceAPIInfo and AttachmentImgInfo use their own property names as keys.
 */
using System;

using Newtonsoft.Json;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace OnTrack.ServiceLayer
{
    public class SerialNumber
    {
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("model")]
        public string Model { get; set; }
        [JsonProperty("assetMasterId")]
        public string AssetMasterId { get; set; }
        [JsonProperty("templateName")]
        public string TemplateName { get; set; }
        [JsonProperty("assetManufacturerName")]
        public string AssetManufacturerName { get; set; }
        /// <summary>
        /// TemplateMapped is a non-nullable bool, so when its key is absent from the JSON it stays
        /// false.
        /// </summary>
        [JsonProperty("templateMapped")]
        public bool TemplateMapped { get; set; }
        [JsonProperty("assetId")]
        public string AssetId { get; set; }
        [JsonProperty("serialNo")]
        public string SerialNo { get; set; }
        [JsonProperty("materialId")]
        public string MaterialId { get; set; }
        [JsonProperty("ownerShipCategoryId")]
        public string OwnerShipCategoryId { get; set; }
        /// <summary>
        /// The property name is lower case, unlike the others, but JsonProperty still fixes its
        /// JSON key as scanCode.
        /// </summary>
        [JsonProperty("scanCode")]
        public string scanCode { get; set; }

        /// <summary>
        /// The parameterless constructor lets Json.NET create an instance before it fills in the
        /// properties.
        /// </summary>
        public SerialNumber()
        {

        }
    }

    //Device API Information to post
    public class DeviceAPIInfo
    {
        public String imeiNumber { get; set; }
        public String apiName { get; set; }
    }

    public class AttachmentImgInfo
    {
        public string attachmentId { get; set; }
        public string fileName { get; set; }
        public string fileType { get; set; }
        public string attachmentType { get; set; }
        
    }
}
