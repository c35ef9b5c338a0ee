/*
 * Static helpers shared across the app: input validation, localized message lookup, locale-aware
 * number parsing, cached logged-in-user identity, file-type checks, epoch-millisecond date
 * conversion and the logout sequence. Most members resolve services from the Mvx container on each
 * call, such as user preferences, the device manager and the database service, so the container
 * must be set up before any of them runs. User name, employee id and tenant id are cached in
 * static fields and loaded lazily from preferences, while LoggedInUser, LoggedInUserSettings and
 * AppLocation query the database through the cached employee id on every access. Message lookups
 * fall back from the app or device culture to the key itself or to a formatted default error. Tag,
 * scan-code and theme checks change their behavior depending on whether OTConfiguration.APPID
 * equals one of two app id constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Code.Utility;
using Plugin.ActiveTracking;
using Plugin.CirrusAuthenticator;
using Plugin.DeviceInfo;
using Plugin.DeviceInfo.Abstractions;
using Plugin.LocalNotifications;
using Plugin.Settings;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;

namespace OnTrack
{
    /// <summary>
    /// Every member is static, so the cached identity fields and the language list below are shared
    /// by all callers in the process.
    /// </summary>
    public static class OTUtilities
    {
        /// <summary>
        /// Compared with OTConfiguration.APPID to choose the tag rule, the scan-code pattern and
        /// the theme; these two constants are the only app ids this class tells apart.
        /// </summary>
        private const string EltezaAppId = "<APP_ID_1>";
        private const string BrimetoAppId = "<APP_ID_2>";

        #region Global Variables
        public static bool IsToastVisible = false;
        /// <summary>
        /// Backing caches for UserName, EmployeeId and TenantId. A blank value means not loaded
        /// yet, and the next get reads preferences.
        /// </summary>
        private static string username;
        private static string _employeeId;
        private static string _tenantId;
        /// <summary>
        /// Built once, on the first access of SupportedLanguages, and reused afterwards.
        /// </summary>
        private static ObservableCollection<DBLanguage> _supportedLanguages;
        #endregion

        #region Email Domain

        /// <summary>
        /// Extracts the domain part from an email address.
        /// </summary>
        /// <param name="email">Email.</param>
        /// <returns>The domain.</returns>
        public static string ExtractDomainFromEmail(string email)
        {
            // The split throws IndexOutOfRangeException when the address has no '@', and the catch
            // turns that into an empty result. When there is more than one '@', only the text
            // between the first and second is returned, trimmed and lowercased.
            try
            {
                if(!string.IsNullOrEmpty(email))
                    return email.Split('@')[1].Trim().ToLower();
            }
            catch (Exception)
            {

            }
            return string.Empty;
        }
		#endregion
		#region Helper Methods
        public static List<string> GetSupportedAlertCodes()
        {
            // A fresh list is built on each call, so a caller may modify the returned list without
            // affecting later calls.
            List<string> supportedAlertCodes = new List<string>
            {
                "FLTDU",
                "RETRNDU",
                "RENTDU",
                "STCK",
                "SERDU",
                "HSEASST",
                "WAREXP"
            };
            return supportedAlertCodes;
        }

		/// <summary>
		/// Returns the device id of this device.
		/// </summary>
		/// <returns>The device id.</returns>
		public static string IMEINumber()
		{
            // Resolves the app's own IDeviceInfo from Code.Utility, not the plugin's, and returns
            // its DeviceId.
            return Mvx.Resolve<Code.Utility.IDeviceInfo>().DeviceId;
		}

        public static bool IsValidTag(string tag)
        {
            bool isValid = true;

            // Callers must pass a non-null tag, because Trim runs before the emptiness test.
            // Whitespace-only tags are invalid for every app id.
            if (string.IsNullOrEmpty(tag.Trim()))
            {
                isValid = false;
                return isValid;
            }

            else if (EltezaAppId.Equals(OTConfiguration.APPID) && tag.Contains(" "))
            {
                // Reached only for the first app id when the tag contains a space. For example,
                // "AB 12" is invalid there but valid under any other app id.
                isValid = false;
                return isValid;
            }

            return isValid;
        }

        public static bool IsValidCode(OTCodeType type, string code)
        {
            // Blank codes pass for every type, so this method alone does not enforce a required
            // field. A null code throws at Trim.
            if (string.IsNullOrEmpty(code.Trim()))
                return true;
            
            bool isValid = true;
            // A type without a case keeps this at 0, so any non-blank code of that type fails the
            // length test.
            int MaxAllowedLength = 0;
            Regex ValueEditRegex = null;

            switch (type)
            {
                case OTCodeType.SCAN_CODE:
                    MaxAllowedLength = 36;
                    // Only scan codes get a character pattern, and only for the two known app ids.
                    // Under any other app id, scan codes are limited by length alone.
                    if (OTConfiguration.APPID.Equals(EltezaAppId))
                    {
                        ValueEditRegex = new Regex("^[0-9a-zA-Z]+$");
                    }
                    else if (OTConfiguration.APPID.Equals(BrimetoAppId)) //BRIMETO
                    {
                        // Allows digits, letters, spaces and a few punctuation characters, so it
                        // is looser than the first app's alphanumeric-only pattern.
                        ValueEditRegex = new Regex(@"^[0-9a-zA-Z-.\$\/+% ]+$");
                    }
                    break;
                case OTCodeType.ALTERNATE_CODE:
                    MaxAllowedLength = 50;
                    break;
                case OTCodeType.SERIAL_NUMBER:
                    MaxAllowedLength = 50;
                    break;
                case OTCodeType.MANUFACTURER:
                    MaxAllowedLength = 64;
                    break;
                case OTCodeType.ASSET_GROUP:
                    MaxAllowedLength = 64;
                    break;
                case OTCodeType.MODEL:
                    MaxAllowedLength = 64;
                    break;
                case OTCodeType.STORAGE_LOCATION:
                    MaxAllowedLength = 50;
                    break;
                case OTCodeType.DESCRIPTION:
                    MaxAllowedLength = 1024;
                    break;
                case OTCodeType.NOTE:
                    MaxAllowedLength = 1024;
                    break;
                case OTCodeType.OFFICE_ADDRESS:
                    MaxAllowedLength = 1024;
                    break;
                case OTCodeType.FRIENDLY_NAME:
                    MaxAllowedLength = 256;
                    break;
            }
            // The pattern is matched against the untrimmed code, while the length uses the trimmed
            // one. For example, " A1" fails the alphanumeric pattern because of its leading space.
            // A 38-character scan code with one space at each end passes the 36 limit once
            // trimmed, under an app id that has no pattern.
            if (ValueEditRegex != null && !ValueEditRegex.IsMatch(code))
            {
                isValid = false;
                return isValid;
            }
            else if (code.Trim().Length > MaxAllowedLength)
            {
                isValid = false;
                return isValid;    
            }
                
           
            return isValid;
        }

        /// <summary>
        /// Shows as a toast the corresponding login error
        /// </summary>
        public static void ShowLoginValidationToast(string key)
        {
            // Null or empty keys return before any dialog is resolved, so no toast with empty text
            // appears.
            if (string.IsNullOrEmpty(key))
                return;

            var dialogs = Mvx.Resolve<IUserDialogs>();

            // The toast text comes from GetLoginValidationMessage, which puts "CIR" in front of
            // the key before the resource lookup.
            dialogs.Toast(GetLoginValidationMessage(key));
        }

        public static string GetLoginValidationMessage(string key)
        {
            var resource = string.Empty;

            // Login error keys arrive without the prefix. For example, key "1019" is looked up as
            // resource "CIR1019".
            var result = "CIR" + key;

            if (string.IsNullOrEmpty(result))
                return resource;

            resource = AppResources.ResourceManager.GetString(result, AppResources.Culture);
            if (string.IsNullOrEmpty(resource))
            {
                // Removing the three-character prefix gives back the caller's key, so a missing
                // resource shows "1019" rather than "CIR1019".
                resource = result.Remove(0, 3);
            }


            return resource;

        }

        public static string GetResourceStringByKey(string key)
        {
            var resource = string.Empty;

            if (string.IsNullOrEmpty(key))
                return resource;

            // Looks up in AppResources.Culture, the app's chosen culture, unlike the
            // GetSystemCulture variants, which use the device locale.
            resource = AppResources.ResourceManager.GetString(key, AppResources.Culture);

            //If resource value does not exist for particular key, it displays key to a user
            if (string.IsNullOrEmpty(resource)) {
                resource = key;
            }

            return resource;
        }

        public static string GetResourceStringByKey(string key, string locale)
        {
            var resource = string.Empty;

            if (string.IsNullOrEmpty(key))
                return resource;

            // The locale must be a culture name that CultureInfo accepts; a null locale throws
            // ArgumentNullException before any lookup happens.
            resource = AppResources.ResourceManager.GetString(key, new CultureInfo(locale));

            //If resource value does not exist for particular key, it displays key to a user
            if (string.IsNullOrEmpty(resource)) {
                resource = key;
            }
            return resource;
        }

        //API : Get device language for failures code which are not send by service, device should maintain language lib for that response codes
        public static string GetSystemCultureResourceStringByKey(string key)
        {
            var resource = string.Empty;

            if (string.IsNullOrEmpty(key))
                return resource;

            // The device locale is first mapped onto SupportedLanguages, so an unsupported locale
            // such as "en-GB" is read with en-US resources. A blank device locale maps to an empty
            // string, which CultureInfo treats as the invariant culture.
            CultureInfo culture = new CultureInfo(GetComparedLanguageCode());
            resource = AppResources.ResourceManager.GetString(key, culture);

            //API : Return key if resource not found obove
            if (string.IsNullOrEmpty(resource)) {
                resource = key;
            }

            return resource;
        }

        public static string GetSystemCultureErrorCodeResourceStringByKey(string key)
        {
            var resource = string.Empty;

            if (string.IsNullOrEmpty(key))
                return resource;

            CultureInfo culture = new CultureInfo(GetComparedLanguageCode());
            resource = AppResources.ResourceManager.GetString(key, culture);

            // A missing resource does not return the key. It yields the localized default error
            // text joined to the key, built by GetSystemCultureDefaultErrorMessageWithKey.
            if (string.IsNullOrEmpty(resource))
            {
                return GetSystemCultureDefaultErrorMessageWithKey(key);
            }

            return resource;
        }

        public static string GetSystemCultureDefaultErrorMessageWithKey (string key)
        {
            //If resource value does not exist for particular key, return default error with key format
            CultureInfo culture = new CultureInfo(GetComparedLanguageCode());
            // The result is the device-culture text of resource CIR1019, a hyphen, then the key,
            // so key E42 ends in "-E42". If CIR1019 itself is missing, null concatenates as empty
            // and the result is just "-E42".
            return AppResources.ResourceManager.GetString("CIR1019", culture) + "-" + key;
        }

        private static string GetComparedLanguageCode()
        {
            // Combines the device locale string with GetSupportedLanguageCode, so callers get a
            // supported code, "en-US", or an empty string when the locale is blank.
            return GetSupportedLanguageCode(Mvx.Resolve<IDeviceManager>().GetLocaleString());
        }

        public static string GetErrorCodeResourceStringByKey(string key)
        {
            var resource = string.Empty;

            if (string.IsNullOrEmpty(key))
                return resource;

            resource = AppResources.ResourceManager.GetString(key, AppResources.Culture);
            if (string.IsNullOrEmpty(resource))
            {
                // Uses the same fallback format as the device-culture variant, but the CIR1019
                // text comes from the AppResources property, which follows AppResources.Culture.
                return GetMessageStringIfKeyNotFoundAppResources(key);
            }

            return resource;
        }


        public static string GetMessageStringIfKeyNotFoundAppResources(string key)
        {
            return AppResources.CIR1019 + "-" + key;
        }

        public static bool IsATReader()
        {
            // Delegates to the resolved IDeviceManager on each call; nothing is cached.
            return Mvx.Resolve<IDeviceManager>().IsATReader();
        }

        public static bool IsBgScanningGranted
        {
            get
            {
                // Read from preferences on every access. LogoutApp resets this key to false.
                return Mvx.Resolve<IUserPreferences>().GetBool("IsBgScanningGranted");
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device was support BLE module; Android >= 5.0, iOS >= 9.0 
        /// </summary>
        /// <value><c>true</c> if device can support BLE module; otherwise, <c>false</c>.</value>
        public static bool DeviceCanSupportBLEModule
        {
            get
            {
                // && binds tighter than ||, so this reads: Android with major version 5 or higher,
                // or iOS with major version 9 or higher. On Android, the first dotted part of the
                // Version string is parsed only when VersionNumber.Major is below 5; for example,
                // "7.1.1" gives 7.
                if ((
                   (CrossDeviceInfo.Current.Platform == Platform.Android) &&
                   (
                   (CrossDeviceInfo.Current.VersionNumber.Major >= 5) ||
                   (Convert.ToInt32(CrossDeviceInfo.Current.Version.Split('.')[0].ToString()) >= 5)
                   )
                   ) ||
                   (CrossDeviceInfo.Current.Platform == Platform.iOS) &&
                   (CrossDeviceInfo.Current.VersionNumber.Major >= 9))
                {
                    return true;
                }

                return false;
            }
        }

        public static bool IsBLEModuleEnabled
        {
            get
            {
                try
                {
                    // LoggedInUser queries the database on every access, so this getter runs that
                    // query twice. Any exception, including a null user, is reported as false.
                    return DeviceCanSupportBLEModule && LoggedInUser.SubscribedModulesList != null && LoggedInUser.SubscribedModulesList.Contains("BLE");
                }
                catch (Exception)
                {
                    return false;
                }

            }
        }

        public static bool IsBackgroundServiceEnabled
        {
            get
            {
                try
                {
                    // Requires the user's IsBackgroundServiceOn flag to equal exactly "Y";
                    // lowercase "y" or any other value counts as off.
                    return DeviceCanSupportBLEModule && !String.IsNullOrEmpty(LoggedInUser.IsBackgroundServiceOn) && LoggedInUser.IsBackgroundServiceOn == "Y";
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Determines whether background scanning permission is denied or not
        /// </summary>
        /// <returns><c>true</c> if should ask background scanning permission; otherwise, <c>false</c>.</returns>
        public static bool ShouldAskBgScanningPermission()
        {
            // Only users who have the background service enabled but have not granted scanning can
            // be asked.
            if (OTUtilities.IsBackgroundServiceEnabled && !OTUtilities.IsBgScanningGranted)
            {
                // The stored seconds timestamp is narrowed to int. After LogoutApp it is 0, so the
                // difference from the current time is far above a day and the prompt is allowed
                // again at once.
                int time = (int)Mvx.Resolve<IUserPreferences>().GetLong("BgScanningDeniedTimeStamp");
                // 86400 seconds is 24 hours. For example, a denial stored at 1000 with a current
                // time of 87401 gives 86401, so asking is allowed; at 87400 it is not.
                if ((DateTimeHelper.UTCTimeStampSeconds() - time) > 86400)
                { 
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// To split strongs and remove space, return list of string
        /// </summary>
        /// <returns>The split.</returns>
        /// <param name="sourceString">Source string.</param>
        /// <param name="separator">Separator.</param>
        public static List<string> ValidSplit(string sourceString, params char[] separator)
        {
            // Returns null, not an empty list, for null input, so callers must handle both
            // results. A call with no separators passes an empty array, and String.Split then
            // splits on whitespace.
            if (sourceString == null || separator == null)
                return null;

            List<string> stringListSplits = new List<string>();

            string[] stringSplits = sourceString.Split(separator);
            if (stringSplits != null)
            {
                foreach (string stringSplit in stringSplits)
                {
                    // Whitespace-only pieces are dropped, and the rest are trimmed of spaces only,
                    // so tabs at the ends remain. For example, "a, b,,  " split on ',' gives "a"
                    // and "b".
                    if (!string.IsNullOrWhiteSpace(stringSplit))
                    {
                        stringListSplits.Add(stringSplit.Trim(' '));
                    }
                }
            }
            return stringListSplits;
        }

        public static bool CheckStringQuantityGreaterThanZero(string quantity)
        {
            var isQuantityGreaterThanZero = false;
            if (string.IsNullOrEmpty(quantity))
                return isQuantityGreaterThanZero;

            //server can't parse "," comma as a decimal separator
            quantity = OTUtilities.GetGenericNumberDecimalSeparatorString(quantity);
            // AllowDecimalPoint alone rejects signs, thousands separators and surrounding
            // whitespace, so "-1" and " 5" both return false. With a device decimal separator of
            // ",", "2,5" becomes "2.5" and parses to 2.5.
            NumberStyles style = NumberStyles.AllowDecimalPoint;
            CultureInfo culture = CultureInfo.InvariantCulture;
            double number = 0;

            if (double.TryParse(quantity, style, culture, out number))
            {
                if (number > 0)
                    isQuantityGreaterThanZero = true;
            }

            return isQuantityGreaterThanZero;
        }

        public static bool IsValidNumber(string value)
        {
            //server can't parse "," comma as a decimal separator
            value = OTUtilities.GetGenericNumberDecimalSeparatorString(value);
            NumberStyles style = NumberStyles.AllowDecimalPoint;
            CultureInfo culture = CultureInfo.InvariantCulture;
            double number = 0;
            // A null value passes through the separator conversion unchanged, and TryParse then
            // returns false.
            return double.TryParse(value, style, culture, out number);
        }

        /// <summary>
        /// Value2 defaults to "0", so a one-argument call asks whether Value1 is positive.
        /// </summary>
        public static bool IsValueOneGreaterThanValueTwoInStrings(string Value1 , string Value2 = "0")
        {
            if (string.IsNullOrEmpty(Value1))
                return false;

            Value1 = OTUtilities.GetGenericNumberDecimalSeparatorString(Value1);
            Value2 = OTUtilities.GetGenericNumberDecimalSeparatorString(Value2);
            NumberStyles style = NumberStyles.AllowDecimalPoint;
            CultureInfo culture = CultureInfo.InvariantCulture;
            double number1 = 0;
            double number2 = 0;
            // Both strings must parse under the same restricted style; if either fails, the result
            // is false. For example, ("3", "2") gives true, while ("3", "abc") and ("2", "3") give
            // false.
            if (double.TryParse(Value1, style, culture, out number1) && double.TryParse(Value2,style,culture,out number2) && number1 > number2)
            {
                return true;
            }
            return false;
        }

        //API : Convert local separator to working separator except .
        public static string GetGenericNumberDecimalSeparatorString(string value)
        {
            string genericDecimalSeparator = ".";
            // The device's decimal separator is resolved again on each call.
            string localeDecimalSeparator = Mvx.Resolve<Utility.IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(localeDecimalSeparator) && value.Contains(localeDecimalSeparator))
                value = value.Replace(localeDecimalSeparator, genericDecimalSeparator);
            return value;
        }

        //API : Convert generic .to local separator
        public static string GetDeviceRegionNumberDecimalSeparatorString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            { 
                string localeDecimalSeparator = Mvx.Resolve<Utility.IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
                if (!string.IsNullOrEmpty(localeDecimalSeparator))
                {
                    // Dots take priority: commas are replaced only when there is no "." in the
                    // value. With separator ",", "2.5" becomes "2,5"; with separator ".", "2,5"
                    // becomes "2.5".
                    if (value.Contains(".")) //Contains generic "."
                        value = value.Replace(".", localeDecimalSeparator);
                    else if (value.Contains(","))
                        value = value.Replace(",", localeDecimalSeparator);
                }
            }
            return value;
        }


		#endregion

		#region Authentication Settings
		public static bool IsConnected
        {
            get
            {
                // Reads the network service's current state on each access; nothing is cached.
                return Mvx.Resolve<INetworkService>().IsConnected;
            }
        }

        /// <summary>
        /// Determines if initial setup is done or not
        /// </summary>
        /// <returns><c>true</c> if initial setup is done; otherwise, <c>false</c>.</returns>
        public static bool IsInitialSetupDone()
        {
            try
            {
                // Setup counts as done only when the logged-in user's settings exist with a
                // non-blank locale and a non-blank location id. Any exception from resolution or
                // the database yields false.
                if (LoggedInUserSettings != null && !String.IsNullOrWhiteSpace(LoggedInUserSettings.Locale) && !String.IsNullOrWhiteSpace(LoggedInUserSettings.LocationID))
                    return true;
            }
            catch (Exception)
            {
                

            }
            return false;
        }
        #endregion

        #region Documentation Url
        /// <summary>
        /// Sets the documentation URLor mobile device for the current user per tenant.
        /// </summary>
        /// <param name="UserName">User name.</param>
        /// <param name="DocumentationURL">Documentation URL.</param>
        public static void SetDocumentationURLForUser(string UserName, string DocumentationURL)
        {
            IUserPreferences mUserPreferences = Mvx.Resolve<IUserPreferences>();
            // Keys are per user: the user name followed by "/mobileDocumentURL". A blank or
            // whitespace URL is stored as an empty string rather than removed, so later reads see
            // an empty value.
            if (string.IsNullOrWhiteSpace(DocumentationURL))
            {
                mUserPreferences.SetString(UserName + "/mobileDocumentURL", string.Empty);
                return;
            }
            mUserPreferences.SetString(UserName + "/mobileDocumentURL", DocumentationURL);
        }

        /// <summary>
        /// Gets the documentation URL for the user per tenant.
        /// </summary>
        /// <returns>The documentation URL for user.</returns>
        /// <param name="UserName">User name.</param>
        public static string GetDocumentationURLForUser(string UserName)
        {
            // Reads the same per-user key that SetDocumentationURLForUser writes.
            return Mvx.Resolve<IUserPreferences>().GetString(UserName + "/mobileDocumentURL");
        }
        #endregion

        #region Logged In User
        public static string UserName
        {
            get
            {
                return GetUserName(Mvx.Resolve<IUserPreferences>());
            }
            // The setter updates only the in-memory cache, not preferences. Setting null or
            // whitespace makes the next get reload "LoginId" from preferences.
            set
            {
                username = value;
            }
        }

        public static string GetUserName(IUserPreferences mUserPreferences)
        {
            // Preferences are read only while the cache is blank. Once a non-blank value is
            // cached, later changes to "LoginId" in preferences are not seen until the setter
            // clears the cache.
            if (string.IsNullOrWhiteSpace(username))
            {
                username = mUserPreferences.GetString("LoginId");
            }
            return username;
        }

        public static string EmployeeId
        {
            get
            {
                return GetEmployeeId(Mvx.Resolve<IUserPreferences>());
            } 
            set
            {
                _employeeId = value;
            }
        }

        public static string GetEmployeeId(IUserPreferences mUserPreferences)
        {
            // Follows the same lazy rule as GetUserName, with the preference key "EmployeeId";
            // LoggedInUser and the settings lookups depend on this value.
            if (string.IsNullOrWhiteSpace(_employeeId))
            {
                _employeeId = mUserPreferences.GetString("EmployeeId");
            }
            return _employeeId;
        }


        public static string TenantId
        {
            get
            {
                return GetTenantId(Mvx.Resolve<IUserPreferences>());
            }
            set 
            {
                _tenantId = value;
            }
        }

        public static string GetTenantId(IUserPreferences mUserPreferences)
        {
            // Follows the same lazy rule as GetUserName, with the preference key "TenantId".
            if (string.IsNullOrWhiteSpace(_tenantId))
            {
                _tenantId = mUserPreferences.GetString("TenantId");
            }
            return _tenantId;
        }

        public static DBUsers LoggedInUser
        {
            get
            {
                // Not cached: each access queries the database by the current EmployeeId, so
                // repeated reads in one method repeat the query.
                return Mvx.Resolve<IDBManagerService>().GetCurrentUserByEmployeeId(EmployeeId);
            }
        }


        public static DBSettings LoggedInUserSettings
        {
            get
            {
                return GetLoggedInUserSettings(Mvx.Resolve<IDBManagerService>(),Mvx.Resolve<IUserPreferences>());
            }
        }


        public static DBSettings GetLoggedInUserSettings(IDBManagerService mdbManagerService, IUserPreferences mUserPreferences)
        {
            var empID = GetEmployeeId(mUserPreferences);
            // Settings are keyed by employee id, not by user name.
            return mdbManagerService.GetUserSettings(empID);
        }


        /// <summary>
        /// Returns the AppLocation - uses the stored preference settings
        /// </summary>
        /// <value>The app location.</value>
        public static DBLocations AppLocation
        {
            get
            {
                return GetAppLocation(Mvx.Resolve<IDBManagerService>(), Mvx.Resolve<IUserPreferences>());
            }
        }

        public static DBLocations GetAppLocation(IDBManagerService mdbManagerService, IUserPreferences mUserPreferences)
        {
            var loggedInUserSettings = GetLoggedInUserSettings(mdbManagerService, mUserPreferences);

            // Missing settings mean no location. Otherwise, the location id is resolved through
            // CacheManager rather than the database service.
            if (loggedInUserSettings == null)
                return null;
            
            return CacheManager.GetLocationByID(loggedInUserSettings.LocationID);
        }
        #endregion

        #region File Handling

        public static bool IsSupportedFileType(string fileName)
        {
            //Cirrus can not handle audio and video files
            var extension = Path.GetExtension(fileName).ToLower();
            // GetExtension keeps the dot, so "Report.PDF" becomes ".pdf" after lowercasing. A name
            // without an extension gives "" and falls to false. A null fileName makes GetExtension
            // return null, and ToLower then throws.
            switch (extension)
            {
                case ".doc":
                case ".docx":
                case ".document":
                case ".pdf":
                case ".xls":
                case ".xlsx":
                case ".sheet":
                case ".txt":
                case ".rtf":
                case ".plain":
                case ".png":
                case ".jpg":
                case ".jpeg":
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsImageFile(string fileName)
        {
            var extension = Path.GetExtension(fileName).ToLower();
            // Uses the same extensions as the image cases of IsSupportedFileType, so every image
            // accepted here is also a supported type.
            if (extension == ".png" || extension == ".jpg" || extension == ".jpeg")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string GetFileMimeType(string fileName)
        {
            // Get MIME type
            var ext = Path.GetExtension(fileName);
            string mime_type = "";
            // Unknown extensions map to "*" rather than a real MIME type. The Word and Excel
            // variants share one older type each, so ".docx" gives "application/msword".
            switch (ext.ToLower())
            {
                case ".doc":
                case ".docx":
                case ".document":
                    mime_type = "application/msword";
                    break;
                case ".pdf":
                    mime_type = "application/pdf";
                    break;
                case ".xls":
                case ".xlsx":
                case ".sheet":
                    mime_type = "application/vnd.ms-excel";
                    break;
                case ".txt":
                case ".rtf":
                case ".plain":
                    mime_type = "text/plain";
                    break;
                case ".png":
                    mime_type = "image/png";
                    break;
                case ".jpg":
                case ".jpeg":
                    mime_type = "image/jpeg";
                    break;
                default:
                    mime_type = "*";
                    break;
            }

            return mime_type;
        }

        public static bool IsSysteUnderMaintenanc()
        {
            var prefs = Mvx.Resolve<IUserPreferences>();
            // The maintenance window applies only when "DisplayMaintenance" is exactly "Y". Start
            // and end are preference strings holding epoch milliseconds.
            if (prefs.GetString("DisplayMaintenance") == "Y")
            {
                // LongToDateTime returns a value of unspecified kind, which ToLocalTime treats as
                // UTC, so stored UTC times are moved to device local time before the comparison
                // with DateTime.Now.
                DateTime start = OTUtilities.LongToDateTime(Convert.ToInt64(prefs.GetString("MaintenanceStart"))).ToLocalTime();
                DateTime end = OTUtilities.LongToDateTime(Convert.ToInt64(prefs.GetString("MaintenanceEnd"))).ToLocalTime();
                DateTime now = DateTime.Now;

                // Both bounds are exclusive, so at exactly the start or end tick the system is not
                // under maintenance.
                if (now.Ticks > start.Ticks && now.Ticks < end.Ticks)
                {
                    return true;
                }
            }

            return false;
        }

        public static DateTime LongToDateTime(long value)
        {
            // Converts epoch milliseconds to a date. For example, 86400000 gives 2 January 1970
            // 00:00, with DateTimeKind Unspecified.
            DateTime temp = new DateTime(1970, 1, 1);
            TimeSpan time = TimeSpan.FromMilliseconds(value);
            temp = temp.Add(time);
            return temp;
        }
        #endregion

        #region Date

        public static string ParseServerDateIntoMilliSeconds(string date)
        {
            // ParseExact throws unless the date is exactly in MM-dd-yyyy form. The parsed value
            // has unspecified kind, so ToUniversalTime treats it as local midnight; in a UTC+2
            // zone, "01-02-1970" becomes 1 January 22:00 UTC, which is 79200000.
            DateTime moduleScopeTime = DateTime.ParseExact(date, "MM-dd-yyyy", CultureInfo.InvariantCulture);
            DateTime dt = new DateTime(1970, 1, 1);
            // Ticks are 100 ns, so dividing by 10000 gives whole milliseconds, truncated toward
            // zero.
            long totalmiliSeconds = (moduleScopeTime.ToUniversalTime() - dt).Ticks / 10000;


            return totalmiliSeconds.ToString();
        }

        public static string GetCurrentTotalMilliseconds()
        {
            //API : Use the milliseconds from start of epoch. This is easy way to calculate it.
            long totalmiliSeconds = (DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).Ticks / 10000;
            return totalmiliSeconds.ToString();
        }

        /// <summary>
        /// A dTime of Utc kind is used unchanged, while Local or Unspecified values are converted
        /// from local time first. The result is milliseconds since the epoch, as a string.
        /// </summary>
        public static string GetTotalMillisecondsFromDateTime(DateTime dTime)
        {
            //API : Use the milliseconds from start of epoch. This is easy way to calculate it.
            long totalmiliSeconds = (dTime.ToUniversalTime() - new DateTime(1970, 1, 1)).Ticks / 10000;
            return totalmiliSeconds.ToString();
        } 

        #endregion

        public static ObservableCollection<DBLanguage> SupportedLanguages
        {
            get
            {
                // Built lazily on first use. This order is also the order of
                // SupportedLanguageCodes and SupportedLanguageNames.
                if (_supportedLanguages == null)
                {
                    _supportedLanguages = new ObservableCollection<DBLanguage>();
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "en-US", LanguageName = "English" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "de-DE", LanguageName = "German" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "fr-FR", LanguageName = "French" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "nl-NL", LanguageName = "Dutch" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "es-ES", LanguageName = "Spanish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "it-IT", LanguageName = "Italian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "pl-PL", LanguageName = "Polish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "pt-PT", LanguageName = "Portuguese" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "sv-SE", LanguageName = "Swedish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "da-DK", LanguageName = "Danish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "fi-FI", LanguageName = "Finnish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "cs-CZ", LanguageName = "Czech" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "sk-SK", LanguageName = "Slovak" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "tr-TR", LanguageName = "Turkish" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "ro-RO", LanguageName = "Romanian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "sl-SI", LanguageName = "Slovenian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "hu-HU", LanguageName = "Hungarian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "bg-BG", LanguageName = "Bulgarian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "ru-RU", LanguageName = "Russian" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "ja-JP", LanguageName = "Japanese" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "ko-KR", LanguageName = "Korean" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "zh-HK", LanguageName = "Chinese (Traditional, Hong Kong)" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "el-GR", LanguageName = "Greek" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "he-IL", LanguageName = "Hebrew" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "zh-TW", LanguageName = "Chinese (Traditional, Taiwan)" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "vi-VN", LanguageName = "Vietnamese" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "id-ID", LanguageName = "Bahasa" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "th-TH", LanguageName = "Thai" });
                    _supportedLanguages.Add(new DBLanguage() { LanguageCode = "zh-CN", LanguageName = "Chinese (Simplified, PRC)" });
                }
                return _supportedLanguages;
            }
        }

        public static string GetLanguageName(string LangCode)
        {
            if (string.IsNullOrWhiteSpace(LangCode))
                return string.Empty;

            // Codes are trimmed on both sides but compared case-sensitively, and an unknown code
            // gives "English". For example, "fr-FR " gives "French" and "en-GB" gives "English".
            var langName = SupportedLanguages.FirstOrDefault(x => x.LanguageCode.Trim() == LangCode.Trim())?.LanguageName;
            if (string.IsNullOrWhiteSpace(langName))
                langName = "English";
            return langName;
        }

        public static string GetLanguageCode (string LangName)
        {
            if (string.IsNullOrWhiteSpace(LangName))
                return string.Empty;
            
            // Uses an exact, case-sensitive name match, so an unknown name such as "french" falls
            // back to "en-US".
            var langCode = SupportedLanguages.FirstOrDefault(x => x.LanguageName == LangName)?.LanguageCode;
            if (string.IsNullOrWhiteSpace(langCode))
                langCode = "en-US";
            return langCode;
        }

        public static string GetSupportedLanguageCode(string LangCode)
        {
            if (string.IsNullOrWhiteSpace(LangCode))
                return string.Empty;

            // Normalizes a locale onto the list: "de-DE" stays "de-DE", while "de-AT", or "de-de"
            // because the match is case-sensitive, becomes "en-US".
            var code = SupportedLanguages.FirstOrDefault(x => x.LanguageCode == LangCode)?.LanguageCode;
            if (string.IsNullOrWhiteSpace(code))
                code = "en-US";
            return code;
        }

        public static string GetUserLanguageCode()
        {
            string languageCode = string.Empty;
            var  settings = LoggedInUserSettings;
            // Takes the stored locale from the logged-in user's settings without checking it
            // against SupportedLanguages. Missing settings or a blank locale give "en-US".
            if (!string.IsNullOrEmpty(settings?.Locale))
                languageCode = settings.Locale;
            if (string.IsNullOrWhiteSpace(languageCode))
                languageCode = "en-US";
            return languageCode;
        }

        public static List<string> SupportedLanguageCodes
        {
            get
            {
                // Builds a new list on every access, in SupportedLanguages order.
                return SupportedLanguages.Select(lang => lang.LanguageCode).ToList();
            }
        }

        public static List<string> SupportedLanguageNames
        {
            get
            {
                return SupportedLanguages.Select(lang => lang.LanguageName).ToList();
            }
        }

		#region URL and service related utility methods

        /// <summary>
        /// Runs the task without awaiting it and attaches an empty continuation to it.
        /// </summary>
        /// <param name="task">Task.</param>
        public static void RunAsync(Task task)
        {
            // Returns at once. The task keeps running, and the continuation does nothing with its
            // outcome.
            task.ContinueWith(t =>
            {
            },
                TaskContinuationOptions.None);
        }

        /// <summary>
        /// Returns the URL for current tenant
        /// </summary>
        /// <returns>The URL.</returns>
        public static string GetLoginURL()
        {
            // When TOKEN_URL is set, only the port and gateway are appended to it. Otherwise the
            // URL is built from proxy host, port, gateway and "/token?". The ':' and '/' arguments
            // are the separators AppendPath receives for each part.
            var loginUrl = OTConfiguration.TOKEN_URL;
            if (string.IsNullOrEmpty(loginUrl))
                return StringExtension.AppendPath(StringExtension.AppendPath(StringExtension.AppendPath(OTConfiguration.PROXY_HOST, OTConfiguration.PROXY_PORT, ':', true), OTConfiguration.GATEWAY, '/', true), "/token?", '/', true);

            loginUrl = StringExtension.AppendPath(StringExtension.AppendPath(loginUrl, OTConfiguration.PROXY_PORT, ':', true), OTConfiguration.GATEWAY, '/', true);
            return loginUrl;
        }
        #endregion

        #region App life cycle methods
        public static bool IsUserLoggedIn()
        {
            // Login state is judged only by whether CirrusAuthenticator holds a non-blank access
            // token.
            return !string.IsNullOrWhiteSpace(CirrusAuthenticator.CirrusAccessToken);
        }
        public static void LogoutApp(object senderViewModel, bool isLogoutDueToTenantDelete = false, string errorCode = null)
        {
            // Background-scan cleanup runs before the authenticator logout. The denial timestamp
            // is reset to 0 so that ShouldAskBgScanningPermission can ask again after the next
            // login.
            if (IsBackgroundServiceEnabled)
            {
                if (IsBgScanningGranted)
                {
                    // Scanning is stopped only if it had been granted, but both preference resets
                    // below run whenever the background service is enabled.
                    CrossBackgroundScanner.Current.StopBackgroundScanning();
                }
                Mvx.Resolve<IUserPreferences>().SetBool("IsBgScanningGranted", false);
                Mvx.Resolve<IUserPreferences>().SetLong("BgScanningDeniedTimeStamp", 0);
            }
            CirrusAuthenticator.Logout();
            CrossBackgroundScanner.Current.DeleteAllLogFiles();
            CrossLocalNotifications.Current.Cancel(103);    //cancel auto logout notification.
            CrossLocalNotifications.Current.CancelAllNotifications();
            // Clearing the auto-logout timestamp, the timer flag and the migration notification
            // flags below resets per-session state before the next login.
            Mvx.Resolve<IUserPreferences>().SetLong("AUTO_LOGOUT_NOTIFICATION_TIMESTAMP", 0);
            Mvx.Resolve<IUserPreferences>().SetBool("TimerExpired", false);

            Mvx.Resolve<IUserPreferences>().SetBool("ShowMigrationScheduleNoti", false);
            Mvx.Resolve<IUserPreferences>().SetBool("MigNotiCalledOnce", false);
            Mvx.Resolve<IUserPreferences>().SetBool("MigBannerNotiCalledOnce", false);
            Mvx.Resolve<IUserPreferences>().SetBool("ShowMigBannerNotification", false);
            Mvx.Resolve<IUserPreferences>().SetBool("MigrationBannerBgScanCheck", false);
            // Published last, after all the state above is reset, carrying the sender, the
            // tenant-delete flag and any error code.
            Mvx.Resolve<IMvxMessenger>().Publish(new LogoutMessage(senderViewModel, isLogoutDueToTenantDelete, errorCode));
        }

        /// <summary>
        /// Determines whether the application is elteza theme or not
        /// </summary>
        /// <returns><c>true</c> if this instance is elteza theme; otherwise, <c>false</c>.</returns>
        public static bool IsEltezaTheme()
        {
            var isEltezaTheme = false;
            // True only when APPID equals the first constant. IsBrimetoTheme does the same for the
            // second constant, so at most one of the two returns true.
            if (EltezaAppId.Equals(OTConfiguration.APPID))
            {
                isEltezaTheme = true;
            }
            return isEltezaTheme;
        }

        /// <summary>
        /// Determines whether the application is brimeto theme or not
        /// </summary>
        /// <returns><c>true</c> if this instance is brimeto theme; otherwise, <c>false</c>.</returns>
        public static bool IsBrimetoTheme()
        {
            var isBrimetoTheme = false;
            if (BrimetoAppId.Equals(OTConfiguration.APPID))
            {
                isBrimetoTheme = true;
            }
            return isBrimetoTheme;
        }
        #endregion

        public static bool IsTimeIntervalBetweenBounds(int popUpFrequency , long snoozeTime , string spKey)
        {
            IUserPreferences settings = Mvx.Resolve<IUserPreferences>();
            // snoozeTime goes to new DateTime(long), so it is read as ticks, not epoch
            // milliseconds. With popUpFrequency 24, a snooze 30 hours ago gives true and one 10
            // hours ago gives false. A zero snoozeTime always gives true.
            if (snoozeTime != 0)
            {
                //API : snoozeTime is not 0. Device has already acted on this popup (snooze or upgrade).

                if (System.DateTime.Now.Subtract(new DateTime(snoozeTime)).TotalHours >= popUpFrequency)
                {
                    
                    OTUtilities.DebugLog("IDM : Time is greater than or equal to timeIntervalConfig");

                    return true;

                }
                else
                {
                    
                    OTUtilities.DebugLog("IDM : Time is less than timeIntervalConfig");
                    return false;

                }
            }
            else
            {
                //API : Initial state, Device is not snoozed or upgraded latest yet
                OTUtilities.DebugLog("IDM : Initially do something");
                return true;

            }
        }

        public static bool IsFileTypeAsImage(string fileType)
        {
            // Compares exact lowercase strings, bare or with an "image/" prefix and without a dot,
            // so "JPG" or ".png" return false; IsImageFile instead takes a file name.
            if (fileType == "jpg" || fileType == "image/jpg" || fileType == "jpeg" || fileType == "image/jpeg" || fileType == "png" || fileType == "image/png")
            {
                return true;
            }
            return false;
        }

        public static string GetCirrusBaseURL()
        {
            // Joins proxy host, port, proxy settings path and gateway in that order; unlike
            // GetLoginURL, it never uses TOKEN_URL.
            string cirrusURL = StringExtension.AppendPath(StringExtension.AppendPath(StringExtension.AppendPath(OTConfiguration.PROXY_HOST, OTConfiguration.PROXY_PORT, ':', true), OTConfiguration.PROXY_SETTINGS, '/', true), OTConfiguration.GATEWAY, '/', true);
            return cirrusURL;
        }

        public static string AppVersion
        {
            get
            {
                try
                {
                    // Any failure, including an unregistered metadata service, yields "UNKNOWN".
                    return Mvx.Resolve<IMetadataService>().AppVersionDisplayString();
                }
                catch (Exception)
                {
                    return "UNKNOWN";
                }

            }
        }

        public static void DebugLog(string debugLogString)
        {
        }

        /// <summary>
        /// Determines whether the specified email is an email format is valid else false
        /// </summary>
        /// <returns><c>true</c> if the specified email is valid; otherwise, <c>false</c>.</returns>
        /// <param name="email">Email.</param>
        public static bool IsEmailValid (string email)
        {
            // This throws on a null email. The pattern requires each dotted domain part to have
            // at least two characters.
            var regex = Regex.Match(email,
                @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (regex.Success)
            {
                return true;
            }
            return false;
        }

        public static string ConvertInitialsToCapital ()
        {
            // The user is looked up by the cached UserName. Each name gets its first character
            // uppercased with the current culture and keeps the rest unchanged, so "abc" and "def"
            // give "Abc Def".
            var user = Mvx.Resolve<IDBManagerService>().GetCurrentUser(UserName);
            if (user == null)
                return string.Empty;
            var firstName = "";
            var lastName = "";
            if (user.FirstName != null && user.FirstName.Length >= 1)
            {
                if (user.FirstName.Length == 1)
                {
                    firstName = char.ToUpper(user.FirstName[0]).ToString() ?? "" ; 
                }
                else
                {
                 firstName = char.ToUpper(user.FirstName[0]).ToString() + user.FirstName.Substring(1);
                }
            }
            if (user.LastName != null && user.LastName.Length >= 1)
            {
                if (user.LastName.Length == 1)
                {
                    lastName = char.ToUpper(user.LastName[0]).ToString() ?? "";
                }
                else {
                    lastName = char.ToUpper(user.LastName[0]).ToString() + user.LastName.Substring(1);
                }
            }
            // A single space always joins the parts, so a missing last name leaves a trailing
            // space and missing both names gives " ".
            return firstName + " " + lastName;
        }

        public static string GetFirstLastName()
        {
            // Formats the name the same way as ConvertInitialsToCapital, with the same
            // trailing-space result, but the record comes from GeResponsibleEmpByUsername instead
            // of GetCurrentUser.
            var user = Mvx.Resolve<IDBManagerService>().GeResponsibleEmpByUsername(UserName);
            if (user == null)
                return string.Empty;
            var firstName = "";
            var lastName = "";
            if (user.FirstName != null && user.FirstName.Length >= 1)
            {
                if (user.FirstName.Length == 1)
                {
                    firstName = char.ToUpper(user.FirstName[0]).ToString() ?? "";
                }
                else
                {
                    firstName = char.ToUpper(user.FirstName[0]).ToString() + user.FirstName.Substring(1);
                }
            }
            if (user.LastName != null && user.LastName.Length >= 1)
            {
                if (user.LastName.Length == 1)
                {
                    lastName = char.ToUpper(user.LastName[0]).ToString() ?? "";
                }
                else
                {
                    lastName = char.ToUpper(user.LastName[0]).ToString() + user.LastName.Substring(1);
                }
            }
            return firstName + " " + lastName;
        }
        
    }
}
