/*
 * Holds a user's profile and tenant settings as a SQLite row keyed by EmployeeID, filled from JSON
 * whose keys are mapped by the JsonProperty names. Subscribed modules arrive as a JSON array and
 * are stored as one comma-joined column, then split again on read. FullName is derived and kept
 * out of both the table and the JSON.
 */
using System;
using SQLite.Net.Attributes;
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
    public class DBUsers : DBModel
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("signatureRequired")]
        public string SignatureRequired { get; set; }
        [JsonProperty("tenantDomain")]
        public string TenantDomain { get; set; }
        [JsonProperty("tenantId")]
        public string TenantID { get; set; }
        [JsonProperty("loginName")]
        public string UserName { get; set; }
        [JsonProperty("tenantDisplayName")]
        public string TenantDisplayName { get; set; }

        /// <summary>
        /// EmployeeID, read from the key employeeId, is the table key.
        /// </summary>
        [PrimaryKey]
		[JsonProperty("employeeId")]
		public string EmployeeID { get; set; }
        [JsonProperty("purchaseCurrencyCode")]
        public string PurchaseCurrencyCode { get; set; }
        [Ignore]
        [JsonIgnore]
        public string FullName
        {
            get
            {
                // "Ann" and "Lee" give "Ann Lee", a first name alone gives "Ann", a last name
                // alone gives " Lee" with a leading space, and neither gives an empty string.
                return string.Empty + (string.IsNullOrEmpty(FirstName) ? "" : FirstName) + (string.IsNullOrEmpty(LastName) ? "" : " " + LastName);
            }
        }
        [Ignore]
        [JsonProperty("subscribedModules")]
        public string[] SubscribedModulesList { 
            set {
                // A null array is ignored and leaves SubscribedModules as it was. Otherwise the
                // elements are joined with commas, so ["a","b"] becomes "a,b".
                if (value != null)
                    SubscribedModules = String.Join(",", value);
            }
            get
            {
                // Splits the stored text back into elements. Null stays null, an empty string
                // gives one empty element, and a name containing a comma comes back as two.
                return SubscribedModules?.Split(',');
            }
        }
        /// <summary>
        /// This is the stored column behind SubscribedModulesList. It is left out of the JSON so
        /// modules are serialized only as the array.
        /// </summary>
        [JsonIgnore]
        public string SubscribedModules { set; get; }
        [JsonProperty("isBasOn")]
        public string IsBackgroundServiceOn { get; set; }
        [JsonProperty("tenantType")]
        public string TenantType { get; set; }
        [JsonProperty("contactEmailId")]
        public string ContactEmailId { get; set; }
        [JsonProperty("notificationEmailId")]
        public string NotificationEmailId { get; set; }
        [JsonProperty("emailPopUpIndicator")]
        public bool EmailPopUpIndicator { get; set; }
        [JsonProperty("popUpFrequency")]
        public int PopUpFrequency { get; set; }

        [JsonProperty("verificationStatus")]
        public string VerificationStatus { get; set; }

        [JsonProperty("skipPopUp")]
        public bool SkipPopUp { get; set; }

        [JsonProperty("mobileUpdateType")]
        public string UpdateType { get; set; }
        [JsonProperty("roleName")]
        public string RoleName { get; set; }
        
        /// <summary>
        /// These have no JsonProperty, so Newtonsoft uses the member names for them.
        /// </summary>
        public string ForVersion { get; set; }
        public bool IsNoThanksClicked { get; set; }
    }
}
