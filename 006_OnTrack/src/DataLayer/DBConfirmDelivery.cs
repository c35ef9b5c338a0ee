/*
 * Describes one asset line in a delivery confirmation. Each instance is a SQLite row through
 * DBModel and is serialized to JSON with Newtonsoft. Raw codes and ids are plain columns, and the
 * [Ignore]/[JsonIgnore] properties build display text from them on demand. Manufacturer and
 * CurrentLocation look up their related records the first time they are read, through
 * IDBManagerService resolved from Mvx and through CacheManager, and keep the result in a private
 * field. The quantity text swaps the service's "." decimal separator for the device region's
 * separator at display time only, so measuredQty keeps the service format.
 */
using System;
using SQLite.Net.Attributes;
using Newtonsoft.Json;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;

namespace OnTrack.DataLayer
{
    public class DBConfirmDelivery : DBModel
    {
        /// <summary>
        /// _commodityInfo backs CommodityConsumableInfo, and _manufacturer caches the record that
        /// Manufacturer looks up.
        /// </summary>
        private string _commodityInfo;
        private DBManufactures _manufacturer;

        [PrimaryKey]
        public long ID { get; set; }

        public string ScanCodeTagTypeCode { get; set; }

        /// <summary>
        /// The display text comes from TagType applied to ScanCodeTagTypeCode. It is kept out of
        /// both the table and the JSON and is rebuilt on every read.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ScanCodeTagTypeDisplayString
        {
            get
            {
                return TagType.GetTagTypeDisplayString(ScanCodeTagTypeCode);

            }
        }

        /// <summary>
        /// The sub type is derived from the same code and is serialized under the key
        /// scanCodeTagType, so the JSON sends the sub type rather than the raw code's display text.
        /// </summary>
        [JsonProperty("scanCodeTagType")]
        public string ScanCodeTagSubType { get { return TagType.GetTagSubType(ScanCodeTagTypeCode); } }

        public string AlternateCodeTagTypeCode { get; set; }

        /// <summary>
        /// This is the same derivation as the scan code's display text, applied to
        /// AlternateCodeTagTypeCode.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string AlternateCodeTagTypeDisplayString
        {
            get
            {
                return TagType.GetTagTypeDisplayString(AlternateCodeTagTypeCode);
            }
        }

        /// <summary>
        /// This is serialized under the key alternateCodeTagType.
        /// </summary>
        [JsonProperty("alternateCodeTagType")]
        public string AlternateCodeTagSubType { get { return TagType.GetTagSubType(AlternateCodeTagTypeCode); } }

        public string transactionId { get; set; }

        public string assetItemId { get; set; }

        public string measuredQty { get; set; }

        public string measuredUnit { get; set; }

        public string assetId { get; set; }

        public string responsibleEmployeeId { get; set; }
        
        /// <summary>
        /// This is a read-only alias of responsibleEmployeeId. As a public getter it is serialized
        /// too, so the JSON carries the same id under both names.
        /// </summary>
        public string employeeId
        {
            get { return responsibleEmployeeId; }
        }

        public string locationId { get; set; }

        public string ScanCode { get; set; }

        public string AlternateCode { get; set; }

        public string AssetCategoryId { get; set; }

        public string AssetManufacturerID { get; set; }

        public string AssetStateName { get; set; }

        public string AssetStateCode { get; set; }

        /// <summary>
        /// The flag is kept as text and starts as "NO" for every new instance until the setter or a
        /// loaded row replaces it.
        /// </summary>
        private string _addedToDeliveryCart = "NO";

        public string AddedToDeliveryCart
        {
            get
            {
                return _addedToDeliveryCart;
            }
            set
            {
                _addedToDeliveryCart = value;
            }
        }

        public string Model { get; set; }

        /// <summary>
        /// This is serialized under the key description.
        /// </summary>
        [JsonProperty("description")]
        public string Descriptions { get; set; }

        /// <summary>
        /// Returns ScanCode if set and falls back to AlternateCode. Only null triggers the
        /// fallback, so an empty ScanCode is returned as is. Returns null when both are null.
        /// </summary>
        [Ignore]
        public string code
        {
            get
            {
                if (ScanCode != null)
                {
                    return ScanCode;
                }

                if (AlternateCode != null)
                {
                    return AlternateCode;
                }

                return null;
            }
        }

		/// <summary>
		/// This has [JsonIgnore] but not [Ignore], so it is a table column yet is left out of the
		/// JSON.
		/// </summary>
		[JsonIgnore]
		public string CommodityConsumableInfo
        {
			get
			{
				return _commodityInfo;
			}
			set
			{
				_commodityInfo = value;
			}
        }

		/// <summary>
		/// Loaded from AssetManufacturerID on first read and then cached. While the lookup returns
		/// null, it is repeated on every read. The setter lets a caller supply the record and skip
		/// the lookup.
		/// </summary>
		[Ignore]
        [JsonIgnore]
        public DBManufactures Manufacturer
        {
            get
            {
                if (this._manufacturer == null)
                {
                    this._manufacturer = Mvx.Resolve<IDBManagerService>().GetManufacturesByID(this.AssetManufacturerID);
                }

                return this._manufacturer;
            }
            set
            {
                this._manufacturer = value;
            }
        }

        /// <summary>
        /// Returns the manufacturer name, a space, then Model. With no manufacturer or no name, it
        /// returns Model alone. Reading it can trigger the Manufacturer lookup.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ManufacturerAndModelString
        {
            get
            {
                if (this.Manufacturer != null && this.Manufacturer.AssetManufactureName != null)
                {
                    return this.Manufacturer.AssetManufactureName + " " + this.Model;
                }

                return this.Model;
            }
        }

        /// <summary>
        /// Joins the two codes with " / " only when both add text. For example, "A1" and "B2" give
        /// "A1 / B2", an empty ScanCode with "B2" gives "B2", and two nulls give an empty string.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ScancodeAndAlternateCodeString
        {
            get
            {
                string scancodeAndAlternateCodeString = string.Empty;

                if (ScanCode != null)
                {
                    scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + ScanCode;
                }

                if (AlternateCode != null)
                {
                    if (scancodeAndAlternateCodeString.Length > 0)
                    {
                        scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + " / ";
                    }

                    scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + AlternateCode;
                }

                return scancodeAndAlternateCodeString;
            }
        }

        /// <summary>
        /// Asset Image name
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ImageName
        {
            // Category "2" maps to the commodity header image, "3" to consumable, and any other
            // value, null included, to cube.
            get
            {
                if (this.AssetCategoryId == "2")
                {
                    return "header_commodity_black";
                }
                else if (this.AssetCategoryId == "3")
                {
                    return "consumable";
                }
                else
                {
                    return "cube";
                }
            }
        }

        /// <summary>
        /// This is the cache behind CurrentLocation. It is filled from CacheManager by locationId
        /// on a read while it is null, and the setter replaces it directly.
        /// </summary>
        private DBLocations _dbLocation;

        [Ignore]
        [JsonIgnore]
        public DBLocations CurrentLocation
        {
            get
            {
                if (_dbLocation == null)
                    this._dbLocation = CacheManager.GetLocationByID(this.locationId);

                return this._dbLocation;
            }
            set
            {
                _dbLocation = value;
            }
        }

        [Ignore]
        [JsonIgnore]
        public string FormattedLocationName
        {
            // Returns an empty string when no location is found for locationId; otherwise returns
            // the location's single-line display name.
            get
            {
                if (this.CurrentLocation != null)
                {
                    return this.CurrentLocation.FormattedDisplayNameSingleLine;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// This [Ignore] comes before the region directive and attaches to confirmDateTime, so that
        /// property is not a table column, while fromLocation below is one.
        /// </summary>
        [Ignore]
        #region Deliver
        public string confirmDateTime { get; set; }

        public string fromLocation { get; set; }

        [JsonIgnore]
        [Ignore]
        public string FromAndQuantityString
        {
            get
            {
                // Produces the quantity line, then " \n", then the from line. For category "1" the
                // quantity part is empty, so the text starts with the line break.
                return this.QuantityValue + " \n" + this.FromLocationWithID;
            }
        }
        [Ignore]
        [JsonIgnore]
        public string FromLocationWithID
        {
            get
            {
                // A null fromLocation shows as " - " after the from label.
                return AppResources.from + ": " + (fromLocation ?? " - ");
            }
        }
        [Ignore]
        [JsonIgnore]
        public string QuantityValue
        {
            get
            {
                // Category "1" shows no quantity. AssetCategoryId must be non-null here because
                // Equals is called on it. A null measuredQty comes back null from the formatter
                // and is shown as " - ", while an empty one stays empty.
                if (AssetCategoryId.Equals("1"))
                    return string.Empty;
                return AppResources.quantity + ": " + (this.GetFormatttedQuantityBasedOnDeviceRegion(measuredQty) ?? " - ");
            }
        }

        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            // Returns the text unchanged when it is null or empty, or when the device reports no
            // separator. Otherwise every "." becomes the region separator, so "2.5" becomes "2,5"
            // where the separator is ",". Only the returned copy changes, never measuredQty.
            if (!string.IsNullOrEmpty(quantity))
            {
                string DEFAULT_DECIMAL_SEPARTOR_WEB_SERVICE = ".";
                string deviceRegionDecimalSeparator = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();

                if (deviceRegionDecimalSeparator != null)
                {
                    if (quantity.Contains(DEFAULT_DECIMAL_SEPARTOR_WEB_SERVICE))
                    {
                        quantity = quantity.Replace(DEFAULT_DECIMAL_SEPARTOR_WEB_SERVICE, deviceRegionDecimalSeparator);
                    }
                }
            }

            return quantity;
        }

        #endregion
    }
}
