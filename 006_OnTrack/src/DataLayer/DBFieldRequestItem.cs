/*
 * Represents one item of a field request, filled from JSON and stored in SQLite keyed on the
 * request tool detail id. The owning request id and asset id are set locally, since JsonIgnore
 * keeps them out of JSON. Computed properties, excluded from both JSON and the table, turn the
 * category id, quantity and manufacturer into display text and an image name. The quantity text
 * asks the resolved IDeviceManager for the region's decimal separator.
 */
using System;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.Utility;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    public class DBFieldRequestItem : DBModel
    {
        [PrimaryKey]
        [JsonProperty("requestToolDetailId")]
        public string FieldRequestItemId { get; set; }

        [JsonIgnore]
        public string FieldRequestId { get; set; }

        [JsonIgnore]
        public string assetId { get; set; }

        [JsonProperty("assetGroup")]
        public string AssetTypeName { get; set; }

        [JsonProperty("description")]
        public string Descriptions { get; set; }

        [JsonProperty("assetCategoryId")]
        public string AssetCategoryId { get; set; }

        [JsonProperty("assetCategory")]
        public string AssetCategoryName { get; set; }

        [Ignore]
        [JsonIgnore]
        public string AssetCategoryDisplayString
        {
            get
            {
                // Category ids "1", "2" and "3" map to localized labels, and any other id,
                // including null, gives an empty string.
                if(this.AssetCategoryId == "1")
                {
                    return AppResources.unique_asset;
                }
                else if(this.AssetCategoryId == "2")
                {
                    return AppResources.commodity;
                }
                else if(this.AssetCategoryId == "3")
                {
                    return AppResources.consumable;
                }
                return "";
            }
        }

        [JsonProperty("model")]
        public string Model { get; set; }

        [JsonProperty("manufacturerName")]
        public string Manufacturer { get; set; }

        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        [JsonProperty("assetImageAttachmentId")]
        public string AssetImageAttachmentId { get; set; }

        [Ignore]
        [JsonIgnore]
        public string ImageName
        {
            get
            {
                // Category "1" and unknown ids both fall through to "cube", so only "2" and "3"
                // get their own image.
                if (this.AssetCategoryId == "2")
                {
                    return "header_commodity_black";
                }
                else if (this.AssetCategoryId == "3")
                {
                    return "consumable";
                }

                return "cube";
            }
        }

        [JsonProperty("measuredUnit")]
        public string MeasuredUnit { get; set; }

        [Ignore]
        [JsonIgnore]
        public string QuantityString
        {
            get
            {
                // For Quantity "2.5", MeasuredUnit "kg" and a comma separator, this yields the
                // quantity label plus " : 2,5 kg". Trim drops the trailing space left when the
                // unit is empty.
                var quantity = this.GetFormatttedQuantityBasedOnDeviceRegion(this.Quantity);
                return (AppResources.quantity + " : " + quantity + " " + (string.IsNullOrEmpty(this.MeasuredUnit) ? string.Empty : this.MeasuredUnit)).Trim();
            }
        }

        [Ignore]
        [JsonIgnore]
        public string ManufacturerAndModelString
        {
            get
            {
                // A null Manufacturer returns only Model, while an empty Manufacturer still
                // produces a leading space.
                if (this.Manufacturer != null)
                {
                    return (this.Manufacturer + " " + this.Model);
                }

                return this.Model;
            }
        }

        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            // A null or empty quantity is returned unchanged without resolving the device manager.
            if (!string.IsNullOrEmpty(quantity))
            {
                string deviceIndependentSeparator = ".";
                var deviceManager = Mvx.Resolve<IDeviceManager>();
                var deviceRegionSpecificSeparator = deviceManager.GetDeviceRegionNumberDecimalSeparator();
                // Every "." is replaced, not only the first. A null separator leaves the invariant
                // form as it is.
                if(deviceRegionSpecificSeparator != null && quantity.Contains(deviceIndependentSeparator))
                {
                    quantity = quantity.Replace(deviceIndependentSeparator, deviceRegionSpecificSeparator);
                }
            }

            return quantity;
        }
    }
}
