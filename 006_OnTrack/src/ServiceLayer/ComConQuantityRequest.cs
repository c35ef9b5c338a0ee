/*
 * Builds a GET request whose URL ends with the given asset id, under /assets/ and the configured
 * version rather than a /mobile/ prefix.
 */
using System;
using System.Net.Http;

namespace OnTrack.ServiceLayer
{
	public class ComConQuantityRequest : BaseGetRequest
	{
		public ComConQuantityRequest (string assetId)
		{
			ServerUrl = BaseUrl.AppendPath("/assets/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath(assetId, '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
