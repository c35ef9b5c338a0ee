/*
 * Builds a DELETE request for tool requests, removing either one by id or all up to a date.
 */
using System;
using System.Net.Http;

namespace OnTrack.ServiceLayer
{
	public class FieldRequestDeleteRequest : BaseRequest
	{
		public FieldRequestDeleteRequest (string parameter, bool IsBulkDelete)
		{
			Method = HttpMethod.Delete;

			// Bulk mode puts parameter in a toDate query value; otherwise it becomes the path
			// segment after /tool/request/.
			var deleteApi = IsBulkDelete ? "/tool/request?toDate=" : "/tool/request/";

			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath(deleteApi, '/');
			ServerUrl += parameter;

			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}
	}
}
