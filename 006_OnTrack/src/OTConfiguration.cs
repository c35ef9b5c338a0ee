/*
 * Holds app-wide settings in static properties. They are filled by reading an encrypted embedded
 * resource, decrypting it to text, and parsing one key=value pair per line. A local server IP and
 * port can be kept in user preferences and then override the proxy and token addresses.
 * LoadCustomConfiguration always reloads the file first and only then applies the override, so an
 * earlier override never carries over. The save and reset methods write the preference keys and
 * then reload through CheckAndLoadConfiguration, so the properties match the stored preferences
 * when either call returns. All state is static and shared by every caller.
 */
using System.Collections.Generic;
using System;

using System.Reflection;
using System.IO;
using OnTrack.Utility;
using OnTrack.Security.Cryptography;

namespace OnTrack
{
    public static class OTConfiguration
    {
        #region PropertiesConstants
        /// <summary>
        /// This key and LOCAL_PORT_KEY are the preference keys for the custom IP and port.
        /// GetCustomIPAddress and GetCustomPort read them, and SaveCustomConfiguration and
        /// ResetCustomConfiguration write them.
        /// </summary>
        private const string LOCAL_IP_KEY = "LOCAL_IP_KEY";
        private const string LOCAL_PORT_KEY = "LOCAL_PORT_KEY";
        /// <summary>
        /// This protocol and LOCAL_API_PREFIX wrap the custom IP when LoadCustomConfiguration
        /// builds PROXY_HOST.
        /// </summary>
        private const string LOCAL_PROTOCOL = "http://";
        private const string LOCAL_API_PREFIX = "/cirrusapi/service/"; 
#endregion

        #region Properties
		/// <summary>
		/// SetConfigValuesFromDictionary fills these properties, and a custom IP can later
		/// overwrite TOKEN_URL, PROXY_HOST, GATEWAY, PROXY_SETTINGS and VERSION.
		/// </summary>
		public static string TOKEN_URL { get; set; }
		public static string PROXY_HOST { get; set; }
		public static string PROXY_PORT { get; set; }
		public static string PROXY_SETTINGS { get; set; }
		public static string CONSUMER_KEY { get; set; }
		public static string VERSION { get; set; }
		public static string GATEWAY { get; set; }
		public static string HELP_URI { get; set; }
		public static string PRIVACY_URI { get; set; }
		public static string DEVELOPERS_LIST { get; set; }
		/// <summary>
		/// APPID is filled from the file's "THEME" key, not from a key named "APPID".
		/// </summary>
		public static string APPID { get; set; }
        /// <summary>
        /// This is the only property that is not a string. It starts as false and is parsed from
        /// "ENABLE_UNTRUSTED_CERTIFICATES".
        /// </summary>
        public static bool ENABLE_UNTRUSTED_CERTICATE { get; set; }
		public static string ANALYTICS_TRACKER_ID { get; set; }
		public static string INSIGHTS_API_KEY { get; set; }
        public static string IOT_BASE_URL { get; set; }
        public static string AM3_BASE_URL { get;  set; }
        public static string AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER { get; set; }
        public static string AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD { get; set; }
        public static string AM3_APPLICATION_ID { get; set; }
        public static string AM3_APP_STORE_URL { get; set; }
		#endregion

		// The method reads the configuration file from the embedded resources.
		private static byte[] ReadConfigFile()
        {
            byte[] fileData;
            // The resource name must match the embedded resource exactly. The finally block
            // disposes the stream whether or not the read succeeds.
            Stream stream = typeof (OTConfiguration).GetTypeInfo().Assembly.GetManifestResourceStream("OnTrack.configuration.properties");
            try
            {
                long length = stream.Length;
                // The buffer is sized to the whole stream, and these bytes are the ciphertext that
                // DecryptConfigFile expects.
                fileData = new byte[length];
                stream.Read(fileData, 0, (int) length);
                return fileData;
            }
            finally
            {
                stream?.Dispose();
            }
        }

        // This method decrypts the configuration file.
        private static string[] DecryptConfigFile(byte[] configFileData)
        {
            string[] parameters = null;
			if (configFileData != null)
            {
                // A new service is built from a fixed key literal on each call. DecryptAes turns
                // the ciphertext into the text of the properties file.
                CryptoService cryptoServive = new CryptoService("k\\xx2\\xx2\\xx2\\xx2G\\xx2\\xx2~\\xx2{\\xx");
                string rawParameters = cryptoServive.DecryptAes(configFileData);
                rawParameters.Trim();

                // Only '\n' is used to split, so with CRLF line endings each line keeps a trailing
                // '\r'. LoadConfigurationFromDefaultFile trims every key and value, which removes
                // it.
                parameters = rawParameters.Split(new char[] {'\n'});
            }
            // Gives null when the input is null, and callers then skip parsing.
            return parameters;
        }

        // This method resets the configuration property values to empty.
        private static void ResetConfigValues()
        {
			// Clearing every property first means a key missing from the new dictionary leaves an
			// empty value, not one from an earlier load.
			TOKEN_URL = string.Empty;
			PROXY_HOST = string.Empty;
			PROXY_PORT = string.Empty;
			PROXY_SETTINGS = string.Empty;
			CONSUMER_KEY = string.Empty;
			VERSION = string.Empty;
			GATEWAY = string.Empty;
			HELP_URI = string.Empty;
			PRIVACY_URI = string.Empty;
			DEVELOPERS_LIST = string.Empty;
			APPID = string.Empty;
			ANALYTICS_TRACKER_ID = string.Empty;
			INSIGHTS_API_KEY = string.Empty;
            ENABLE_UNTRUSTED_CERTICATE = false;
            IOT_BASE_URL = string.Empty;
            AM3_BASE_URL = string.Empty;
            AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER = string.Empty;
            AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD = string.Empty;
            AM3_APPLICATION_ID = string.Empty;
            AM3_APP_STORE_URL = string.Empty;
        }

        /// <summary>
        /// Passes the stored IP and port to LoadCustomConfiguration. With null preferences both are
        /// null, so only the embedded file's values are loaded.
        /// </summary>
        public static void CheckAndLoadConfiguration(IUserPreferences userPreferences)
        {
            LoadCustomConfiguration(GetCustomIPAddress(userPreferences), GetCustomPort(userPreferences));
        }

        /// <summary>
        /// Gives null for null preferences. After ResetCustomConfiguration it gives an empty
        /// string, which the loader treats the same as no IP.
        /// </summary>
        public static string GetCustomIPAddress(IUserPreferences userPreferences)
        {
            if (userPreferences == null)
            {
                return null;
            }

            return userPreferences.GetString(LOCAL_IP_KEY);
        }

        public static string GetCustomPort(IUserPreferences userPreferences)
        {
            if (userPreferences == null)
            {
                return null;
            }

            return userPreferences.GetString(LOCAL_PORT_KEY);
        }

        /// <summary>
        /// Gives true only when a non-blank IP was stored. A blank port leaves the earlier stored
        /// port in place, so saving a new IP with port "" still uses an old "8080". A blank IP
        /// clears both keys and gives false, and null preferences give false without any reload.
        /// </summary>
        public static bool SaveCustomConfiguration(IUserPreferences userPreferences, string ipAddress, string portNumber)
        {
            bool isConfigLoaded = false;

            if (userPreferences != null)
            {
                if (!string.IsNullOrWhiteSpace(ipAddress))
                {
                    userPreferences.SetString(LOCAL_IP_KEY, ipAddress);
                    isConfigLoaded = true;
                    if (!string.IsNullOrWhiteSpace(portNumber))
                    {
                        userPreferences.SetString(LOCAL_PORT_KEY, portNumber);
                        
                    }

                    // Reloading here makes PROXY_HOST and TOKEN_URL point at the new server as
                    // soon as this method returns.
                    CheckAndLoadConfiguration(userPreferences);
                }
                else
                {
                    ResetCustomConfiguration(userPreferences);
                }
            }

            return isConfigLoaded;
        }

        /// <summary>
        /// Stores empty strings instead of removing the keys. Even with null preferences it still
        /// reloads, which restores the file's defaults.
        /// </summary>
        public static void ResetCustomConfiguration(IUserPreferences userPreferences)
        {
            if (userPreferences != null)
            {
                userPreferences.SetString(LOCAL_IP_KEY, string.Empty);
            }

            if (userPreferences != null)
            {
                userPreferences.SetString(LOCAL_PORT_KEY, string.Empty);
            }

            CheckAndLoadConfiguration(userPreferences);
        }
        public static void LoadConfigurationFromDefaultFile()
        {
            // The file is read and decrypted again on every call, including every save or reset of
            // custom settings.
            string[] parameters = DecryptConfigFile(ReadConfigFile());
            if (parameters != null)
            {
                Dictionary<string, string> configParamtersDictionary = new Dictionary<string, string>();
                foreach (var propertyValuerPair in parameters)
                {
                    if (!String.IsNullOrWhiteSpace(propertyValuerPair))
                    {
                        // Each non-blank line must contain '='. Text after a second '=' is
                        // dropped, so "A=b=c" stores A as "b".
                        string[] pairs = propertyValuerPair.Split(new char[] {'='});

                        // Dictionary.Add throws ArgumentException on a repeated key, so each key
                        // may appear only once in the file.
                        configParamtersDictionary.Add(pairs[0].Trim(), pairs[1].Trim());
                    }
                }

                SetConfigValuesFromDictionary(configParamtersDictionary);
            }
        }
        // This method loads the configuration file from the embedded resource.
        // It sets the configuration properties or initializes them with the
        // default values if they found nothing.
        public static bool LoadCustomConfiguration(string ipAddress, string portNumber)
        {
            // The default load comes before the IP check, so a blank IP still resets everything to
            // the file's values and then gives false.
            LoadConfigurationFromDefaultFile();

            if (String.IsNullOrWhiteSpace(ipAddress))
            {
                return false;
            }

            #region Set IOT Properties
            string proxyHost = LOCAL_PROTOCOL + ipAddress;
            if (!string.IsNullOrWhiteSpace(portNumber))
            {
                proxyHost = StringExtension.AppendPath(proxyHost, portNumber, ':', true);
            }
            proxyHost = StringExtension.AppendPath(proxyHost, LOCAL_API_PREFIX, '/', true);

            PROXY_HOST = proxyHost;
            // The token URL is built from the local proxy host set above.
            TOKEN_URL = StringExtension.AppendPath(PROXY_HOST, "/token?", '/', true);
            // The local server is used without the file's gateway, proxy settings and version.
            // PROXY_PORT, CONSUMER_KEY and the other properties keep the values from the file.
            GATEWAY = string.Empty;
            PROXY_SETTINGS = string.Empty;
            VERSION = string.Empty;
            #endregion
			return true;
		}

        // This method sets the configuration property values from a dictionary.
        public static void SetConfigValuesFromDictionary(Dictionary<string, string> dictionary)
        {
            // A null dictionary returns before the reset, so every property keeps its current
            // value.
            if (dictionary == null)
                return;

            ResetConfigValues();

            if (dictionary.ContainsKey("TOKEN_URL"))
            {
				TOKEN_URL = dictionary["TOKEN_URL"];
			}

            if (dictionary.ContainsKey("PROXY_HOST"))
            {
				PROXY_HOST = dictionary["PROXY_HOST"]; 
			}

            if (dictionary.ContainsKey("PROXY_PORT"))
            {
				PROXY_PORT = dictionary["PROXY_PORT"];
			}

            if (dictionary.ContainsKey("PROXY_SETTINGS"))
            {
				PROXY_SETTINGS = dictionary["PROXY_SETTINGS"];
			}

            if (dictionary.ContainsKey("CONSUMER_KEY"))
            {
				CONSUMER_KEY = dictionary["CONSUMER_KEY"];
			}

            if (dictionary.ContainsKey("VERSION"))
            {
				VERSION = dictionary["VERSION"];
			}

            if (dictionary.ContainsKey("GATEWAY"))
            {
				GATEWAY = dictionary["GATEWAY"];
			}

            if (dictionary.ContainsKey("HELP_URI"))
            {
				HELP_URI = dictionary["HELP_URI"];
			}

            if (dictionary.ContainsKey("PRIVACY_URI"))
            {
				PRIVACY_URI = dictionary["PRIVACY_URI"];
			}

            if (dictionary.ContainsKey("DEVELOPERS_LIST"))
            {
				DEVELOPERS_LIST = dictionary["DEVELOPERS_LIST"];
			}

            if (dictionary.ContainsKey("THEME"))
            {
				APPID = dictionary["THEME"];
			}

            if (dictionary.ContainsKey("ENABLE_UNTRUSTED_CERTIFICATES"))
            {
                // Convert.ToBoolean on a string accepts "true" or "false" in any case. Any other
                // text throws FormatException and stops the rest of the assignments.
                ENABLE_UNTRUSTED_CERTICATE = Convert.ToBoolean(dictionary["ENABLE_UNTRUSTED_CERTIFICATES"]);
            }

            if (dictionary.ContainsKey("ANALYTICS_TRACKER_ID"))
            {
                ANALYTICS_TRACKER_ID = dictionary["ANALYTICS_TRACKER_ID"];
			}

            if (dictionary.ContainsKey("INSIGHTS_API_KEY"))
            {
				INSIGHTS_API_KEY = dictionary["INSIGHTS_API_KEY"];
			}

            if (dictionary.ContainsKey("IOT_BASE_URL"))
            {
                IOT_BASE_URL = dictionary["IOT_BASE_URL"];
            }

            if (dictionary.ContainsKey("AM3_BASE_URL"))
            {
                AM3_BASE_URL = dictionary["AM3_BASE_URL"];
            }

            if (dictionary.ContainsKey("AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER"))
            {
                AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER = dictionary["AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER"];
            }

            if (dictionary.ContainsKey("AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD"))
            {
                AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD  = dictionary["AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD"];
            }

            if (dictionary.ContainsKey("AM3_APPLICATION_ID"))
            {
                AM3_APPLICATION_ID  = dictionary["AM3_APPLICATION_ID"];
            }

            // Keys in the file that are not checked here are ignored, and the properties for
            // checked keys that are absent stay empty after the reset.
            if (dictionary.ContainsKey("AM3_APP_STORE_URL"))
            {
                AM3_APP_STORE_URL  = dictionary["AM3_APP_STORE_URL"];
            }
		}
    }
}
