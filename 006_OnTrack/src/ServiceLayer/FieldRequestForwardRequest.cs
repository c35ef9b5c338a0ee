/*
 * Builds a POST request that forwards a tool request, sending the caller's JSON string unchanged
 * as the body to /tool/request/forward under the configured version.
 */
using System;

namespace OnTrack.ServiceLayer
{
	public class FieldRequestForwardRequest : BasePostRequest
	{
		public FieldRequestForwardRequest (string JsonData)
		{
			JsonRequestBody = JsonData;
			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
			                .AppendPath("/tool/request/forward", '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
