/*
 * Builds a GET request for a transfer's status, placing the transfer cart id as the last path
 * segment after /transfer under the mobile API's configured version.
 */
using System;

namespace OnTrack.ServiceLayer
{
	public class TransferStatusRequest : BaseGetRequest
	{
		public TransferStatusRequest (string transferCartId)
		{
			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath("/transfer", '/')
				.AppendPath(transferCartId, '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
