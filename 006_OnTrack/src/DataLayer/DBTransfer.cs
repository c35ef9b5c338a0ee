/*
 * Models a transfer of assets or of whole locations. Each instance is a SQLite row via DBModel and
 * is serialized with Newtonsoft, while TransferItems and LocationTransferItem nest more DBTransfer
 * objects for the JSON only. When TransferItemType is "Locations", the display properties switch
 * from asset rules to location rules. CheckIfAlreadyAddedToCart reads selection state from the
 * database, and setting IsSelected tells bindings that ImageName changed. TransferCopyObject
 * copies asset fields into a fresh instance, and SetMeasuredQuantity sets measuredQty from the
 * nested items.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using OnTrack.Utility;
using OnTrack.DataAccessLayer;
using Newtonsoft.Json;
using MvvmCross.Platform;

namespace OnTrack.DataLayer
{
    public class DBTransfer : DBModel
    {
        /// <summary>
        /// _commodityInfo backs CommodityConsumableInfo, isSelected backs IsSelected, and
        /// _manufacturer caches the Manufacturer lookup.
        /// </summary>
        private string _commodityInfo;
        private bool isSelected;
        private DBManufactures _manufacturer;

        [PrimaryKey]
        public long ID { get; set; }
        [JsonProperty("friendlyName")]
        public string FriendlyName { get; set; }
        public string transferedBy { get; set; }
        public string transactionId { get; set; }
        public string transferType { get; set; }
        public string isAlertEnabled { get; set; }
        public string expectedReturnDate { get; set; }
        public string assetItemId { get; set; }
        public string origin { get; set; }
        public string transferToLocation { get; set; }
        public string measuredQty { get; set; }
        public string transferToEmployee { get; set; }
        public string transferDate { get; set; }
        public string assetId { get; set; }
        public string transferNote { get; set; }
        public string transferFromEmployee { get; set; }
        public string transferFromLocation { get; set; }
        public string responsibleEmployeeId { get; set; }
        public string locationId { get; set; }
        public string ScanCode { get; set; }
        public string AlternateCode { get; set; }
        public string AssetCategoryId { get; set; }
        public string AssetManufacturerID { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// JsonProperty maps these members to the service's camel-case keys, and members without
        /// one are serialized under their own names.
        /// </summary>
        [JsonProperty("description")]
        public string Descriptions { get; set; }
        [JsonProperty("displayReportDate")]
        public string DisplayReportDate { get; set; }
        [JsonProperty("measuredUnit")]
        public string MeasuredUnit { get; set; }
        [JsonProperty("transferItemType")]
        public string TransferItemType { get; set; }
        [JsonProperty("locationCategoryCode")]
        public string LocationCategoryCode { get; set; }
        [JsonProperty("locStateCode")]
        public string LocationStateCode { get; set; }
        [JsonProperty("tenantLocId")]
        public string TenantLocationId { get; set; }

        /// <summary>
        /// Returns ScanCode if set and falls back to AlternateCode. Only null triggers the
        /// fallback, and the result is null when both are null.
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
        /// This is a table column but is left out of the JSON.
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

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                // ImageName depends on IsSelected, so changing the flag raises a change for
                // ImageName.
                this.isSelected = value;
                this.RaisePropertyChanged("ImageName");
            }
        }

        public string OfflineItem { get; set; }

        /// <summary>
        /// Check box for selection
        /// </summary>
        /// <value>The name of the image.</value>
        [Ignore]
        [JsonIgnore]
        public string ImageName
        {
            get
            {
                // Selection wins: a selected item shows transfer_tickmark whatever its type. An
                // unselected Locations item picks the container or employee image, using the
                // inactive variant when LocationStateCode is INACTLOC, and a Locations item of any
                // other category keeps the empty string. Other items map category 2, 3, and
                // anything else, null included, to the commodity, consumable and cube images.
                string imageName = string.Empty;

                if (this.IsSelected)
                {
                    imageName = "transfer_tickmark";
                }
                else if (this.TransferItemType == "Locations")
                {
					if (this.LocationCategoryCode == "LOC_CONTNR")
					{
						if (this.LocationStateCode == "INACTLOC")
						{
							imageName = "inactive_loc_cont";
						}
						else
						{
							imageName = "loc_cont";
						}
					}
					else if (this.LocationCategoryCode == "LOC_EMP")
					{
						if (this.LocationStateCode == "INACTLOC")
						{
							imageName = "inactive_loc_emp";
						}
						else
						{
							imageName = "loc_emp";
						}
					}
                }
                else if (this.AssetCategoryId == "2")
                {
                    imageName = "header_commodity_black";
                }
                else if (this.AssetCategoryId == "3")
                {
                    imageName = "consumable";
                }
                else
                {
                    imageName = "cube";
                }

                return imageName;
            }
        }

        /// <summary>
        /// Transfer Asset Lookup list image
        /// </summary>
        /// <value>The name of the image.</value>
        [Ignore]
        [JsonIgnore]
        public string TransferLookupImageName
        {
            get
            {
                // This uses the same mapping as ImageName without the selection check, so the
                // lookup list always shows the item's type. For example, Locations with LOC_EMP
                // and INACTLOC gives inactive_loc_emp.
                string imageName = string.Empty;

                if (this.TransferItemType == "Locations")
                {
					if (this.LocationCategoryCode == "LOC_CONTNR")
					{
						if (this.LocationStateCode == "INACTLOC")
						{
							imageName = "inactive_loc_cont";
						}
						else
						{
							imageName = "loc_cont";
						}
					}
					else if (this.LocationCategoryCode == "LOC_EMP")
					{
						if (this.LocationStateCode == "INACTLOC")
						{
							imageName = "inactive_loc_emp";
						}
						else
						{
							imageName = "loc_emp";
						}
					}
                }
                else if (this.AssetCategoryId == "2")
                {
                    imageName = "header_commodity_black";
                }
                else if (this.AssetCategoryId == "3")
                {
                    imageName = "consumable";
                }
                else
                {
                    imageName = "cube";
                }

                return imageName;
            }
        }

        [Ignore]
        [JsonIgnore]
        public string AssetQuantityString
        {
            // The getter formats measuredQty for display only and leaves the stored value as it
            // is, e.g. "2.5" is shown as "2,5" on a comma region.
            get
            {
                // HideQuantity overrides every other case. A Locations item with a quantity shows
                // it as the total asset count, and category 2 and 3 assets show it as a quantity,
                // where a null quantity leaves just the label. Any other case is empty.
                if (this.HideQuantity)
                {
                    return string.Empty;
                }

                if (TransferItemType == "Locations" && !string.IsNullOrEmpty(measuredQty))
                {
                    return AppResources.total_assets  + " : " + GetFormatttedQuantityBasedOnDeviceRegion(measuredQty);
                }

                if (this.AssetCategoryId == "2" || this.AssetCategoryId == "3")
                {
                    return AppResources.quantity + " : " + GetFormatttedQuantityBasedOnDeviceRegion(measuredQty);
                }

                return string.Empty;
            }
        }

        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            // The text is unchanged when it is null or empty or when the device reports no
            // separator. Otherwise every "." is replaced by the region separator.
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
		/// <summary>
		/// List of Tranfer items added to cart
		/// </summary>
		/// <value>The transfers.</value>
		[Ignore]
        [JsonProperty("assetItems")]
        public List<DBTransfer> TransferItems { get; set; }

        /// <summary>
        /// Loaded from AssetManufacturerID on first read and then cached. While the lookup returns
        /// null, it is repeated on every read. The setter supplies the record directly.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public DBManufactures Manufacturer
        {
            get
            {
                if(this._manufacturer == null)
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

        [Ignore]
        [JsonIgnore]
        public string ManufacturerAndModelString
        {
            get
            {
				// A Locations item shows FriendlyName with the trimmed TenantLocationId in
				// brackets, so "Store" and " 12 " give "Store (12)". A null or whitespace id
				// leaves FriendlyName alone.
				if (TransferItemType == "Locations")
				{
					if (!string.IsNullOrWhiteSpace(TenantLocationId))
					{
						return FriendlyName + " ("+TenantLocationId.Trim()+")";
					}
					return FriendlyName;
				}

                // An asset shows the manufacturer name, a space, then Model, or Model alone when
                // there is no name. Reading it can trigger the Manufacturer lookup.
                if (this.Manufacturer != null && this.Manufacturer.AssetManufactureName != null)
                {
                    return this.Manufacturer.AssetManufactureName + " " + this.Model;
                }

                return this.Model;
            }
        }

        [Ignore]
        [JsonIgnore]
        public string ScancodeAndAlternateCodeString
        {
            get
            {
                // Joins the codes with " / " only when both add text, so "A1" and "B2" give "A1 /
                // B2", and two nulls give an empty string.
                string scancodeAndAlternateCodeString = string.Empty;

                if(ScanCode != null)
                {
                    scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + ScanCode;
                }

                if (AlternateCode != null)
                {
                    if(scancodeAndAlternateCodeString.Length > 0)
                    {
                        scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + " / ";
                    }

                    scancodeAndAlternateCodeString = scancodeAndAlternateCodeString + AlternateCode;
                }

                return scancodeAndAlternateCodeString;
            }
        }

        public DBTransfer TransferCopyObject()
        {
            // Copies only the asset identity, quantity and unit, codes, category, manufacturer id,
            // model, description and rowStatus. ID, TransferItemType, the transfer fields,
            // IsSelected and the nested items keep their defaults, and Manufacturer is looked up
            // again on demand.
            DBTransfer item = new DBTransfer();
            item.assetItemId = this.assetItemId;
            item.measuredQty = this.measuredQty;
            item.MeasuredUnit = this.MeasuredUnit;
            item.assetId = this.assetId;
            item.responsibleEmployeeId = this.responsibleEmployeeId;
            item.locationId = this.locationId;
            item.ScanCode = this.ScanCode;
            item.AlternateCode = this.AlternateCode;
            item.AssetCategoryId = this.AssetCategoryId;
            item.AssetManufacturerID = this.AssetManufacturerID;
            item.Model = this.Model;
            item.Descriptions = this.Descriptions;
            item.rowStatus = this.rowStatus;

            return item;
        }

        /// <summary>
        /// Checks if asset is already added to the cart and marks the value of IsSelected
        /// </summary>
        public void CheckIfAlreadyAddedToCart()
        {
            DBTransfer dbtrans;
            
            // Locations are matched by type and ScanCode, and assets by assetId.
            if (this.TransferItemType == "Locations")
            {
                dbtrans = Mvx.Resolve<IDBManagerService>().GetTransferItemByTypeAndScanCode(this.TransferItemType, this.ScanCode);
            }
            else
            {
                dbtrans = Mvx.Resolve<IDBManagerService>().GetTransferAssetByAssetId(this.assetId);
            }

            // Finding any stored row marks the item selected and finding none clears it. Either
            // way the IsSelected setter also raises the change for ImageName.
            if(dbtrans != null)            
               this.IsSelected = true;
            else
                this.IsSelected = false;
        }
        
        /// <summary>
        /// Sets the measured quantity based on transfer items added to the cart
        /// </summary>
        public void SetMeasuredQuantity()
        {
            // A null TransferItems leaves measuredQty untouched.
            if (TransferItems != null)
            {
                double total_qty = 0;

                foreach (var transfer in TransferItems)
                {
                    double qty = 0;
                    // double.TryParse uses the current culture, and text that fails to parse adds
                    // 0 instead of throwing.
                    double.TryParse(transfer.measuredQty, out qty);
                    total_qty += qty;
                }

                // The sum only chooses between two values: "0" when it is exactly 0 and the
                // category is "3", otherwise "1". For example, items "0" and "x" in category "3"
                // give "0", while "2.5" gives "1". AssetCategoryId must be non-null whenever the
                // sum is 0.
                if (total_qty.Equals(0) && AssetCategoryId.ToLower().Equals("3"))
                {
                    this.measuredQty = "0";
                }
                else
                {
                    this.measuredQty = "1";
                }
            }

        }
        /// <summary>
        /// Hiden quantity <c>true</c> if set to hide quantity label otherwise, <c>false</c>.
        /// </summary>
        /// <value><c>true</c> if hide quantity; otherwise, <c>false</c>.</value>
        [Ignore]
        [JsonIgnore]
        public bool HideQuantity { get; set; }

        /// <summary>
        /// Gets or sets the location object for whch transfer item is sent
        /// </summary>
        /// <value>The location transfer item.</value>
        [JsonProperty("locationTransferSearchVO")]
        [Ignore]
        public DBTransfer LocationTransferItem { get; set; }
    }
}
