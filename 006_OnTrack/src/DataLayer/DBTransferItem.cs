/*
 * Models transfer cart items and the transfer error records tied to them, each stored locally and
 * exchanged as JSON. DBTransferItem holds asset or location data plus many computed getters for
 * views to bind to. These getters resolve IDBManagerService and query the database on each read,
 * keyed by code and TransferCartId. Error text comes from the TransferErrorResponses and
 * AssetTransferErrorResponses rows saved for the same code and cart. Several getters have side
 * effects: WarningOrErroMessage sets the warning visibility and colour, ErrorMessage sets
 * IsMultipleErrors, and AssetQuantityString rewrites measuredQty, so the order of reads matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using Splat;
using Newtonsoft.Json;
using System.Globalization;

namespace OnTrack.DataLayer
{
    public class DBTransferItem : DBModel
    {
        [PrimaryKey]
        public long ID { get; set; }

        /// <summary>
        /// Local-only cart link; together with code or assetId it keys every selected-quantity and
        /// error lookup below.
        /// </summary>
        [JsonIgnore]
        public string TransferCartId { get; set; }

		/// <summary>
		/// Members without JsonProperty are serialized under their own names, so the casing of
		/// these property names is part of the wire format.
		/// </summary>
		public string assetId { get; set; }
		public string assetItemId { get; set; }
		public string assetStatusId { get; set; }
		public string assetStatusCode { get; set; }
		public string AssetStatusName { get; set; }

        [JsonProperty("assetNotes")]
        public string AssetNotes { get; set; }

        public string SerialNo { get; set; }
		public string ScanCode { get; set; }
		public string AlternateCode { get; set; }
		public string locationId { get; set; }
		public string measuredQty { get; set; }
		public string transferFromLocation { get; set; }
		public string assetCategoryId { get; set; }
		public string assetCategoryName { get; set; }
		public string OfflineItem { get; set; }

        [JsonProperty("friendlyName")]
        public string FriendlyName { get; set; }

        [JsonProperty("description")]
        public string Descriptions { get; set; }
        [JsonProperty("transferItemType")]
        public string TransferItemType { get; set; }

        [JsonProperty("locationCategoryCode")]
        public string LocationCategoryCode { get; set; } // 'LOC_CONTNR', 'LOC_EMP'

        [JsonProperty("locStateCode")]
        public string LocationStateCode { get; set; } // 'ACTLOC', 'INACTLOC'

        [JsonProperty("tenantLocId")]
        public string TenantLocationId { get; set; }

        [JsonProperty("measuredUnit")]
        public string MeasuredUnit { get; set; }

        [JsonProperty("equipmentNumber")]
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Nested asset items from the service payload; Ignore keeps them out of this table, so
        /// they are absent after a database reload.
        /// </summary>
        [Ignore]
        [JsonProperty("assetItems")]
        public List<DBAssetItem> AssetItems { get; set; }

        public string AssetManufacturerID { get; set; }
        public string Model { get; set; }
        public string expectedReturnDate { get; set; }

        /// <summary>
        /// Backing field for IsSelected, which ImageName and QuantityForSearchList both branch on.
        /// </summary>
        private bool isSelected;
        [Ignore, JsonIgnore]
        public bool IsSelected
        {
            get { return this.isSelected; }
            // The change notices for ImageName and QuantityForSearchList keep bound views in step
            // because both getters depend on selection; without them the tick mark and quantity
            // text would stay stale.
            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged("ImageName");
                this.RaisePropertyChanged("QuantityForSearchList");
            }
        }

        /// <summary>
        /// Only category 1 items are checked against preceding carts, by code; any other category,
        /// including null, clears the flag. WarningOrErroMessage reads this flag, so this method
        /// must run before that getter.
        /// </summary>
        public void SetIsInPreviousCarts()
        {
            if (!string.IsNullOrEmpty(assetCategoryId) && assetCategoryId == "1")
            {
                IsInPreviousCarts = Mvx.Resolve<IDBManagerService>().CheckIfAssetPresentInPrecedingCarts(code);
            }
            else
            {
                IsInPreviousCarts = false;
            }
        }

        /// <summary>
        /// Stored as a column and set only through SetIsInPreviousCarts.
        /// </summary>
        [JsonIgnore]
        public bool IsInPreviousCarts { get; set; }

        [Ignore]
        [JsonIgnore]
        public string WarningOrErroMessage
        {
            // An error outranks a warning: a failed item with error text shows that text on the
            // error colour, and otherwise an asset found in a preceding cart shows the warning on
            // the warning colour. This getter is what sets IsVisibleWarningMessage and
            // MessageBackgroundColor, so it must be read before those two; when it hides the
            // message, the colour keeps its last value.
            get
            {
                string message = string.Empty;
                if (!string.IsNullOrEmpty(this.ErrorMessage) && this.IsFailed)
                {
                    message = this.ErrorMessage;
                    IsVisibleWarningMessage = true;
                    MessageBackgroundColor = OTColors.TEXT_ERROR_BACKGROUND_COLOR;
                }
                else if(IsInPreviousCarts)
                {
                    message = AppResources.asset_in_preceding_transfer;
                    IsVisibleWarningMessage = true;
                    MessageBackgroundColor = OTColors.TEXT_WARNING_BACKGROUND_COLOR;
                }
                   else
                {
                    IsVisibleWarningMessage = false;
                }

                return message;
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool IsVisibleWarningMessage { get; set; }

        [Ignore]
        [JsonIgnore]
        public string MessageBackgroundColor { get; set; }

        /// <summary>
        /// Lazily loaded by AssetManufacturerID and cached; a null result is not cached, so the
        /// lookup runs again on each read until a manufacturer is found or assigned.
        /// </summary>
        private DBManufactures _manufacturer;
        [Ignore, JsonIgnore]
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
        [Ignore, JsonIgnore]
        public string ManufacturerAndModelString
        {
            // Location items, typed either "Locations" or "LOCATIONS", show FriendlyName with the
            // trimmed tenant location id in brackets, e.g. Dock with " L7 " gives "Dock (L7)".
            // Other items show the manufacturer name and model, or the model alone when no
            // manufacturer name is known.
            get
            {
                if (this.TransferItemType == "Locations" || this.TransferItemType == "LOCATIONS")
                {
                    if (!string.IsNullOrWhiteSpace(this.TenantLocationId))
                    {
                        return this.FriendlyName + " (" + this.TenantLocationId.Trim() + ")";
                    }
                    return this.FriendlyName;
                }
                else if (this.Manufacturer != null && this.Manufacturer.AssetManufactureName != null)
                {
                    return this.Manufacturer.AssetManufactureName + " " + this.Model;
                }
                else
                {
                    return this.Model;
                }
            }
        }
        [Ignore, JsonIgnore]
        public string ScancodeAndAlternateCodeString
        {
            // Adds the slash only when both parts are present: ScanCode A1 and AlternateCode B2
            // give "A1 / B2", only B2 gives "B2", and neither gives an empty string. An empty
            // ScanCode adds nothing and no separator.
            get
            {
                string scanCodeString = string.Empty;

                if (this.ScanCode != null)
                {
                    scanCodeString = scanCodeString + this.ScanCode;
                }
                if (this.AlternateCode != null)
                {
                    if (scanCodeString.Length > 0)
                    {
                        scanCodeString = scanCodeString + " / ";
                    }
                    scanCodeString = scanCodeString + this.AlternateCode;
                }
                return scanCodeString;
            }
        }
        [Ignore, JsonIgnore]
        public string ImageName
        {
            // A selected item always shows the tick mark. Otherwise location items pick a
            // container or employee icon, each with an inactive variant; categories 2 and 3 get
            // the commodity and consumable icons, and anything else a cube. A location whose
            // category code is neither LOC_CONTNR nor LOC_EMP returns an empty name.
            get
            {
                string imageName = string.Empty;
                if (this.IsSelected)
                {
                    imageName = "transfer_tickmark";
                }
                else if (this.TransferItemType == "Locations" || this.TransferItemType == "LOCATIONS")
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
                else if (this.assetCategoryId == "2")
                {
                    imageName = "header_commodity_black";
                }
                else if (this.assetCategoryId == "3")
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
        [Ignore, JsonIgnore]
        public string TransferLookupImageName
        {
            // Same choice as ImageName but without the selected tick mark, so lookup lists show
            // the item's kind whatever its selection state.
            get
            {
                string imageName = string.Empty;
                if (this.TransferItemType == "Locations" || this.TransferItemType == "LOCATIONS")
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
                else if (this.assetCategoryId == "2") 
                {
                    imageName = "header_commodity_black";
                }
                else if (this.assetCategoryId == "3")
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
        /// Copies the database total for this asset in this cart into TotalSelectedQtyDouble; the
        /// stored value does not follow later cart changes until this is called again.
        /// </summary>
        public void setTotalSelectedQtyDouble()
        {
            this.TotalSelectedQtyDouble = Mvx.Resolve<IDBManagerService>().GetTotalSelectedQuantityFor(this.assetId, this.TransferCartId);


        }

        [JsonIgnore]
        public double TotalSelectedQtyDouble { get; set; }

        /// <summary>
        /// Holds the last text computed by SelectedMeasuredQty.
        /// </summary>
        [JsonIgnore]
        private string _selectedMeasuredQty { get; set; }

        [Ignore, JsonIgnore]
        public string SelectedMeasuredQty
        {
            // Queried fresh on every read and formatted with the invariant culture, so 2.5 always
            // becomes "2.5" with a dot whatever the device locale;
            // GetFormatttedQuantityBasedOnDeviceRegion later swaps in the regional separator for
            // display.
            get
            {
                    CultureInfo ciOtMobileDotNetConvertToString = CultureInfo.InvariantCulture;

                    _selectedMeasuredQty = Mvx.Resolve<IDBManagerService>().GetTotalSelectedQuantityFor(this.assetId, this.TransferCartId).ToString(ciOtMobileDotNetConvertToString);     

                if (!string.IsNullOrEmpty(_selectedMeasuredQty))
                {
                    return _selectedMeasuredQty;
                }
                return "";
            }
        }
        /// <summary>
        /// Local flag for a failed transfer attempt; error text and the red value colour appear
        /// only when it is set.
        /// </summary>
        [JsonIgnore]
        public bool IsFailed { get; set; }

        [JsonIgnore]
        public bool IsMultipleErrors { get; set; }

        [Ignore, JsonIgnore]
        public string ErrorMessage
        {
            // Loads the stored error for this item's code and cart; when it has more than one
            // child error, the shared multiple-errors text is returned. With exactly one child,
            // its errorCode is looked up as a resource key, falling back to the raw code, and then
            // decorated. With no category, a positive count is appended in braces, e.g. count 3
            // gives "...{3}"; for categories 2 and 3, a positive quantity is placed into the
            // resource's format placeholder. IsMultipleErrors is set as a side effect.
            get
            {
                TransferErrorResponses transferErrorResponses = Mvx.Resolve<IDBManagerService>().GetTransferErrorResponseByCodeAndCartId(this.code, this.TransferCartId);
                
                string message = string.Empty;
                if (transferErrorResponses != null)
                {
                    List<AssetTransferErrorResponses> assetTransferErrorReponses = Mvx.Resolve<IDBManagerService>().GetAssetTransferErrorResponsesByCodeAndCartId(this.code, this.TransferCartId);

                    if (assetTransferErrorReponses != null && assetTransferErrorReponses.Count > 1)
                    {
                        this.IsMultipleErrors = true;
                        message = AppResources.multiple_errors;
                    }
                    else
                    {
                        this.IsMultipleErrors = false;
                        if(assetTransferErrorReponses!=null && assetTransferErrorReponses.Count > 0)
                        {
                            // Reaching here with a non-null list means its count is 0 or 1. Index
                            // 0 is read only when the list holds an entry.
                            message = OTUtilities.GetResourceStringByKey(assetTransferErrorReponses[0].errorCode);
                            if(string.IsNullOrEmpty(message))
                            {
                                message = assetTransferErrorReponses[0].errorCode;
                            }
                        
                            if (string.IsNullOrEmpty(transferErrorResponses.assetCategoryId))
                            {
                                int count = assetTransferErrorReponses[0].count;
                                if (count > 0)
                                {
                                    message += "{" + count + "}";
                                }
                            }
                            else
                            {
                                if (transferErrorResponses.assetCategoryId.Equals("2") || transferErrorResponses.assetCategoryId.Equals("3"))
                                {
                                    double quantity = assetTransferErrorReponses[0].quantity;
                                    if (quantity > 0)
                                    {
                                        message = string.Format(message, quantity);
                                    }

                                }
                            }
                        }
                    }
                }
                return message;
            }
        }

        /// <summary>
        /// Starts as the default text colour; the getter recomputes it on every read, so a value
        /// passed to the setter is replaced on the next read.
        /// </summary>
        private string _valueBgColor = OTColors.TEXT_COLOR;

        [Ignore, JsonIgnore]
        public string ValueBgColor
        {
            get
            {
                // Red only when the item is failed and has error text, the same condition
                // WarningOrErroMessage uses for its error branch.
                if (!string.IsNullOrEmpty(this.ErrorMessage) && this.IsFailed)
                {
                    _valueBgColor = OTColors.ERROR_MESSAGE_TEXT_COLOR_RED;
                }
                else
                {
                    _valueBgColor = OTColors.TEXT_COLOR;
                }
                return _valueBgColor;
            }
            set
            {
                _valueBgColor = value;
            }
        }

        [Ignore, JsonIgnore]
        public string QuantityForSearchList
        {
            // Selected items show the full quantity text from AssetQuantityString. Unselected
            // commodity or consumable items show a zero quantity followed by the unit, and other
            // unselected items show nothing. HideQuantity blanks the unselected case here, while
            // AssetQuantityString applies it for selected items.
            get
            {
                if (IsSelected)
                {
                    return AssetQuantityString;
                }
                else
                {
                    if (this.HideQuantity)
                    {
                        return string.Empty;
                    }

                    if (this.assetCategoryId == "2" || this.assetCategoryId == "3")
                    {
                        return AppResources.quantity + " : " + "0" + " " + (string.IsNullOrEmpty(MeasuredUnit) ? string.Empty : MeasuredUnit);
                    }
                    else
                    {
                        return string.Empty;
                    }

                }
            }
        }

        /// <summary>
        /// Suppresses both quantity texts and is checked before any lookup, so hidden items trigger
        /// no database query.
        /// </summary>
        [Ignore, JsonIgnore]
        public bool HideQuantity { get; set; }

        [Ignore, JsonIgnore]
        public string AssetQuantityString
        {
            // Location items with a measured quantity show a total-assets line. Commodity and
            // consumable items first overwrite measuredQty with the cart's selected total, then
            // show it with the unit. Because this getter writes measuredQty, reading it changes
            // what is later stored or serialized for the item.
            get
            {
                if (HideQuantity)
                {
                    return string.Empty;
                }

                if ((TransferItemType == "Locations" || TransferItemType == "LOCATIONS") && !string.IsNullOrEmpty(this.measuredQty))
                {
                    return AppResources.total_assets + " : " + GetFormatttedQuantityBasedOnDeviceRegion(this.measuredQty);
                }
                else if (this.assetCategoryId == "2" || this.assetCategoryId == "3")
                {
                    this.measuredQty = this.SelectedMeasuredQty;

                    return AppResources.quantity + " : " + GetFormatttedQuantityBasedOnDeviceRegion(this.measuredQty) + " " + (string.IsNullOrEmpty(MeasuredUnit) ? string.Empty : MeasuredUnit);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Replaces every dot with the device's decimal separator, e.g. "2.5" becomes "2,5" where
        /// the separator is a comma. Null or empty input, or a null separator, returns the text
        /// unchanged.
        /// </summary>
        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            if (!string.IsNullOrEmpty(quantity))
            {
                string localeNumDecPlaceDot = ".";
                string regioNumDecPlaceStr = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
                if (regioNumDecPlaceStr != null)
                {
                    if (quantity.Contains(localeNumDecPlaceDot))
                    {
                        quantity = quantity.Replace(localeNumDecPlaceDot, regioNumDecPlaceStr);
                    }
                 } 
            }
            return quantity;
        }

        /// <summary>
        /// Marks the item selected when the open cart already holds it. Only a TransferItemType of
        /// exactly "Locations" is matched by type and scan code; every other type, including
        /// "LOCATIONS", is matched by assetId. An open transfer cart must exist, since its id is
        /// read directly, and setting IsSelected refreshes the bound icon and quantity text.
        /// </summary>
        public void CheckIfAlreadyAddedToCart()
        {
            DBTransferItem transferItem;
            if (this.TransferItemType == "Locations")
            {
                transferItem = Mvx.Resolve<IDBManagerService>().GetDBTransferItemByTypeAndScanCode(TransferItemType, this.ScanCode, DBTransferCart.GetOpenTransferCart().TransferCartId);
            }
            else
            {
                transferItem = Mvx.Resolve<IDBManagerService>().GetTransferItemsByAssetId(this.assetId, DBTransferCart.GetOpenTransferCart().TransferCartId);
            }
            this.IsSelected = transferItem != null;
        }

        /// <summary>
        /// Prefers ScanCode, then AlternateCode, else null; this is the key for the preceding-cart
        /// check and the stored error lookups, so changing either code changes which records they
        /// find.
        /// </summary>
        public string code
        {
            get
            {
                if (this.ScanCode != null)
                {
                    return this.ScanCode;
                }
                else if (this.AlternateCode != null)
                {
                    return this.AlternateCode;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Per-location quantities for the transfer request; Ignore keeps them out of the table,
        /// but they are still serialized to JSON under this property name.
        /// </summary>
        [Ignore]
        public List<QuantityFromLocation> assetItemTransferRequests { get; set; }

        /// <summary>
        /// Nested location details from the locationTransferSearchVO key, not stored in this table.
        /// </summary>
        [Ignore]
        [JsonProperty("locationTransferSearchVO")]
        public DBTransferItem LocationTransferItem { get; set; }
    }


    /// <summary>
    /// Transfer outcome read from the service's JSON and kept per cart locally; its nested error
    /// responses are not stored in this row.
    /// </summary>
    public class DBTransferErrors : DBModel
    {
        [PrimaryKey]
        public long ID { get; set; }
        public string transactionId { get; set; }
        public string transferStatus { get; set; }
        public string transferResponseType { get; set; }

        [JsonIgnore]
        public string TransferCartId { get; set; }

        [Ignore]
        [JsonProperty("transferErrorResponses")]
        public List<TransferErrorResponses> TransferErrorResponses { get; set; }

        [JsonIgnore]
        public bool IsGenericFailure { get; set; }

        /// <summary>
        /// Comma-joined storage column behind ErrorCodeList.
        /// </summary>
        [JsonIgnore]
        public string ErrorCodes { get; set; }

        /// <summary>
        /// Maps the JSON array to the stored column: ["E1","E2"] is saved as "E1,E2" and split back
        /// on read, and null stays null in both directions.
        /// </summary>
        [Ignore]
        [JsonProperty("errorCodes")]
        public string[] ErrorCodeList
        {
            get
            {
                return ErrorCodes?.Split(',');
            }
            set
            {
                ErrorCodes = value == null ? null : string.Join(",", value);
            }
        }
    }

    /// <summary>
    /// Per-asset error entry keyed by code and cart; DBTransferItem.ErrorMessage finds it and reads
    /// its assetCategoryId to choose how to decorate the text.
    /// </summary>
    public class TransferErrorResponses : DBModel
    {
        [PrimaryKey]
        public long ID { get; set; }
        public string assetId { get; set; }
        public string assetCategoryId { get; set; }
        public string code { get; set; }

        [Ignore]
        [JsonProperty("assetTransferErrorResponses")]
        public List<AssetTransferErrorResponses> AssetTransferErrorResponses { get; set; }

        [JsonIgnore]
        public string TransferCartId { get; set; }

    }

    /// <summary>
    /// Detailed error for one asset; errorCode is also looked up as a resource key to produce the
    /// displayed text.
    /// </summary>
    public class AssetTransferErrorResponses : DBModel
    {
        [PrimaryKey]
        public long ID { get; set; }
        public string errorCode { get; set; } // Code specific, has Format specifier :{} for quantity.
        public int count { get; set; } // Surpasses the specific quantity, Error message : {count}
        public String fromLocation { get; set; } // LocationId.
        public double quantity { get; set; }

        [JsonIgnore]
        public string TransferCartId { get; set; }
        [JsonIgnore]
        public string AssetId { get; set; }
        [JsonIgnore]
        public string code { get; set; } //scancode or AlternateCode

        [Ignore]
        [JsonIgnore]
        public string FormattedQuantity
        {
            // Converts quantity with the default double ToString and passes the text to
            // OTUtilities to adapt the decimal separator for the device.
            get 
            {
                 return OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(this.quantity.ToString());            
            }
        }

        [Ignore]
        [JsonIgnore]
        public string ErrorMessage
        {
            // Resolves the resource text for errorCode and returns the raw code when none exists.
            // A positive quantity is placed into the text's placeholder in regional format. Only
            // when quantity is not positive is a positive count appended in braces, e.g. count 2
            // gives "...{2}".
            get
            {
                string message = string.Empty;
                message = OTUtilities.GetResourceStringByKey(this.errorCode);
                if(string.IsNullOrEmpty(message))
                {
                    return this.errorCode;
                }

                if (this.quantity > 0)
                { 
                    message = string.Format(message, this.FormattedQuantity);
                }
                else if (this.count > 0)
                {
                    message = message + "{" + this.count + "}";
                }

                return message;
            }
        }
    }
}
