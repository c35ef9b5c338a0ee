/*
 * Represents one asset both as a SQLite row and as a JSON payload. SQLite.Net attributes decide
 * which properties are stored as columns, and Json.NET attributes set wire names or hide
 * properties. Dates, codes and quantities are kept as raw strings, and read-only properties turn
 * them into display text through localization and device services taken from the MvvmCross
 * container. Related category type, manufacturer and location records load lazily on first read
 * and are kept in private fields. Duplicate, ToList and ConfirmDeliveryObject build new objects
 * from the current values, and ToList expands a container asset's sub items into per-item copies.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using Newtonsoft.Json;
using MvvmCross.Platform;
using OnTrack.Utility;
using OnTrack.ViewModel.Localize;
using SQLiteNetExtensions.Attributes;
using OnTrack.DataAccessLayer;

namespace OnTrack.DataLayer
{
    public class DBAssets : DBRecentModel
    {
        /// <summary>
        /// Explicit ownership category name; when it is null or empty, OwnershipCategoryName falls
        /// back to the name held by the category type record.
        /// </summary>
        private string _ownershipCategoryName;
        /// <summary>
        /// Raw interval text as assigned; the OwnedVendorInterval getter maps it to localized text
        /// on each read.
        /// </summary>
        private string _ownedVendorInterval;
        /// <summary>
        /// Cached lookup results for AssetCategoryType, Manufacturer and CurrentLocation; null
        /// means not yet loaded, so a lookup that returns null is attempted again on the next read.
        /// </summary>
        private DBAssetCategoryType _assetCategoryType;
        private DBManufactures _manufacturer;
        private DBLocations _dbLocation;

        // This code is used to link to cache read of scan code type
        public string ScanCodeTagTypeCode { get; set; }

        /// <summary>
        /// Computed from ScanCodeTagTypeCode through TagType on every read; it is neither a column
        /// nor part of the JSON.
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
        /// Sent in JSON as scanCodeTagType but derived from ScanCodeTagTypeCode; having no setter,
        /// Json.NET cannot fill it when reading, so an incoming value under that name is not kept.
        /// </summary>
        [JsonProperty("scanCodeTagType")]
        public string ScanCodeTagSubType
        {
            get
            {
                return TagType.GetTagSubType(ScanCodeTagTypeCode);
            }
        }

        // This code is used to link to cache read of alternate code type
        public string AlternateCodeTagTypeCode { get; set; }
        /// <summary>
        /// Same derivation as ScanCodeTagTypeDisplayString, but from AlternateCodeTagTypeCode.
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
        /// Written to JSON as alternateCodeTagType, derived from AlternateCodeTagTypeCode and not
        /// settable from incoming JSON.
        /// </summary>
        [JsonProperty("alternateCodeTagType")]
        public string AlternateCodeTagSubType
        {
            get
            {
                return TagType.GetTagSubType(AlternateCodeTagTypeCode);
            }


        }

        public string AlternateCode { get; set; }
        public string AssetId { get; set; }

        [JsonProperty("friendlyName")]
        public string FriendlyName { get; set; }

        [JsonProperty("assetNotes")]
        public string AssetNotes { get; set; }

        [JsonProperty("scheduleServiceCount")]
        public int ScheduledServiceCount { get; set; } 

        [JsonProperty("serviceHistoryCount")]
        public int ServiceHistoryCount { get; set; }

        [JsonProperty("equipmentNumber")]
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Local table key; ToList replaces it on each per-item copy with the sub item's own id.
        /// </summary>
        [PrimaryKey]
        public string AssetItemId { get; set; }
        public string AssetStateName { get; set; }
        public string assetStatusCode { get; set; }
        public string assetStatusId { get; set; }
        public string assetStateCode { get; set; }
        public string AssetStatusName { get; set; }

        [JsonProperty("assetTypeId")]
        public string AssetTypeId { get; set; }
        public string AssetTypeName { get; set; }
        [JsonProperty("description")]
        public string Descriptions { get; set; }
        public string IsTemporary { get; set; }
        /// <summary>
        /// Quantities are kept as text; the quantity strings replace any period in them with the
        /// device's decimal separator.
        /// </summary>
        public string MeasuredQty { get; set; }
        public string InventoryQty { get; set; }
        public string Model { get; set; }
        public string ScanCode { get; set; }
        public string SerialNo { get; set; }

        public string MaterialNo { get; set; }

        /// <summary>
        /// Foreign key to DBAssetCategory whose value also selects behavior: "1" makes ToList
        /// return this object alone, while "2" and "3" enable the quantity strings and choose icons
        /// in ImageName.
        /// </summary>
        [ForeignKey(typeof(DBAssetCategory))]
        public string AssetCategoryId { get; set; }
        public string AssetCategoryName { get; set; }

        [JsonProperty("locationId")]
        public string LocationId { get; set; }

        [JsonProperty("defaultLocationId")]
        public string DefaultLocationId { get; set; }


        [JsonProperty("storageLocation")]
        public string StorageLocation { get; set; }

        [JsonProperty("assetManufacturerId")]
        public string AssetManufactureID { get; set; }

        [JsonProperty("measuredUnit")]
        public string MeasuredUnit { get; set; }

        [JsonProperty("transferNote")]
        public string TransferNote { get; set; }

        [JsonProperty("confirmedBy")]
        public string ConfirmedBy { get; set; }

        [JsonProperty("confirmedDate")]
        public string ConfirmedDate { get; set; }

        public string FormatedConfirmedDate
        {
            get
            {
                // Null or blank input gives empty text, otherwise the value as formatted by
                // GetFormatedDate; the other Formated date properties below follow the same rule.
                if (!string.IsNullOrWhiteSpace(ConfirmedDate))
                {
                    return GetFormatedDate(ConfirmedDate);
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// Id that AssetCategoryType uses to look up the category type record.
        /// </summary>
        public string OwnershipCategoryId { get; set; }

        public string OwnershipCategoryName
        {
            get {
                // A non-empty assigned name wins; otherwise a non-empty name from
                // AssetCategoryType is used, which may trigger that property's lazy lookup; when
                // neither gives a name, the stored null or empty value is returned.
                if (string.IsNullOrEmpty(_ownershipCategoryName)) {
                    if (AssetCategoryType != null) {
                        var name = AssetCategoryType.OwnerShipCategoryName;
                        if (!string.IsNullOrEmpty(name)) {
                            return name;
                        }
                    }
                }
                return _ownershipCategoryName;
            }
            set { _ownershipCategoryName = value; }
        }

      
        public bool SerialTemplateMapped { get; set; }
        public string AssetMasterId { get; set; }
        public string TemplateName { get; set; }
        public string AssetManufactureName { get; set; }
        public string ViewType { get; set; }
        public string ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// JSON text of the avatar attachment, stored as a column and read or written through
        /// ImageAttachment.
        /// </summary>
        public string ImageAttachmentString { get; set; }
        public string InventoryCheckStatus { get; set; }

        // FLEET PROPERTIES
        public string FleetInventoryNumber { get; set; }
        public string FleetExchangeDate { get; set; }
        public string FleetExchangeFormatedDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(FleetExchangeDate))
                {
                    return GetFormatedDate(FleetExchangeDate);
                }
                return string.Empty;
            }
        }

        public string FleetReferenceNumber { get; set; }
        public string FleetCostCenterName { get; set; }
        public string FleetMonthlyToolCost { get; set; }
        public string FleetLoanToolClaim { get; set; }
        public string FleetTheftClaim { get; set; }
        public string FleetEquipmentNumberReplaced { get; set; }
        public string serialNoReplaced { get; set; }

        // OWNED PROPERTIES
        public string OwnedPurchasePrice { get; set; }
        /// <summary>
        /// Warranty length that OwnedVendorWaranty joins with the localized interval.
        /// </summary>
        public string OwnedVendorDays { get; set; }
        public string OwnedVendorInterval
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_ownedVendorInterval))
                {

                    // The match ignores case and surrounding spaces, so " YEARS " maps to the
                    // localized years text; any other value, including null or blank, yields an
                    // empty string.
                    if (_ownedVendorInterval.ToLower().Trim().Equals("Years".ToLower().Trim()))
                    {
                        return AppResources.years;
                    }
                    else if (_ownedVendorInterval.ToLower().Trim().Equals("Months".ToLower().Trim()))
                    {
                        return AppResources.months;
                    }

                }
                return string.Empty;
            }
            set
            {
                _ownedVendorInterval = value;
            }
        }
        public string OwnedVendorWaranty
        {
            get
            {
                // Joins days and localized interval with a space, e.g. "2" and "Years" give "2"
                // plus a space plus the years text; with both empty the result is a single space.
                return OwnedVendorDays + " " + OwnedVendorInterval;
            }
        }
        public string OwnedWarrantyEndDate { get; set; }

        public string FormatedOwnedWarrantyEndDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(OwnedWarrantyEndDate))
                {
                    return GetFormatedDate(OwnedWarrantyEndDate);
                }
                return string.Empty;
            }
        }

        public string OwnedVendor { get; set; }

        // RENTAL PROPERTIES
        public string RentalToolClaim { get; set; }
        public string RentalReturnDate { get; set; }
        public string FormatedRentalReturnDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(RentalReturnDate))
                {
                    return GetFormatedDate(RentalReturnDate);
                }
                return string.Empty;
            }
        }

        public string RentalStartDate { get; set; }
        public string FormatedRentalStartDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(RentalStartDate))
                {
                    return GetFormatedDate(RentalStartDate);
                }
                return string.Empty;
            }
        }

        // LOAN PROPERTIES
        public string LoanStartDate { get; set; }
        public string FormatedLoanStartDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(LoanStartDate))
                {
                    return GetFormatedDate(LoanStartDate);
                }
                return string.Empty;
            }
        }

        public string LoanEndate { get; set; }
        public string FormatedLoanEndate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(LoanEndate))
                {
                    return GetFormatedDate(LoanEndate);
                }
                return string.Empty;
            }
        }


        // SAP PROPERTIES
        public string CostCode { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string PurchaseCurrencyCode { get; set; }
        public string PurchaseDate { get; set; }
        public string FormatedPurchaseDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(PurchaseDate))
                {
                    return GetFormatedDate(PurchaseDate);
                }
                return string.Empty;
            }
        }

        public string AssetCustomerNumber { get; set; }
        public bool IsCreatedBySAP { get; set; }
        public string MaterialId { get; set; }

        public string InventoryCheckLocationId { get; set; }

        /*
         * Method will format the dates in device region
         */
        private string GetFormatedDate(string value)
        {
            // Resolves ILocalize from the MvvmCross container on every call, so a registration
            // must exist before any formatted date is read.
            return Mvx.Resolve<ILocalize>().GetDisplayDate(value, false);
        }

        #region Non Column Properties
        /*
         * Following proeprties will not be the part of Database Columns of this Model
         * */


        [Ignore]
        [JsonProperty("avatarAttachment")]
        public Attachment ImageAttachment {
            get {
                // Deserializes the stored JSON on every read, so each call returns a new
                // Attachment; changing it leaves ImageAttachmentString unchanged unless the object
                // is assigned back.
                if (ImageAttachmentString != null) {
                    return JsonConvert.DeserializeObject<Attachment>(ImageAttachmentString);
                }
                return null;
            }
            set {
                // Json.NET writes a null value as the text null, which the getter turns back into
                // a null Attachment.
                ImageAttachmentString = JsonConvert.SerializeObject(value);
            }
        }

        public string ImageAttachmentQueryString {
            get {
                // Builds a one-field JSON object by concatenation, e.g. attachmentId a1 gives
                // {"attachmentId":"a1"}; each ImageAttachment access here deserializes the stored
                // string again.
                if (ImageAttachment != null && ImageAttachment.attachmentId != null) {
                    return "{\"attachmentId\":\"" + ImageAttachment.attachmentId + "\"}";

                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Excluded from JSON only, so it still maps to a database column.
        /// </summary>
        [JsonIgnore]
        public long SignalRSSI { get; set; }

        [Ignore]
        [JsonIgnore]
        public DBAssetCategoryType AssetCategoryType
        {
            get
            {
                // Looks up the category type by OwnershipCategoryId on first read; a null result
                // leaves the field empty, so the lookup repeats on later reads.
                if(_assetCategoryType == null)
                {
                    _assetCategoryType = Mvx.Resolve<IDBManagerService>().GetAssetCategoryTypeByID(OwnershipCategoryId);
                }
                return _assetCategoryType;
            }
            set
            {
                _assetCategoryType = value;
            }
        }

        /*
         * Get Associated Manufacturer from the cache 
         **/
        [Ignore]
        [JsonIgnore]
        public DBManufactures Manufacturer
        {
            get
            {
                // Queries the cache only when an id exists; with no id the property stays null and
                // ManufacturerAndModelString falls back to Model alone.
                if (_manufacturer == null && !string.IsNullOrEmpty(AssetManufactureID))
                {
                    _manufacturer = CacheManager.GetManufacturesByID(AssetManufactureID);
                }
                return _manufacturer;
            }

            set { _manufacturer = value; }
        }

        /*
         * Display Manufacturer and Model
         **/
        [Ignore]
        [JsonIgnore]
        public string ManufacturerAndModelString
        {
            get
            {
                // With manufacturer name "M" and Model "X1" the result is "M X1"; a record without
                // a name falls back to AssetManufactureName; with no record at all only Model is
                // returned, even when AssetManufactureName is set.
                if (Manufacturer != null)
                {
                    if(Manufacturer.AssetManufactureName != null)
                    {
                        return Manufacturer.AssetManufactureName + " " + Model;
                    }
                     if (AssetManufactureName != null)
                    {
                        return AssetManufactureName + " " + Model;
                    }
                }
                return Model;
            }
        }
        /// <summary>
        /// Chooses which pair of codes ScancodeAndAlternateCodeString joins; it carries no Ignore
        /// attribute, so it is stored as a column.
        /// </summary>
        public bool fromSap { get; set; }
        [Ignore]
        [JsonIgnore]
        public string ScancodeAndAlternateCodeString
        {
            get
            {
                // SAP records show SerialNo then ScanCode, others ScanCode then AlternateCode. The
                // " / " separator is added only after existing text, e.g. "S1" and "A9" give "S1 /
                // A9", while a null first value gives "A9"; checks are for null, so an empty first
                // value also leaves no separator.
                string codeString = string.Empty;
                if (fromSap)
                {
                    if (SerialNo != null)
                        codeString += SerialNo;
                    if (ScanCode != null)
                    {
                        if (codeString.Length > 0)
                            codeString += " / ";
                        codeString += ScanCode;
                    }
                }
                else
                {
                    if (ScanCode != null)
                        codeString += ScanCode;
                    if (AlternateCode != null)
                    {
                        if (codeString.Length > 0)
                            codeString += " / ";
                        codeString += AlternateCode;
                    }
                }
                return codeString;
            }
        }

        [Ignore]
        [JsonIgnore]
        public string Code
        {
            get
            {
                // A non-empty ScanCode wins; otherwise AlternateCode is returned, which may itself
                // be null or empty.
                if (!string.IsNullOrEmpty(ScanCode))
                {
                    return ScanCode;
                }
                return AlternateCode;
            }
        }

        [Ignore]
        [JsonIgnore]
        public DBLocations CurrentLocation
        {
            get
            {
                if (_dbLocation == null)
                {
                    // A null lookup result keeps the field null, so the cache is queried again on
                    // the next read.
                    _dbLocation = CacheManager.GetLocationByID(LocationId);
                }

                return _dbLocation;
            }

            set { _dbLocation = value; }
        }


    
        [Ignore]
        [JsonIgnore]
        public string FormattedLocationName
        {
            get
            {
                // Empty text when no location record is found.
                if (CurrentLocation != null)
                {
                    return CurrentLocation.FormattedDisplayNameSingleLine;
                }
                return string.Empty;
            }
        }

        // Sub assets for Cirrus Container
        [Ignore]
        [JsonProperty("assetItems")]
        public List<DBAssets> AssetItems { get; set; }

        /// <summary>
        /// Alerts arrive only through JSON assetAlerts and are held in memory, not stored.
        /// </summary>
        [Ignore]
        [JsonProperty("assetAlerts")]
        public List<AssetAlert> AlertItems { get; set; }
    
        // This is required when we get list of asset either from Server or local save.
        [Ignore]
        [JsonIgnore] 
        public string ImageName {
            get {
              // Selection overrides the category icon; unselected assets use AssetCategoryId, with
              // "2" the commodity header icon, "3" the consumable icon and any other value or null
              // the cube.
              if (IsSelected){
                return "transfer_tickmark";
              } else { 
                if (this.AssetCategoryId == "2"){
                  return "header_commodity_black";
                } else if (this.AssetCategoryId == "3") {
                  return "consumable";
                } else {
                  return "cube";
                }
              }
          } 
        }

        /// <summary>
        /// Backing field for IsSelected, which is neither a column nor serialized.
        /// </summary>
        bool isSelected;

        [Ignore]
        [JsonIgnore]
        public bool IsSelected {
            get{return isSelected;}
            // Raises a change for ImageName rather than IsSelected, so bound icons refresh when
            // selection toggles.
            set { isSelected = value;  RaisePropertyChanged("ImageName"); }
        }

        /// <summary>
        /// Service lists come only from JSON and are not stored; Duplicate does not copy them.
        /// </summary>
        [Ignore]
        [JsonProperty("assetServiceHistoryVOs")]
        public List<AssetService> CompletedServices { get; set; }

        [Ignore]
        [JsonProperty("assetScheduleServiceVOs")]
        public List<AssetService> OpenServices { get; set; }

        /// <summary>
        /// Exposes IotTypes as the JSON array iotType: reading splits on commas and writing joins,
        /// e.g. ["a","b"] is stored as "a,b"; a null IotTypes reads as null, and assigning null
        /// leaves IotTypes unchanged.
        /// </summary>
        [Ignore]
        [JsonProperty("iotType")]
        public string[] IotTypeList { get { return IotTypes?.Split(','); } set { if (value != null) IotTypes = string.Join(",", value); } }

        /// <summary>
        /// Comma-joined column behind IotTypeList, hidden from JSON so only the array form is sent.
        /// </summary>
        [JsonIgnore]
        public string IotTypes { get; set; }
        
        [Ignore]
        [JsonProperty("attachmentDetailsVOs")]
        public List<Attachment> attachmentDetailsVOs { get; set; }


        [Ignore]
        [JsonIgnore]
        public string AssetQuantityString
        {
            get
            {
                // Only category ids "2" and "3" show a quantity; e.g. MeasuredQty "12.5" on a
                // device using a comma becomes "12,5" after the localized quantity label.
                if (AssetCategoryId == "2" || AssetCategoryId == "3")
                {
                    var qty = GetFormatttedQuantityBasedOnDeviceRegion(MeasuredQty);
                    return AppResources.quantity +" : " + qty;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public string InventoryQuantityString
        {
            get
            {
                // Same rule as AssetQuantityString but formats InventoryQty.
                if (AssetCategoryId == "2" || AssetCategoryId == "3")
                {
                    var qty = GetFormatttedQuantityBasedOnDeviceRegion(InventoryQty);
                    return AppResources.quantity + " : " + qty;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        private string GetFormatttedQuantityBasedOnDeviceRegion(string quantity)
        {
            // Null or empty input comes back unchanged, and so does any value when the device
            // reports no separator.
            if (!string.IsNullOrEmpty(quantity))
            {
                var actualValueSepratorspoken = ".";
                var deviceValueSpearator = Mvx.Resolve<OnTrack.Utility.IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
                if (deviceValueSpearator != null)
                {
                    if (quantity.Contains(actualValueSepratorspoken))
                    {
                        // Replace swaps every period in the text, e.g. "1.5" becomes "1,5".
                        quantity = quantity.Replace(actualValueSepratorspoken, deviceValueSpearator);
                    }
                }
            }
            return quantity;
        }

        [Ignore]
        [JsonIgnore]
        public string TransferItemType { get; set; }
        #endregion


        // MAIN METHODS ARE DECLARED BELOW OF THE FILE

        /*
         * Method will return the duplicate asset
         * Will be used when we need to create the List<DBAsset> from the Object DBAsset
         * */
        public DBAssets Duplicate()
        {
            // Copies each listed property into a new instance; anything not listed, such as
            // AssetItems, the service and alert lists, the cached lookup fields and IsSelected,
            // starts at its default, so the copy reloads related records lazily. IotTypes is
            // assigned after IotTypeList, so its raw string ends equal to the source's.
            return new DBAssets()
            {
                AlternateCode = this.AlternateCode,
                AssetId = this.AssetId,
              
                FriendlyName = this.FriendlyName,
                AssetNotes = this.AssetNotes,

                AssetItemId = this.AssetItemId,
                AssetStateName = this.AssetStateName,
                assetStatusCode = this.assetStatusCode,
                assetStateCode = this.assetStateCode,
                AssetStatusName = this.AssetStatusName,
                AssetTypeName = this.AssetTypeName,
                Descriptions = this.Descriptions,
                IsTemporary = this.IsTemporary,
                MeasuredQty = this.MeasuredQty,
                InventoryQty = this.InventoryQty,
                Model = this.Model,
                ScanCode = this.ScanCode,
                ScanCodeTagTypeCode = this.ScanCodeTagTypeCode,
                AlternateCodeTagTypeCode = this.AlternateCodeTagTypeCode,

                SerialNo = this.SerialNo,
                MaterialNo = this.MaterialNo,
                AssetCategoryId = this.AssetCategoryId,
                AssetCategoryName = this.AssetCategoryName,
                LocationId = this.LocationId,
                DefaultLocationId = this.DefaultLocationId,
                StorageLocation = this.StorageLocation,
                AssetManufactureID = this.AssetManufactureID,
                MeasuredUnit = this.MeasuredUnit,

                OwnershipCategoryId = this.OwnershipCategoryId,
                SerialTemplateMapped = this.SerialTemplateMapped,
                AssetMasterId = this.AssetMasterId,
                TemplateName = this.TemplateName,
                AssetManufactureName = this.AssetManufactureName,
                ViewType = this.ViewType,
                ResponsibleEmployeeId = this.ResponsibleEmployeeId,
                ImageAttachmentString = this.ImageAttachmentString,
                InventoryCheckStatus = this.InventoryCheckStatus,

                FleetInventoryNumber = this.FleetInventoryNumber,
                FleetExchangeDate = this.FleetExchangeDate,
                FleetReferenceNumber = this.FleetReferenceNumber,
                FleetCostCenterName = this.FleetCostCenterName,
                FleetMonthlyToolCost = this.FleetMonthlyToolCost,
                FleetLoanToolClaim = this.FleetLoanToolClaim,
                FleetTheftClaim = this.FleetTheftClaim,
                FleetEquipmentNumberReplaced = this.FleetEquipmentNumberReplaced,
                serialNoReplaced = this.serialNoReplaced,

                OwnedPurchasePrice = this.OwnedPurchasePrice,
                OwnedVendorDays = this.OwnedVendorDays,
                OwnedVendorInterval = this.OwnedVendorInterval,
                OwnedWarrantyEndDate = this.OwnedWarrantyEndDate,
                OwnedVendor = this.OwnedVendor,

                RentalToolClaim = this.RentalToolClaim,
                RentalReturnDate = this.RentalReturnDate,
                RentalStartDate = this.RentalStartDate,

                LoanStartDate = this.LoanStartDate,
                LoanEndate = this.LoanEndate,

                CostCode = this.CostCode,
                PurchaseOrderNumber = this.PurchaseOrderNumber,
                PurchaseCurrencyCode = this.PurchaseCurrencyCode,
                PurchaseDate = this.PurchaseDate,
                AssetCustomerNumber = this.AssetCustomerNumber,
                IsCreatedBySAP = this.IsCreatedBySAP,
                MaterialId = this.MaterialId,
                InventoryCheckLocationId = this.InventoryCheckLocationId,
                SignalRSSI = SignalRSSI,
                LastUsedTime = LastUsedTime,
                CreatedTime = this.CreatedTime,
                LastUpdatedTime = this.LastUpdatedTime,
                LastUpdatedBy = this.LastUpdatedBy,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                rowStatus = this.rowStatus,
                IotTypeList = this.IotTypeList,
                IotTypes = this.IotTypes
            };
        }
      
        /*
         * Method will return the duplicate ConfirmDelivery object
         * */
        public DBConfirmDelivery ConfirmDeliveryObject()
        {
            // The ID comes from the current time in ticks; the remaining fields copy the asset's
            // codes, category, state and fromLocation into the delivery record.
            return new DBConfirmDelivery()
            {
                ID = DateTime.Now.Ticks,
                assetItemId = AssetItemId,
                measuredQty = MeasuredQty,
                measuredUnit = MeasuredUnit,
                assetId = AssetId,
                responsibleEmployeeId = ResponsibleEmployeeId,
                locationId = LocationId,

                ScanCode = ScanCode,
                AlternateCode = AlternateCode,
                AssetCategoryId = AssetCategoryId,
                AssetManufacturerID = AssetManufactureID,
                AssetStateName = AssetStateName,
                AssetStateCode = assetStateCode,
                Model = Model,
                Descriptions = Descriptions,

                rowStatus = this.rowStatus,
                fromLocation = fromLocation,
                ScanCodeTagTypeCode = ScanCodeTagTypeCode,
                AlternateCodeTagTypeCode = AlternateCodeTagTypeCode
            };
        }

        /*
         * Method will return the list corresponding to the model
         * If the current DBAssets is not for 
         * Cirrus:
         * it will check it's sub list i.e AssetItems Object
         * Other Types:
         * return the list with this object
         * */
        public List<DBAssets> ToList(int Limit = Int32.MaxValue)
        {
            List<DBAssets> assets = new List<DBAssets>();
            // A zero or negative limit returns an empty list before AssetCategoryId is read.
            if(Limit <= 0)
            {
                return assets;
            }
            // For category "1" the list holds this same instance, not a copy.
            if (AssetCategoryId.ToLower().Equals("1".ToLower()))
            {
                assets.Add(this);
            }
            else
            {
                // Other categories expand AssetItems; a null list yields an empty result.
                if (AssetItems != null)
                {
                    foreach (var item in AssetItems)
                    {
                        // Each sub item becomes a copy of the parent with its own id, location,
                        // quantity, state, row status and responsible employee, so parent data
                        // such as codes and model is repeated in every copy.
                        var itemAsset = Duplicate();
                        itemAsset.AssetItemId = item.AssetItemId;
                        itemAsset.LocationId = item.LocationId;
                        itemAsset.MeasuredQty = item.MeasuredQty;
                        itemAsset.assetStateCode = item.assetStateCode;
                        itemAsset.AssetStateName = item.AssetStateName;
                        itemAsset.rowStatus = item.rowStatus;
                        itemAsset.ResponsibleEmployeeId = item.ResponsibleEmployeeId;
                        assets.Add(itemAsset);
                        // Stops once Limit copies exist, e.g. five sub items with Limit 3 give
                        // three copies.
                        if (assets.Count == Limit)
                        {
                            break;
                        }
                    }
                }

            }
            return assets;
        }

        /// <summary>
        /// Status code that IsValidEltezaAssetStatus checks.
        /// </summary>
        public string EltezaAssetStatus { get; set; }

        public bool IsValidEltezaAssetStatus()
        {
            // True only for an exact match with one of the eight listed codes; null, blank, padded
            // or other values give false.
            if (!string.IsNullOrWhiteSpace(EltezaAssetStatus))
            {
                switch (EltezaAssetStatus)
                {
                    case "0010":
                    case "0020":
                    case "0030":
                    case "0040":
                    case "0050":
                    case "0060":
                    case "0070":
                    case "0080":
                        return true;
                }
            }
            return false;
        }

        [Ignore]
        [JsonIgnore]
        public LastSeenAtInfo lastSeenAtInfo { get; set; }

        /// <summary>
        /// Stored column that ConfirmDeliveryObject passes on; Duplicate does not copy it.
        /// </summary>
        public string fromLocation { get; set; }

        /// <summary>
        /// Filled from JSON attachmentId and held in memory only.
        /// </summary>
        [Ignore]
        [JsonProperty("attachmentId")]
        public string AttachmentId { get; set; }

        public DBAssets()
        {
        }

    }
}
