/*
 * Fetches the current announcement. GetAnnouncement builds a GET request to /announcements/ under
 * the configured version, parses a successful response into an Announcement, and returns a tuple
 * of success flag, announcement and exception.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;

using MvvmCross.Platform;

using OnTrack.ServiceAccessLayer;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OnTrack.ServiceLayer
{
	public class PlannedMaintenanceRequest : BaseGetRequest
	{
        public PlannedMaintenanceRequest()
        {
			this.ServerUrl = StringExtension.AppendPath (StringExtension.AppendPath (StringExtension.AppendPath (this.BaseUrl, "/announcements/", '/', true), OTConfiguration.VERSION, '/', true), "/get", '/', true);
			this.ContentType = "application/json";
        }

        public static async Task<Tuple<bool, Announcement, Exception>> GetAnnouncement()
        {
            // The handlers write into these locals, and the tuple built after the awaited
            // ProcessRequest carries whatever values they set.
            var status = false;
            Exception exception = null;
            var responseAnnouncement = new Announcement();

            var request = new PlannedMaintenanceRequest();

            try
            {
                request.SuccessRequest += ((object obj, SuccessResponseEventArg arg) =>
                {
                    dynamic j1 = JsonConvert.DeserializeObject(arg.Response);

                    // Only a response whose response.stat is "SUCCESS" is parsed; its result
                    // object is re-serialized and deserialized as an Announcement, and status is
                    // set to true. Otherwise the empty Announcement and false remain.
                    if (j1["response"]["stat"].ToString() == "SUCCESS")
                    {
                        var resultString = ((JObject)j1["response"]["result"]).ToString();
                        responseAnnouncement = JsonConvert.DeserializeObject<Announcement>(resultString);
                        status =  true;
                    }

                    return;
                });

                // A failure changes nothing, so the caller gets false with an empty Announcement.
                request.FailedRequest += ((object sender, ErrorResponseEventArg e) =>
                {
                    return;
                });
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);

            return Tuple.Create(status, responseAnnouncement, exception);
        }

		public override HttpRequestMessage GetHttpRequestMessage ()
		{
			return base.GetHttpRequestMessage ();
		}
	}
}
