/*
 * Static helpers shared across the plugin. They cover typed accessors over persisted app settings,
 * hex formatting of bytes, battery and connectivity queries, a persistent gateway identifier, URL
 * path joining, the UTC timestamp format used in uploads, and the IoT login URL. Settings
 * properties read and write CrossSettings on every access, so values persist across launches and
 * are not cached. GatewayIdentifier is the exception: it is cached in a static field after the
 * first keystore read. AppId drives several choices, including the app type inside the gateway
 * identifier and the token type in the login URL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Plugin.Battery;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Plugin.Settings;
using Keystore.Plugin;

namespace Plugin.ActiveTracking
{
    public static class Utility
    {
        private const string ConnectionTypeStringUnknown = "Unknown";
        private const string ConnectionTypeStringWiFi = "WiFi";
        private const string ConnectionTypeStringCellular = "Cellular";
        private const string LocalBasToggleStatusKey = "LocalBasToggleStatus";
        private const string IoTBaseURLKey = "IoTBaseURL";
        private const string AppIdKey = "AppId";
        private const string CirrusBaseURLKey = "CirrusBaseURL";
        private const string BackgroundServiceEnabledKey = "BackgroundServiceEnabled";
        private const string EnableConfigurationPullFromServerKey = "EnableConfigurationPullFromServer";
        private const string TestIdKey = "TestId";

        /// <summary>
        /// Reads false until a value has been stored.
        /// </summary>
        public static bool EnableConfigurationPullFromServer
        {
            get { return CrossSettings.Current.GetValueOrDefault(EnableConfigurationPullFromServerKey, false); }
            set
            {
                CrossSettings.Current.AddOrUpdateValue(EnableConfigurationPullFromServerKey, value);
            }
        }

        /// <summary>
        /// The URL and AppId settings default to null, so callers such as AreBaseURLsAvailable and
        /// the payload and login switches must cope with a missing value.
        /// </summary>
        public static string IoTBaseURL
        {
            get { return CrossSettings.Current.GetValueOrDefault<string>(IoTBaseURLKey, null); }
            set { CrossSettings.Current.AddOrUpdateValue(IoTBaseURLKey, value); }
        }

        public static string AppId
        {
            get { return CrossSettings.Current.GetValueOrDefault<string>(AppIdKey, null); }
            set { CrossSettings.Current.AddOrUpdateValue(AppIdKey, value); }
        }

        public static string CirrusBaseURL
        {
            get { return CrossSettings.Current.GetValueOrDefault<string>(CirrusBaseURLKey, null); }
            set { CrossSettings.Current.AddOrUpdateValue(CirrusBaseURLKey, value); }
        }

        /// <summary>
        /// Stored as its int value. With nothing stored it reads as (BasToggleStatus)0.
        /// </summary>
        public static BasToggleStatus LocalBasToggleStatus
        {
            get
            {
                var statusInInt = CrossSettings.Current.GetValueOrDefault<int>(LocalBasToggleStatusKey, 0);
                return (BasToggleStatus)statusInInt;
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue(LocalBasToggleStatusKey, (int)value);
            }
        }

        public static bool BackgroundServiceEnabled
        {
            get { return CrossSettings.Current.GetValueOrDefault<bool>(BackgroundServiceEnabledKey, false); }
            set { CrossSettings.Current.AddOrUpdateValue(BackgroundServiceEnabledKey, value); }
        }

		/// <summary>
		/// Defaults to an empty string rather than null, unlike the URL settings.
		/// </summary>
		public static string TestID
		{
			get { return CrossSettings.Current.GetValueOrDefault<string>(TestIdKey, string.Empty); }
			set { CrossSettings.Current.AddOrUpdateValue(TestIdKey, value); }
		}

        /// <summary>
        /// A process-wide cache for GetGatewayIdentifier, filled on the first call and never
        /// cleared.
        /// </summary>
        private static string GatewayIdentifier { get; set; }

        /// <summary>
        /// Parses hex text, so "1A" gives 26. Invalid, empty or null input returns int.MinValue
        /// instead of throwing.
        /// </summary>
        public static int StringToDecimal(this string number)
		{
			try
			{
				return int.Parse(number, System.Globalization.NumberStyles.HexNumber);
			}
			catch (Exception)
			{
				return int.MinValue;
			}
		}

		/// <summary>
		/// Produces one lowercase two-digit string per byte, so {0x0A,0xFF} gives ["0a","ff"]. A
		/// null array throws inside the try, and the method returns an empty list.
		/// </summary>
		public static List<string> ByteArrayToString(byte[] bytesList) {
			List<string> _List = new List<string>();
			try
			{
				foreach (var i in bytesList)
				{
					var sb = new StringBuilder();
					sb.AppendFormat("{0:x2}", i);
					_List.Add(sb.ToString());
				}
			}
			catch (Exception)
			{
			}

			return _List;
		}

		/// <summary>
		/// Lowercase and always two digits, so 0x0A gives "0a".
		/// </summary>
		public static string ByteToHexString(byte byteToConvert)
		{
			var sb = new StringBuilder();
			return sb.AppendFormat("{0:x2}", byteToConvert).ToString();
		}

		/// <summary>
		/// Produces uppercase, space-separated output, so {0x0A,0xFF} gives "0A FF". The b &lt;
		/// 0x10 check adds the leading zero, because "X" alone has no minimum width. A null array
		/// returns a fixed message instead.
		/// </summary>
		public static string GetLilHex(byte[] mbytes)
		{
			if (mbytes == null)
			{
				return "this array is null !!!!!";
			}

			var sb = new StringBuilder();
			try
			{
				for (var i = 0; i < mbytes.Length; i++)
				{
					var b = mbytes[i] & 0xFF;
					if (b < 0x10)
					{
						sb.Append('0');
					}

					sb.Append(b.ToString("X"));
					if (i < mbytes.Length - 1)
					{
						sb.Append(" ");
					}
				}
			}
			catch (Exception)
			{
			}

			return sb.ToString();
		}

		/// <summary>
		/// Returns -1 when the battery plugin throws, so callers can tell a failed reading from a
		/// real percentage.
		/// </summary>
		public static int GetBatteryPercentage()
		{
			var batteryPercentage = -1;
			try
			{
				batteryPercentage = CrossBattery.Current.RemainingChargePercent;
			}
			catch (Exception exception)
			{
				Logger.Error("Battery plugin failed : " + exception.ToString());
			}

			return batteryPercentage;
		}

		public static bool IsConnected()
		{
			return CrossConnectivity.Current.IsConnected;
		}

        public static bool IsConnectedToWiFi()
        {
            if (Utility.IsConnected())
            {
                if (CrossConnectivity.Current.ConnectionTypes.Contains(ConnectionType.WiFi))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsConnectedToCellular()
        {
            if (Utility.IsConnected())
            {
                if (CrossConnectivity.Current.ConnectionTypes.Contains(ConnectionType.Cellular))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// WiFi is checked first, so a device reporting both WiFi and cellular is labeled WiFi.
        /// When there is no connection at all the result is "Unknown".
        /// </summary>
        public static string ConnectionTypeString()
        {
            if (Utility.IsConnectedToWiFi())
            {
                return ConnectionTypeStringWiFi;
            }
            else if (Utility.IsConnectedToCellular())
            {
                return ConnectionTypeStringCellular;
            }
            else
            {
                return ConnectionTypeStringUnknown;
            }
        }

        // Generate GatewayIdentifier based on the App
        // The will be of the format
        //       "APP-" + AppType + "-" + GUID
        // where 
        //      AppType -> the value returned by GetAppType
        //      GUID -> a random identifier kept in the keystore and reused afterwards
        public static string GetGatewayIdentifier()
        {
            // A blank cache triggers a keystore read. A new identifier is generated and saved only
            // when the keystore has none, so the value stays the same across launches. If AppId
            // matches neither app, GetAppType returns an empty string and the identifier becomes
            // "APP--" followed by 32 uppercase hex digits.
            if (string.IsNullOrWhiteSpace(GatewayIdentifier))
            {
                GatewayIdentifier = CrossKeystore.Current.GetPassword("gateway_identifier", "gateway_id_account");
                if (string.IsNullOrEmpty(GatewayIdentifier))
                {
                    GatewayIdentifier = "APP-" + GetAppType() + "-" + Guid.NewGuid().ToString("N").ToUpper();
                    CrossKeystore.Current.SetPassword(GatewayIdentifier, "gateway_identifier", "gateway_id_account");
                }
            }
            
            return GatewayIdentifier;
        }
        
        public static string AppendPath(this string str, string subPath, char separator = '/', bool trimExtraSeparators = true)
        {
            string result = str;
            if (!string.IsNullOrWhiteSpace(str) && !string.IsNullOrWhiteSpace(subPath))
            {
                result = str.Trim().TrimEnd(separator, ' ', '\t');
                string strSubPath = subPath.Trim();
                // Modify the strings if trimming is enabled
                if (trimExtraSeparators)
                {
                    result = result.TrimEnd(separator, ' ', '\t');
                    strSubPath = strSubPath.TrimStart(separator, ' ', '\t');
                }
                // Append to the first string
                if (strSubPath.Length > 0)
                {
                    result = result + separator + strSubPath;
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false when no device utility is registered, instead of throwing.
        /// </summary>
        public static bool IsLocationPermissionGranted()
        {
            return IoCContainer.RegisteredDevceUtility?.IsLocationPermissionGranted() ?? false;
        }

        /// <summary>
        /// Returns null when no device utility is registered.
        /// </summary>
        public static string GetDeviceManufacturer()
        {
            return IoCContainer.RegisteredDevceUtility?.GetDeviceManufacturer();
        }

        // Checks whether the base URLs passed are available (not null/empty)
        // Returns false if both or any of the URLs are not available
        public static bool AreBaseURLsAvailable()
        {
            if (string.IsNullOrWhiteSpace(Utility.CirrusBaseURL) || string.IsNullOrWhiteSpace(Utility.IoTBaseURL))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The Z is literal text: the value is converted to UTC first, and ToUniversalTime treats a
        /// DateTime of Unspecified kind as local.
        /// </summary>
        private const string EltezaIOTDateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";
        public static string LocalDateTimeToEltezaIOTFormat(DateTime datetime)
        {
            return datetime.ToUniversalTime().ToString(EltezaIOTDateTimeFormat, CultureInfo.InvariantCulture);
        }

        // IoT Related
        private const string IOTLoginURL = "/iot/1.0/token?gatewayId={0}&tokenType={1}&isFreshTokenReq=N";
        /// <summary>
        /// AllTrak requests tokenType "cert" and OnTrack requests "token". Any other AppId leaves
        /// the endpoint empty, and AppendPath then returns CirrusBaseURL alone. With no
        /// CirrusBaseURL stored, the result is null.
        /// </summary>
        public static string GetQualifiedIoTLoginURL()
        {
            string iotLoginendPoint = string.Empty;
            switch (Utility.AppId)
            {
                case Constants.AppIdAllTrak:
                    iotLoginendPoint = string.Format(IOTLoginURL, GetGatewayIdentifier(), "cert");
                    break;
                case Constants.AppIdOnTrack:
                    iotLoginendPoint = string.Format(IOTLoginURL, GetGatewayIdentifier(), "token");
                    break;
                default:
                    break;
            }
            return Utility.CirrusBaseURL.AppendPath(iotLoginendPoint);
        }

        /// <summary>
        /// Returns an empty string for an unset or unknown AppId. That empty value ends up inside
        /// the gateway identifier.
        /// </summary>
        public static string GetAppType()
        {
            if (Utility.AppId == Constants.AppIdOnTrack)
            {
                return "Elteza ON!Track";
            }
            else if (Utility.AppId == Constants.AppIdAllTrak)
            {
                return "AllTrak";
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
