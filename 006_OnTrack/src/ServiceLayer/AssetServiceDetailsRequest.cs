/*
 * Builds a GET request for one asset service by id, sending the id and the user's language code as
 * JSON in the jsonRequest query value.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http;

namespace OnTrack.ServiceLayer
{
	public class AssetServiceDetailsRequest : BaseGetRequest
	{
		
		public AssetServiceDetailsRequest(string serviceId, bool IsOpenService = false)
		{
			var asset = new AssetServiceTask
			{
				ServiceId  = serviceId
			};
			var queryParam = string.Empty;
			// IsOpenService picks the open-services endpoint; both paths end in jsonRequest= so
			// that the JSON becomes its value.
			if (IsOpenService)
			{
				queryParam = "/asset/open/services/id?jsonRequest=";
			}
			else
			{
				queryParam = "/asset/services/id?jsonRequest=";
			}
			asset.ApplicationLocale = OTUtilities.GetUserLanguageCode();
			// No null handling is set, so a null locale is still written as "applicationLocale":
			// null.
			var AssetTasksJson = JsonConvert.SerializeObject(asset);

			this.ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath(queryParam, '/')
				.AppendPath(AssetTasksJson, '=');

			//Set Content-Type to 'application/json'
			this.ContentType = "application/json";
		}

		public override HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}

	public class AssetServiceTask
	{
		[JsonProperty(PropertyName = "serviceId")]
		public string ServiceId { get; set; }

		[JsonProperty(PropertyName = "applicationLocale")]
		public string ApplicationLocale;
	}
}
