/*
 * Asks a server endpoint whether background scanning is switched on, and may adopt a scanner
 * configuration that the server sends back. FetchBaSToggleStatusAsync calls
 * CallBaSToggleStatusAPIAsync. That method first checks connectivity and the access token, then
 * builds the query URL from device details, the current profile id and the oldest buffered scan
 * time. It sends a GET for that URL with up to three attempts and a token refresh after a 401. The
 * JSON reply maps onto BaSToggleAPIResult, and the caller turns its "Y"/"N" strings into ON, OFF
 * or UNKNOWN.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Newtonsoft.Json;
using System.Net;
using Plugin.CirrusAuthenticator;
using Plugin.DeviceInfo;
using ModernHttpClient;
using PCLStorage;

namespace Plugin.ActiveTracking
{
    public class ConfigurationNetworkService
    {
        /// <summary>
        /// Shape of the JSON reply; the flags arrive as strings and are compared with StatusYes and
        /// StatusNo rather than parsed as booleans.
        /// </summary>
        public class BaSToggleAPIResult
        {
            [JsonProperty("hasBleSubscription")]
            public string HasBleSubscription { get; set; }

            [JsonProperty("basStatus")]
            public string BasStatus { get; set; }

            [JsonProperty("isCurrentProfile")]
            public string IsCurrentProfile { get; set; }

            [JsonProperty("currentProfile")]
            public BackgroundScannerConfiguration CurrentProfile { get; set; }
        }

        private const string StatusYes = "Y";
        private const string StatusNo = "N";
        private const string ConfigurationJsonToken = "currentProfile";
        /// <summary>
        /// Ends in "?" so GetBaSToggleStatusAPI can append the query pairs directly after it.
        /// </summary>
        private const string ConfigurationURL = "/activetracking/1.0/mobilegateway/backgroundscancheck?";
        private static ConfigurationNetworkService instance = null;

        private ConfigurationNetworkService()
        { }

        /// <summary>
        /// The constructor is private, so this lazily created instance is the only one handed out.
        /// </summary>
        public static ConfigurationNetworkService Instance
        {
            get {
                if(instance == null)
                {
                    instance = new ConfigurationNetworkService();
                }
                return instance;
            }
        }


        /// <summary>
        /// Check for the server if BaS is ON or OFF
        /// </summary>
        /// <returns></returns>
        public async Task<BasToggleStatus> FetchBaSToggleStatusAsync()
        {
            // A null result (offline, no token, or no OK reply after all attempts) falls through
            // to UNKNOWN.
            BaSToggleAPIResult result = await Instance.CallBaSToggleStatusAPIAsync();

            if (result != null)
            {
                // When the server marks the profile as not current ("N") and supplies one, it
                // replaces the local configuration, but only while
                // Utility.EnableConfigurationPullFromServer is set; this runs before the status
                // check, so it applies even when BasStatus is missing.
                if (!string.IsNullOrWhiteSpace(result.IsCurrentProfile) && result.IsCurrentProfile.Equals(StatusNo))
                {
                    if (result.CurrentProfile != null && Utility.EnableConfigurationPullFromServer)
                    {
                        Plugin.ActiveTracking.ConfigurationManager.SetCurrentConfiguration(result.CurrentProfile);
                    }
                }
                // The comparison is exact and case-sensitive: "Y" gives ON, "N" gives OFF, and
                // anything else, including null or "y", gives UNKNOWN.
                if (result.BasStatus != null && result.BasStatus.Equals(StatusYes))
                {
                    return BasToggleStatus.ON;
                }
                else if (result.BasStatus != null && result.BasStatus.Equals(StatusNo))
                {
                    return BasToggleStatus.OFF;
                }
            }
            return BasToggleStatus.UNKNOWN;
        }

        /// <summary>
        /// Calls the API to get teh Toggle Status for BAS
        /// </summary>
        /// <returns></returns>
        public async Task<BaSToggleAPIResult> CallBaSToggleStatusAPIAsync()
        {
            // Both early exits return null before any client is made, so no request is attempted.
            if (!Utility.IsConnected())
            {
                Logger.Error("App offline. Cannot get configuration form server.");
                return null;
            }

            if (string.IsNullOrWhiteSpace(Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken))
            {
                Logger.Error("Cirrus token unavailable. Cannot get configuration form server.");
                return null;
            }

            int retryCounter = 0;
            // Caching is disabled so each attempt reaches the server instead of returning a stored
            // reply.
            var handler = new NativeMessageHandler { DisableCaching = true };

            HttpClient client = new HttpClient(handler)
            {
                Timeout = TimeSpan.FromSeconds(30)
            };

            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken);

            // The URL is built once, outside the try, so every retry sends the same lastCheckTime
            // and profile id, and an exception while building it leaves this method uncaught.
            string url = await GetBaSToggleStatusAPI();

            // The loop condition ++retryCounter < 3 allows passes at counts 0, 1 and 2, so there
            // are three passes. A pass that gets a 401 and refreshes can send two requests, giving
            // up to six GETs. Other status codes simply start the next pass with no delay.
            do
            {
                try
                {
                    HttpResponseMessage response = await client.GetAsync(url)
;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {

                        Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync CallBaSToggleStatusApiCall With Valid Cirrus Token Status: OK");
                        return JsonConvert.DeserializeObject<BaSToggleAPIResult>(await response.Content.ReadAsUTF8StringAsync());
                    }
                    else if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync Status Unauthorized, WillRefreshCirrusToken");

                        //Refresh Access Token
                       AuthenticationResponse result = await Plugin.CirrusAuthenticator.CirrusAuthenticator.RefreshCirrusToken();
                        // On success the header on the same client is replaced, so this retry and
                        // any later pass carry the new token.
                        if (result.IsSuccess)
                        {
                            Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync RefereshToken: Success");
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken);

                            response = await client.GetAsync(url);                            
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync CallBaSToggleStatusApiCall Status: OK");
                                return JsonConvert.DeserializeObject<BaSToggleAPIResult>(await response.Content.ReadAsUTF8StringAsync());
                            }
                            else
                            {
                                Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync CallBaSToggleStatusApiCall Status: NotOK," + response.StatusCode);
                            }
                        }

                        else
                        {
                            Logger.Trace("ConfigurationNetworkService::CallBaSToggleStatusAPIAsync RefereshToken: Failure");
                        }
                    }                
                }
                catch (System.Exception ex)
                {
                    // Exceptions, including the 30-second timeout, are logged and use up one
                    // attempt.
                    Logger.Error("Fetch BaS status from server failed :" + ex.Message);
                }
            }
            while (++retryCounter < 3);
           
            // Reached only after three passes without an OK reply.
            return null;
        }


        /// <summary>
        /// Example result: base path +
        /// "manufacturer=M&amp;model=X&amp;os=android&amp;osVersion=9&amp;currentProfile=3&amp;lastCheckTime=T&amp;checkConfig=Y";
        /// values are concatenated as they are, with the platform name lowercased.
        /// </summary>
        private async Task<string> GetBaSToggleStatusAPI()
        {
            string urlParams = string.Empty;
            urlParams += "manufacturer=" + Utility.GetDeviceManufacturer();
            urlParams += "&model=" + CrossDeviceInfo.Current.Model;
            urlParams += "&os=" + CrossDeviceInfo.Current.Platform.ToString().ToLower();
            urlParams += "&osVersion=" + CrossDeviceInfo.Current.Version;
            // GetCurrentConfiguration must return a configuration here; a null would throw before
            // any request is sent.
            urlParams += "&currentProfile=" + ConfigurationManager.GetCurrentConfiguration().ConfigurationProfileId;
            urlParams += "&lastCheckTime=" + await GetLastCheckTime();
            urlParams += "&checkConfig=Y";

            return GetConfigurationURL() + urlParams;
        }

        private string GetConfigurationURL()
        {
            return Utility.AppendPath(Utility.CirrusBaseURL, ConfigurationURL);
        }

        /// <summary>
        /// Reports the start of the oldest buffered scan, or the current UTC time when nothing is
        /// buffered. The stored ticks make a DateTime of unspecified kind, which ToUniversalTime
        /// treats as local time before converting.
        /// </summary>
        private async Task<string> GetLastCheckTime()
        {
            IoTNetworkBuffer networkBufferItem = await StorageManager.Current.GetOldestNetworkBuffer();
            if (networkBufferItem != null)
            {
                return DateTimeUtility.GetTimeStampString(new DateTime(networkBufferItem.ScanStartTimestampTicks).ToUniversalTime());
            }
            return DateTimeUtility.GetCurrentUTCTimeStampString();
        }
    }
}
