/*
 * Builds a parameterless GET request for the asset status list under the mobile API's configured
 * version, sent with a JSON content type.
 */
using System;

namespace OnTrack.ServiceLayer
{
	public class AssetStatusTypeRequest : BaseGetRequest
	{
		public AssetStatusTypeRequest()
		{
			ServerUrl = BaseUrl.AppendPath("mobile", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath("/asset/status", '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			var reqMsg = base.GetHttpRequestMessage();

			return reqMsg;
		}
	}
}
