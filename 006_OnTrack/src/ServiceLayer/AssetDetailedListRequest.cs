using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Splat;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using Newtonsoft.Json.Linq;
using Plugin.Settings.Abstractions;
using Plugin.DeviceInfo.Abstractions;
using System.Net.Http;
using OnTrack.DataLayer;
using OnTrack.Utility;

namespace OnTrack.ServiceLayer
{
    /// <summary>
    /// Asset detailed list request.
    /// </summary>
    public class AssetDetailedListRequest : BaseGetRequest
    {
        
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="AssetDetailedListRequest"/> class.
        /// </summary>
        /// <param name="searchStrings">Search string.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
        /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
		public AssetDetailedListRequest(
            List<string> searchStrings,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool searchInAsset = false,
            bool searchInLocation = false)
        {
           
            // The entity keeps references to the caller's lists rather than copies. Changing them
            // after construction but before serialization would alter the query.
            var jsonParams = new AssetSearchEntity(
                searchStrings,
                exactMatch,
                showRetiredAsset,
                startIndex,
                length,
                criteriaColumns,
                matchAll,
                searchInAsset,
                searchInLocation
            );
            var searchType = "/get/assetDetails?jsonRequest=";
            // Criteria containing "ASSETID" switch the query to the asset-id endpoint. That
            // endpoint also gets the user's language and a service cap of 25. Every other criteria
            // set uses the asset-details endpoint without those two fields.
            if (criteriaColumns != null && criteriaColumns.Contains("ASSETID")) {
                searchType = "/asset/id?jsonRequest=";
                jsonParams.ApplicationLocale = OTUtilities.GetUserLanguageCode();
                // The cap of 25 is applied only to asset-id lookups. The paging length still comes
                // from the caller.
                jsonParams.MaxServiceCount = 25;
            }

            // Serialization happens after the asset-id fields are set, so those fields appear only
            // on that endpoint. On other endpoints they keep their defaults: null locale and a
            // service count of 0.
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(jsonParams);

            // The serialized query is percent-escaped and placed after "jsonRequest=". It is sent
            // in the URL of a GET, not in a body. Large term lists therefore lengthen the URL
            // directly.
            ServerUrl = BaseUrl
                .AppendPath("/mobile/", '/')
                .AppendPath(OTConfiguration.VERSION, '/')
                .AppendPath(searchType, '/')
                .AppendPath(Uri.EscapeDataString(json), '=');  

			// Content type is declared as JSON even though the query itself travels in the URL.
			ContentType = "application/json";

        }



        #endregion


        #region Overrides


        /// <summary>
        /// Gets the http request message.
        /// </summary>
        /// <returns>The http request message.</returns>
        public override HttpRequestMessage GetHttpRequestMessage()
        {
            // The base message is returned unchanged. This override adds nothing to what
            // BaseGetRequest builds.
            var messageRequest = base.GetHttpRequestMessage();

            return messageRequest;
        }

        /// <summary>
        /// Gets the api time out.
        /// </summary>
        /// <value>The api time out.</value>
        public override int ApiTimeOut
        {
            get
            {
                // The timeout is 60. The unit is whatever the request manager applies to
                // ApiTimeOut.
                return 60;
            }
        }

        #endregion

        #region Fetch Remote Db

        /// <summary>
        /// Fetchs the asset details list.
        /// </summary>
        /// <returns>The asset details list.</returns>
        /// <param name="searchString">Search strings.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="tokenize">if set to <c>true</c> tokenize.</param>
        public static async Task<Tuple<bool, int, List<DBAssets>, Exception>> FetchAssetDetailsList(
            string searchString,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 250,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool tokenize = true)
        {
            // When tokenize is false, the whole input is sent as one search term, spaces included.
            // Otherwise it is split on single spaces.
            List<string> searchStrings = null;
            if (!tokenize)
            {
                searchStrings = new List<string>();
                // An empty or null input string still produces a one-element list. The request is
                // therefore always sent on this path.
                searchStrings.Add(searchString);
            }
            else
            {
                // The split result may be null, in which case the request is skipped and an
                // unsuccessful result is returned.
                searchStrings = OTUtilities.ValidSplit(searchString, new char[] { ' ' });
            }
            // Assets are always searched and locations never are. The public overload exposes no
            // way to change this.
            return await FetchAssetDetailsList(
                searchStrings,
                exactMatch,
                showRetiredAsset,
                startIndex,
                length,
                criteriaColumns,
                matchAll,
                true,
                false
            );
        }

        /// <summary>
        /// Fetchs the asset details list.
        /// </summary>
        /// <returns>The asset details list.</returns>
        /// <param name="searchStrings">Search strings.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
        /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
        private static async Task<Tuple<bool, int, List<DBAssets>, Exception>> FetchAssetDetailsList(
            List<string> searchStrings,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool searchInAsset = false,
            bool searchInLocation = false)
        {
            // The result starts as an empty list, never null, so callers can iterate it on any
            // failure path. TotalCount stays 0 unless the server returns "count".
            var ArrAssets = new List<DBAssets>();
            int TotalCount = 0;
            bool Status = false;
            Exception Exception = null;
            try {
                // This call always searches assets and never locations, whatever the public
                // overload was given. The searchInAsset and searchInLocation parameters of this
                // method are not forwarded.
                var response = await FetchAssetDetailsJSON(
                    searchStrings,
                    exactMatch,
                    showRetiredAsset,
                    startIndex,
                    length,
                    criteriaColumns,
                    matchAll,
                    true,
                    false
                );
                // Status here is true only when "assetItemDetailsVOs" is present. A successful
                // response without that array still returns false with no exception. The transfer
                // methods instead copy the server status directly.
                if (response.Item1) {
                    if (response.Item2 != null) {
                        JValue countObj = response.Item2["count"];
                        if (countObj != null) {
                            // Parsing goes through the value's text form, so a count that is not
                            // an integer, or is above Int32 range, throws. The exception is caught
                            // below and returned with Status false.
                            TotalCount = Int32.Parse(countObj.Value.ToString());
                        }
                        // Only the records array is kept from the result object. Any other fields
                        // the server returns are ignored.
                        JArray AssetObj = response.Item2["assetItemDetailsVOs"];
                        if (AssetObj != null) {
                            string json = AssetObj.ToString();
                            ArrAssets = JsonConvert.DeserializeObject<List<DBAssets>>(json);
                            Status = true;
                        }
                    }
                } else {
                    Exception = response.Item3;
                }
            } catch (Exception ex) {
                // Exceptions never escape this method. Deserialization or parse failures come back
                // in the tuple's last item, while the list keeps whatever was assigned before the
                // throw.
                Exception = ex;
            }
            return Tuple.Create(Status, TotalCount, ArrAssets, Exception);
        }

        /// <summary>
        /// Fetchs the transfers list.
        /// </summary>
        /// <returns>The transfers list.</returns>
        /// <param name="searchString">Search string.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="tokenize">If set to <c>true</c> tokenize.</param>
        public static async Task<Tuple<bool, List<DBTransfer>, Exception>> FetchTransfersList(
            string searchString,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 250,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool tokenize = true)
        {
            // Tokenizing works the same way as in FetchAssetDetailsList. The whole string becomes
            // one term unless tokenize is true.
            List<string> searchStrings = null;
            if (!tokenize) {
                searchStrings = new List<string>();
                searchStrings.Add(searchString);
            } else {
                searchStrings = OTUtilities.ValidSplit(searchString, new char[] { ' ' });
            }
            // The single-string overload fixes the search to assets only, not locations.
            return await FetchTransfersList(
                searchStrings,
                exactMatch,
                showRetiredAsset,
                startIndex,
                length,
                criteriaColumns,
                matchAll,
                true,
                false
            );
        }

        /// <summary>
        /// Fetchs the transfers list.
        /// </summary>
        /// <returns>The transfers list.</returns>
        /// <param name="searchStrings">Search strings.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
        /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
        public static async Task<Tuple<bool, List<DBTransfer>, Exception>> FetchTransfersList(
            List<string> searchStrings,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool searchInAsset = false,
            bool searchInLocation = false)
        {
            // An empty list is returned on every failure path rather than null.
            var ArrAssets = new List<DBTransfer>();
            bool Status = false;
            Exception Exception = null;
            try {
                var response = await FetchAssetDetailsJSON(
                    searchStrings,
                    exactMatch,
                    showRetiredAsset,
                    startIndex,
                    length,
                    criteriaColumns,
                    matchAll,
                    searchInAsset,
                    searchInLocation
                );
                // Status mirrors the server's SUCCESS flag, even when no "assetItemDetailsVOs"
                // array came back. In that case the list is empty.
                Status = response.Item1;
                if (response.Item1) {
                    if (response.Item2 != null) {
                        JArray AssetObj = response.Item2["assetItemDetailsVOs"];
                        if (AssetObj != null) {
                            // The array is converted back to text and deserialized again, so field
                            // mapping follows the JSON attributes on DBTransfer.
                            string json = AssetObj.ToString();
                            ArrAssets = JsonConvert.DeserializeObject<List<DBTransfer>>(json);
                        }
                    }
                } else {
                    Exception = response.Item3;
                }
            } catch (Exception ex) {
                Exception = ex;
            }
            return Tuple.Create(Status, ArrAssets, Exception);
        }

        /// <summary>
        /// Fetchs the transfers list new.
        /// </summary>
        /// <returns>The transfers list new.</returns>
        /// <param name="searchStrings">Search strings.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
        /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
        public static async Task<Tuple<bool, List<DBTransferItem>, Exception>> FetchTransfersListNew(
            List<string> searchStrings,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool searchInAsset = false,
            bool searchInLocation = false)
        {
            // This method deserializes the same response array as FetchTransfersList, but into
            // DBTransferItem records.
            var ArrAssets = new List<DBTransferItem>();
            bool Status = false;
            Exception Exception = null;
            try {
                var response = await FetchAssetDetailsJSON(
                    searchStrings,
                    exactMatch,
                    showRetiredAsset,
                    startIndex,
                    length,
                    criteriaColumns,
                    matchAll,
                    searchInAsset,
                    searchInLocation
                );
                // Status follows the server flag, as in FetchTransfersList. A success with no
                // array yields an empty list.
                Status = response.Item1;
                if (response.Item1) {
                    if (response.Item2 != null) {
                        JArray AssetObj = response.Item2["assetItemDetailsVOs"];
                        if (AssetObj != null) {
                            string json = AssetObj.ToString();
                            // Mapping follows the JSON attributes on DBTransferItem. Records whose
                            // fields don't match deserialize with default values rather than
                            // failing.
                            ArrAssets = JsonConvert.DeserializeObject<List<DBTransferItem>>(json);
                        }
                    }
                } else {
                    Exception = response.Item3;
                }
            } catch (Exception ex) {
                Exception = ex;
            }
            return Tuple.Create(Status, ArrAssets, Exception);
        }

        /// <summary>
        /// Fetchs the asset details json.
        /// </summary>
        /// <returns>The asset details json.</returns>
        /// <param name="searchString">Search string.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        private static async Task<Tuple<bool, dynamic, Exception>> FetchAssetDetailsJSON(
            string searchString,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false
        )
        {
            // Splitting on spaces here means a null result from the split skips the request. Both
            // module flags are sent as false.
            return await FetchAssetDetailsJSON(OTUtilities.ValidSplit(searchString, new char[] { ' ' }), exactMatch, showRetiredAsset, startIndex, length, criteriaColumns, matchAll, false, false);
        }

        /// <summary>
        /// Fetchs the asset details json.
        /// </summary>
        /// <returns>The asset details json.</returns>
        /// <param name="searchStrings">Search strings.</param>
        /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
        /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="length">Length.</param>
        /// <param name="criteriaColumns">Criteria columns.</param>
        /// <param name="matchAll">If set to <c>true</c> match all.</param>
        /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
        /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
        private static async Task<Tuple<bool, dynamic, Exception>> FetchAssetDetailsJSON(
            List<string> searchStrings,
            bool exactMatch = false,
            bool showRetiredAsset = false,
            int startIndex = 0,
            int length = 50,
            List<string> criteriaColumns = null,
            bool matchAll = false,
            bool searchInAsset = false,
            bool searchInLocation = false)
        {
            // Result, Status and Exception are captured by the event handlers below and read only
            // after ProcessRequest is awaited. The returned tuple therefore reflects whichever
            // handler ran before that await finished. If neither handler ran, the tuple is (false,
            // null, null).
            object Result = null;
            bool Status = false;
            Exception Exception = null;
            // A null list sends no request at all and returns (false, null, null). This happens
            // when tokenizing yields null, so callers must handle a failure that has no exception.
            if (searchStrings != null) {
                var request = new AssetDetailedListRequest(
                    searchStrings,
                    exactMatch,
                    showRetiredAsset,
                    startIndex,
                    length,
                    criteriaColumns,
                    matchAll,
                    searchInAsset,
                    searchInLocation
                );
                request.SuccessRequest += (sender, e) =>
                {
                    try {
                        // The body is parsed dynamically, so a malformed envelope is reported
                        // through Exception rather than thrown to the caller.
                        dynamic obj = JsonConvert.DeserializeObject<dynamic>(e.Response);
                        // Status becomes true only when the envelope reports "SUCCESS". Any other
                        // value leaves Status false and Exception null, so callers get a failed
                        // result with no error attached. A body missing "response" or "stat"
                        // throws inside the try and is returned as the exception.
                        if (obj["response"]["stat"].ToString() == "SUCCESS") {
                            Result = obj["response"]["result"];
                            Status = true;
                        }
                    } catch (Exception ex) {
                        Exception = ex;
                    }
                };

                request.FailedRequest += (sender, e) =>
                {
                    // The underlying failure detail is not passed on. Callers always receive this
                    // generic localized server error instead.
                    Exception = new Exception(AppResources.network_server_error);
                };

                // The request is processed through the service resolved from MvvmCross, so this
                // method requires IAPIManagerService to be registered before any fetch is made.
                await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);
            }

            return Tuple.Create<bool, dynamic, Exception>(Status, Result, Exception);
        }

        #endregion

        #region Search entity
        /// <summary>
        /// Asset search entity.
        /// </summary>
        public class AssetSearchEntity
        {
            /// <summary>
            /// Gets or sets the search keywords.
            /// </summary>
            /// <value>The search keywords.</value>
            [JsonProperty("lookup")]
            public List<string> SearchTerms = new List<string>();
            /// <summary>
            /// Gets or sets the length.
            /// </summary>
            /// <value>The length.</value>
            [JsonProperty("length")]
            public int Length = 50;
            /// <summary>
            /// Gets or sets the criteria columns.
            /// </summary>
            /// <value>The criteria columns.</value>
            [JsonProperty("criteriaColumns")]
            public List<string> CriteriaColumns = new List<string>();
            /// <summary>
            /// Gets or sets the search for modules.
            /// </summary>
            /// <value>The search for modules.</value>
            [JsonProperty("searchForModules")]
            public List<string> SearchForModules = new List<string>();
            /// <summary>
            /// Gets or sets a value indicating whether this <see cref="OnTrack.ServiceLayer.AssetDetailedListRequest+AssetSearchEntity"/> is exact match.
            /// </summary>
            /// <value><c>true</c> if exact match; otherwise, <c>false</c>.</value>
            [JsonProperty("exactMatch")]
            public bool ExactMatch;
            /// <summary>
            /// Gets or sets a value indicating whether this <see cref="OnTrack.ServiceLayer.AssetDetailedListRequest+AssetSearchEntity"/> show retired asset.
            /// </summary>
            /// <value><c>true</c> if show retired asset; otherwise, <c>false</c>.</value>
            [JsonProperty("requireRetiredAsset")]
            public bool ShowRetiredAsset;
            /// <summary>
            /// Gets or sets the index of the start.
            /// </summary>
            /// <value>The index of the start.</value>
            [JsonProperty("startIndex")]
            public int StartIndex;
            /// <summary>
            /// Gets or sets a value indicating whether this <see cref="OnTrack.ServiceLayer.AssetDetailedListRequest+AssetSearchEntity"/> match all.
            /// </summary>
            /// <value><c>true</c> if match all; otherwise, <c>false</c>.</value>
            [JsonProperty("matchAll")]
            public bool MatchAll;
            /// <summary>
            /// Gets or sets the application locale.
            /// </summary>
            /// <value>The application locale.</value>
            [JsonProperty("applicationLocale")]
            public string ApplicationLocale;
            /// <summary>
            /// Gets or sets the max service count.
            /// </summary>
            /// <value>The max service count.</value>
            [JsonProperty("maxServiceCount")]
            public int MaxServiceCount;
            /// <summary>
            /// Initializes a new instance of the
            /// <see cref="OnTrack.ServiceLayer.AssetDetailedListRequest+AssetSearchEntity"/> class.
            /// </summary>
            /// <param name="searchStrings">Search strings.</param>
            /// <param name="exactMatch">If set to <c>true</c> exact match.</param>
            /// <param name="showRetiredAsset">If set to <c>true</c> show retired asset.</param>
            /// <param name="startIndex">Start index.</param>
            /// <param name="length">Length.</param>
            /// <param name="criteriaColumns">Criteria columns.</param>
            /// <param name="matchAll">If set to <c>true</c> match all.</param>
            /// <param name="searchInAsset">If set to <c>true</c> search in asset.</param>
            /// <param name="searchInLocation">If set to <c>true</c> search in location.</param>
            public AssetSearchEntity(
                List<string> searchStrings,
                bool exactMatch = false,
                bool showRetiredAsset = false,
                int startIndex = 0,
                int length = 50,
                List<string> criteriaColumns = null,
                bool matchAll = false,
                bool searchInAsset = false,
                bool searchInLocation = false
            )
            {
                // Passing null search terms or criteria columns overwrites the empty-list
                // defaults. Those fields are then serialized as null, not as empty arrays.
                SearchTerms = searchStrings;
                ExactMatch = exactMatch;
                ShowRetiredAsset = showRetiredAsset;
                StartIndex = startIndex;
                // Length is the page size and StartIndex is the offset. For example, startIndex 50
                // with length 50 asks for the second page of 50 records.
                Length = length;
                CriteriaColumns = criteriaColumns;
                MatchAll = matchAll;
                // The module list sent as "searchForModules" is derived from the two flags. With
                // both false it is whatever OTConstants returns for that case.
                SearchForModules = OTConstants.GetSerachModules(searchInAsset, searchInLocation);
            }
        }
        #endregion
    }
}
