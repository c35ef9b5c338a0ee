/*
 * Keeps a map from feature name to on/off flag, both as raw JSON in user preferences under
 * FEATURE_INFO_KEY and as a parsed dictionary in the static field features. FetchFeatureInfo sends
 * a request through the API manager. On a SUCCESS response, it re-serializes the result object and
 * hands it to SaveFeatureInfo, which stores the JSON, reparses it and publishes a
 * download-completed message. ClearFeatureInfo empties both the stored JSON and the dictionary.
 * IsEnabled returns true for any name and does not consult the stored map.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using Newtonsoft.Json;
using MvvmCross.Platform;
using OnTrack.Utility;

namespace OnTrack
{
    public static class FeatureToggle
    {
        private const String FEATURE_INFO_KEY = "FEATURE_INFO_KEY";

        public const String FEATURE_REPORT_CATEGORY_API = "REPORT_CATEGORY_API";
        public const String FEATURE_REPORT = "REPORT";
        public const String FEATURE_SAVED_NAME_VIEW = "SAVED_NAME_VIEW";
        public const String FEATURE_MOBILE_LOCAL_API_ACCESS = "MOBILE_LOCAL_API_ACCESS";
        public const String FEATURE_LOCATION_TRACKING = "LOCATION_TRACKING";
        public const String FEATURE_BLE_SCANNING = "BLE_SCANNING";
        public const String FEATURE_TAG_STATUS_API = "TAG_STATUS_API";

        /// <summary>
        /// This stays null until a non-blank stored string is parsed. Because a blank string leaves
        /// it untouched, a previously loaded map survives.
        /// </summary>
        private static Dictionary<string, Boolean> features;

        public static async Task FetchFeatureInfo(IAPIManagerService apiManager, IUserPreferences userPreferences)
        {
            // If either argument is null, the method returns without sending any request.
            if(apiManager == null || userPreferences == null)
            {
                return;
            }

            var featureToggleInfoRequest = new FeatureToggleInfoRequest();

            featureToggleInfoRequest.SuccessRequest += (sender, e) =>
            {
                try
                {
                    // For example, {"response":{"stat":"SUCCESS","result":{"REPORT":true}}} stores
                    // {"REPORT":true}. Any other stat, a missing result, or a parse exception
                    // leaves the stored info unchanged.
                    var responseObject = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    if (responseObject["response"]["stat"].ToString() == "SUCCESS")
                    {
                        var result = responseObject["response"]["result"];
                        if (result != null)
                        {
                            SaveFeatureInfo(userPreferences, JsonConvert.SerializeObject(result));
                        }
                    }
                }
                catch (Exception)
                {
                    //unable to process feature info response
                }
            };

            featureToggleInfoRequest.FailedRequest += (sender, e) =>
            {
            };

            // Both handlers are attached before this call, so the response is processed as soon as
            // the request completes.
            await apiManager.ProcessRequest(featureToggleInfoRequest);
        }

        public static void SaveFeatureInfo(IUserPreferences userPreferences, String featureInfoString)
        {
            if (!String.IsNullOrWhiteSpace(featureInfoString) && userPreferences != null)
            {
                userPreferences.SetString(FEATURE_INFO_KEY, featureInfoString);
                // The dictionary is reloaded before the message is published, so that subscribers
                // reacting to it see the new flags.
                LoadFeatureInfo(userPreferences);
                //signal new feature toggle downloaded.
                OnTrack.UpdateFeatureToggleDownloaded cfm = new OnTrack.UpdateFeatureToggleDownloaded();
                cfm.UpdateDownloadCompleted();
            }
        }

        private static Dictionary<string, Boolean> FeatureInfo()
        {
            // This is a lazy load from preferences resolved through Mvx, and it stays null if
            // nothing has been stored.
            if (features == null)
                LoadFeatureInfo();

            return features;
        }

        private static void LoadFeatureInfo()
        {
            LoadFeatureInfo(Mvx.Resolve<IUserPreferences>());
        }

        public static void LoadFeatureInfo(IUserPreferences userPreferences)
        {
            String featureInfoString = userPreferences.GetString(FEATURE_INFO_KEY);

            if (!String.IsNullOrWhiteSpace(featureInfoString))
            {
                features = JsonConvert.DeserializeObject<Dictionary<string, Boolean>>(featureInfoString);
            }
        }

        public static void ClearFeatureInfo(IUserPreferences userPreferences)
        {
            userPreferences.SetString(FEATURE_INFO_KEY, String.Empty);
            // After this, the next lazy load finds a blank string and leaves features null.
            features = null;
        }

        public static Boolean IsEnabled(String feature)
        {
            // The argument is ignored, so every feature reports as enabled.
            return true;
        }
    }
}
