/*
 * Builds a PUT request that submits a tool request, using the caller's JSON string as the body and
 * /tool/request under the configured version as the URL.
 */
using System;

namespace OnTrack.ServiceLayer
{
	public class FieldRequestSubmitRequest : BasePutRequest
	{
		public FieldRequestSubmitRequest (string JsonData)
		{
			JsonRequestBody = JsonData;
			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
			                .AppendPath("/tool/request", '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
