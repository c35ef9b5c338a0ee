/*
 * Builds a GET request for the history of tool requests.
 */
using System;

namespace OnTrack.ServiceLayer
{
	public class FieldRequestHistoryRequest : BaseGetRequest
	{
		public FieldRequestHistoryRequest ()
		{
			// The URL ends at lastSyncDate=, and this class appends no date after it.
			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
			                .AppendPath("/tool/request?lastSyncDate=", '/');

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
