/*
 * Builds a GET request for one asset's alerts. The asset id and the logged-in user's locale are
 * packed into a small JSON object, and that object is sent URL-escaped as the jsonRequest query
 * parameter.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using OnTrack.DataLayer;

namespace OnTrack.ServiceLayer
{
    public class AssetAlertsJsonRequest
    {
        public string assetId;
        public string languageCode;
    }

    public class AssetAlertsRequest : BaseGetRequest
    {
        public AssetAlertsRequest(string assetIdString)
        {
            DBSettings settings = OTUtilities.LoggedInUserSettings;
            // "en-US" is used only when there are no user settings at all. If settings exist but
            // Locale is null, that null is passed through unchanged.
            string languageCode = "en-US";
            if (settings != null)
            {
                languageCode = settings.Locale;
            }

            AssetAlertsJsonRequest request = new AssetAlertsJsonRequest();
            request.assetId = assetIdString;
            request.languageCode = languageCode;

            string jsonString = JsonConvert.SerializeObject(request);

            ServerUrl = BaseUrl + ("/mobile/" + OTConfiguration.VERSION + "/get/alerts/asset" + "?jsonRequest=" + Uri.EscapeDataString(jsonString));
            ContentType = "application/json";
        }
    }
}
