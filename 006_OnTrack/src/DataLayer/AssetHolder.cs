using System.Collections.Generic;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.Code.ViewModels.DataModels;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceLayer;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// Asset holder.
    /// </summary>
    public class AssetHolder : BaseRequestHolder
    {
        /// <summary>
        /// The manufacturer.
        /// </summary>
        DBManufactures _manufacturer = null;

        /// <summary>
        /// Gets or sets the action used to find Items from API.
        /// </summary>
        /// <value>The action.</value>
        public string action { get; set; }

        /// <summary>
        /// Gets or sets the imei number to be used while uploading images while checkin.
        /// </summary>
        /// <value>The imei number.</value>
        public string imeiNumber { get; set; }

        /// <summary>
        /// Gets or sets the isEltezaRegistration
        /// true if user is onboarded first time for onTrack, else false
        /// </summary>
        /// <value>The isEltezaRegistration.</value>
        public string isEltezaRegistration { get; set; }

        /// <summary>
        /// Gets or sets the ID of the asset.
        /// </summary>
        /// <value>The asset identifier.</value>
        public string assetId { get; set; }

        /// <summary>
        /// The asset item identifier.
        /// </summary>
        public string AssetItemId { get; set; }

        /// <summary>
        /// Gets or sets the scan code tag identifier. ScanCode is branded scan code
        /// </summary>
        /// <value>The scan code tag identifier.</value>
        [Ignore]
        [JsonProperty("scanCodeTagTypeCode")]
        public string ScanCodeTagTypeCode { get; set; }

        /// <summary>
        /// Gets the scan code tag display string. It can be Barcode/RFID/BLE. Used to show in UI
        /// </summary>
        [Ignore]
		[JsonIgnore]
        public string ScanCodeTagTypeDisplayString { 
            // Derived from ScanCodeTagTypeCode on every read, so it changes with that code and is
            // neither stored nor serialized.
            get { 
                return TagType.GetTagTypeDisplayString (ScanCodeTagTypeCode);
            } 
        }

        /// <summary>
        /// Gets or sets the type of the scan code tag sub. It can be UHF/HF
        /// </summary>
        /// <value>The type of the scan code tag sub.</value>
        [Ignore]
        [JsonProperty("scanCodeTagType")]
        public string ScanCodeTagSubType { 
            // Get-only, yet it is written to JSON as "scanCodeTagType". Deserialization has no
            // setter to fill, so an incoming value is dropped and the sub type is always
            // re-derived from ScanCodeTagTypeCode.
            get{ 
                return TagType.GetTagSubType (ScanCodeTagTypeCode);
            }
        }

        /// <summary>
        /// Gets or sets the alternate code tag identifier.
        /// </summary>
        /// <value>The alternate code tag identifier.</value>
        [Ignore]
        [JsonProperty("alternateCodeTagTypeCode")]
        public string AlternateCodeTagTypeCode { get; set; }

        /// <summary>
        /// Gets the alternate code tag display string. It can be Alias Barcode/Old RFID . Used to show in UI
        /// </summary>
        [Ignore]
		[JsonIgnore]
        public string AlternateCodeTagTypeDisplayString { 
            // Same derivation as the scan code display string, but based on
            // AlternateCodeTagTypeCode.
            get { 
                return TagType.GetTagTypeDisplayString (AlternateCodeTagTypeCode);
            } 
        }

        /// <summary>
        /// Gets or sets the type of the alternate code tag sub. It can be UHF/HF
        /// </summary>
        /// <value>The type of the alternate code tag sub.</value>
        [Ignore]
        [JsonProperty("alternateCodeTagType")]
        public string AlternateCodeTagSubType { 
            // Get-only like ScanCodeTagSubType. It is sent as "alternateCodeTagType" and always
            // comes from AlternateCodeTagTypeCode, never from incoming JSON.
            get{ 
                return TagType.GetTagSubType (AlternateCodeTagTypeCode);
            }
        }

        /// <summary>
        /// Not stored in SQLite, but still serialized to JSON under its property name because it
        /// has no JsonIgnore.
        /// </summary>
        [Ignore]
        public  bool IsTemplateMapped {get;set;}


        /// <summary>
        /// Gets or sets the alternate code.
        /// </summary>
        /// <value>The alternate code.</value>
        [JsonProperty("alternateCode")]
        public string AlternateCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the friendly.
        /// </summary>
        /// <value>The name of the friendly.</value>
        [JsonProperty("friendlyName")]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Gets or sets the asset notes.
        /// </summary>
        /// <value>The asset notes.</value>
        [JsonProperty("assetNotes")]
        public string AssetNotes { get; set; }

        /// <summary>
        /// Gets or sets the asset category identifier.
        /// </summary>
        /// <value>The asset category.</value>
        [JsonProperty("assetCategoryId")]
        public string AssetCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the asset manufacturer ID.
        /// </summary>
        /// <value>The asset manufacturer.</value>
        [JsonProperty("assetManufacturerId")]
        public string AssetManufacturerID { get; set; }

        /// <summary>
        /// Gets or sets the asset master ID.
        /// </summary>
        /// <value>The asset master ID</value>
        [JsonProperty("assetMasterId")]
        public string AssetMasterID { get; set; }

        /// <summary>
        /// Gets or sets the equipment number.
        /// </summary>
        /// <value>The equipment number.</value>
        [JsonProperty("equipmentNumber")]
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Gets or sets the asset status.
        /// </summary>
        /// <value>The asset status.</value>
        [JsonIgnore]
        public int AssetStatus { get; set; }

        /// <summary>
        /// Gets or sets the asset status code.
        /// </summary>
        public string assetStatusCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the asset status.
        /// </summary>
        /// <value>The name of the asset status.</value>
        public string AssetStatusName { get; set; }

        /// <summary>
        /// Gets or sets the asset type.
        /// </summary>
        /// <value>The asset type.</value>
        [JsonProperty("assetTypeId")]
        public string AssetTypeID { get; set; }

        /// <summary>
        /// Gets or sets the attachment ID.
        /// </summary>
        /// <value>The attachment ID.</value>
        [JsonIgnore]
        public string AttachmentID { get; set; }

        /// <summary>
        /// Gets or sets the default location.
        /// </summary>
        /// <value>The default location.</value>
        [JsonProperty("defaultLocationId")]
        public string DefaultLocationID { get; set; }

        /// <summary>
        /// Gets or sets the current location.
        /// </summary>
        /// <value>The current location.</value>
        [JsonProperty("currentLocationId")]
        public string CurrentLocationID { get; set; }

        /// <summary>
        /// Gets or sets the storage location.
        /// </summary>
        /// <value>The storage location.</value>
        [JsonProperty("storageLocation")]
        public string StorageLocation { get; set; }
		/// <summary>
				/// Gets or sets the FileName
				/// </summary>
				/// <value>The Filename.</value>
				public string FileName{ get; set; }

		/// <summary>
		/// Gets or sets the FilePath
		/// </summary>
		/// <value>The asset filepath.</value>
		public string FilePath{ get; set; }

        /// <summary>
        /// If it is selected in Tasks Page.
        /// </summary>
        /// <value>If it is selected in Tasks Page</value>
        [JsonIgnore]
        public string IsSelected {get;set;}


        /// <summary>
        /// Gets or sets a value indicating whether this asset's reference template is downloaded.
        /// </summary>
        /// <value><c>1</c> if this the template is downloaded; otherwise,0 <c>0</c>.</value>
        [JsonIgnore]
        public int IsTemplateDownloaded { get; set; }

        /// <summary>
        /// Gets or sets the measured quantity.
        /// </summary>
        /// <value>The measured quantity.</value>
        [JsonProperty("measuredQty")]
        public string MeasuredQuantity { get; set; }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        [JsonProperty("model")]
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        [JsonProperty("ownerId")]
        public string OwnerID { get; set; }

        /// <summary>
        /// Gets or sets the ownership category.
        /// </summary>
        /// <value>The ownership category.</value>
        [JsonProperty("ownershipCategoryId")]
        public string OwnershipCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        /// <value>The row ID.</value>
        [JsonIgnore]
        [PrimaryKey]
        public long RowID { get; set; }

        /// <summary>
        /// Gets or sets the scan code.
        /// </summary>
        /// <value>The scan code.</value>
        [JsonProperty("scanCode")]
        public string ScanCode { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        [JsonProperty("serialNo")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the material ID.
        /// </summary>
        /// <value>The material ID.</value>
        [JsonProperty("materialId")]
        public string MaterialId { get; set; }

        /// <summary>
        /// Gets or sets the name of the asset manufacturer.
        /// </summary>
        /// <value>The name of the asset manufacturer.</value>
        [JsonProperty("assetManufacturerName")]
        public string AssetManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the asset status ID.
        /// </summary>
        /// <value>The asset status ID.</value>
        [JsonProperty("assetStatusId")]
        public string AssetStatusId { get; set; }

        /// <summary>
        /// Gets or sets the asset description.
        /// </summary>
        /// <value>The asset description.</value>
        [JsonProperty("description")]
        public string AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets the origin to enter the application.
        /// </summary>
        /// <value>The origin of assets.</value>
        [JsonProperty("origin")]
        public string Origin { get; set; }

        /// <summary>
        /// Gets or sets the attachment requests.
        /// </summary>
        /// <value>The attachment requests.</value>
        [JsonProperty("attachmentRequests")]
        [Ignore]
        public List<AttachmentImgInfo> AttachmentRequests { get; set; }

        /// <summary>
        /// Gets or sets the purchase date.
        /// </summary>
        /// <value>The purchase date.</value>
        [JsonProperty("purchaseDate")]
        [Ignore]
        public string PurchaseDate { get; set; }

        /// <summary>
        /// Gets or sets the warranty end date.
        /// </summary>
        /// <value>The warranty end date.</value>
        [JsonProperty("warrantyEndDate")]
        [Ignore]
        public string WarrantyEndDate { get; set; }

        /// <summary>
        /// Gets or sets the rental tool claim.
        /// </summary>
        /// <value>The rental tool claim.</value>
        [JsonProperty("rentalToolClaim")]
        [Ignore]
        public string RentalToolClaim { get; set; }

        /// <summary>
        /// Gets or sets the rental return date.
        /// </summary>
        /// <value>The rental return date.</value>
        [JsonProperty("rentalReturnDate")]
        [Ignore]
        public string RentalReturnDate { get; set; }

        /// <summary>
        /// Gets or sets the rental start date.
        /// </summary>
        /// <value>The rental start date.</value>
        [JsonProperty("rentalStartDate")]
        [Ignore]
        public string RentalStartDate { get; set; }

        /// <summary>
        /// Gets or sets the loan start date.
        /// </summary>
        /// <value>The loan start date.</value>
        [JsonProperty("loanStartDate")]
        [Ignore]
        public string LoanStartDate { get; set; }

        /// <summary>
        /// Gets or sets the loan endate.
        /// </summary>
        /// <value>The loan endate.</value>
        [JsonProperty("loanEndate")]
        [Ignore]
        public string LoanEndate { get; set; }

        /// <summary>
        /// Gets or sets the fleet inventory number.
        /// </summary>
        /// <value>The fleet inventory number.</value>
        [JsonProperty("fleetInventoryNumber")]
        [Ignore]
        public string FleetInventoryNumber { get; set; }

        /// <summary>
        /// Gets or sets the fleet exchange date.
        /// </summary>
        /// <value>The fleet exchange date.</value>
        [JsonProperty("fleetExchangeDate")]
        [Ignore]
        public string FleetExchangeDate { get; set; }

        /// <summary>
        /// Gets or sets the fleet reference number.
        /// </summary>
        /// <value>The fleet reference number.</value>
        [JsonProperty("fleetReferenceNumber")]
        [Ignore]
        public string FleetReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the display report date.
        /// </summary>
        /// <value>The display report date.</value>
        [JsonProperty("displayReportDate")]
        public string DisplayReportDate { get; set; }

        /// <summary>
        /// Gets or sets the has BLE tag.
        /// </summary>
        /// <value>The has BLE tag.</value>
        [JsonProperty("hasBleTag")]
        public string HasBLETag { get; set; }

        /// <summary>
        /// Gets the scan code and alternate code string to show in UI.
        /// </summary>
        /// <value>The scan code and alternate code string.</value>
        [Ignore]
        [JsonIgnore]
        public string ScancodeAndAlternateCodeString
        {
            // Blank or whitespace codes are skipped, and the separator appears only when both
            // codes are present. For example, "A1" and "B2" give "A1 / B2", "A1" alone gives "A1",
            // and two blanks give an empty string, never null.
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrWhiteSpace(ScanCode))
                {
                    str += ScanCode;
                }
                if (!string.IsNullOrWhiteSpace(AlternateCode))
                {
                    // This check keeps a lone alternate code from starting with " / ".
                    if (str.Length > 0)
                    {
                        str += " / ";
                    }
                    str += AlternateCode;
                }
                return str;
            }
        }

        /// <summary>
        /// Asset Manufacturer
        /// </summary>
        /// <value>The manufacturer.</value>
		[Ignore]
		[JsonIgnore]
        public DBManufactures Manufacturer
        {
            // The manufacturer is looked up lazily through the database service on first access
            // and then cached. Changing AssetManufacturerID afterwards does not refresh the cache.
            // If the lookup returns null, the database is queried again on every read.
            get
            {
                if (_manufacturer == null)
                {
                    _manufacturer = Mvx.Resolve<IDBManagerService>().GetManufacturesByID(this.AssetManufacturerID);
                }

                return _manufacturer;
            }

            set
            {
                // Setting this replaces the cached lookup. Setting it to null forces a fresh
                // lookup on the next read.
                _manufacturer = value;
            }
        }

        /// <summary>
        /// Gets the manufacturer and model string to display in UI.
        /// </summary>
        /// <value>The manufacturer and model string.</value>
		[Ignore]
		[JsonIgnore]
        public string ManufacturerAndModelString
        {
            get
            {
                // The first access here may trigger the database lookup. The second access reuses
                // the cached value.
                if (Manufacturer != null && Manufacturer.AssetManufactureName!=null)
                {
                    // Example: manufacturer "Acme" with model "X1" gives "Acme X1". With no
                    // manufacturer name, only the model is returned, which may be null.
                    return Manufacturer.AssetManufactureName + " " + this.Model;
                }
                else
                {
                    return this.Model;
                }
            }
        }

        /// <summary>
        /// The constructor creates an empty list so callers can add attachments without a null
        /// check. A JSON payload that sets "attachmentRequests" to null will still override it.
        /// </summary>
        public AssetHolder() : base()
        {
            AttachmentRequests = new List<AttachmentImgInfo>();
        }

        /// <summary>
        /// This property has no Ignore or JsonIgnore attribute, so it is both stored and serialized
        /// under its own name.
        /// </summary>
        public string CustomClientVersion
        {
            get;set;           
        }

        /// <summary>
        /// Gets or sets the submitted date.
        /// </summary>
        /// <value>The submitted date.</value>
        [JsonProperty("submittedDate")]
        public string SubmittedDate { get; set; }

    }
}
