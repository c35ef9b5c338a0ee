/*
 * Builds a PUT request that marks the release-notes banner as seen, and offers a static helper
 * that creates one, attaches its result handlers and hands it to the API manager resolved from the
 * MvvmCross container.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using System.Threading.Tasks;
using MvvmCross.Platform;

namespace OnTrack.Code.Model.ServiceLayer
{
    public class ReleaseNotesSeenRequest : BasePutRequest
    {
        public ReleaseNotesSeenRequest()
        {
            // The address is built from BaseUrl plus "/employees/", then the configured API
            // version, then "/release/banner".
            ServerUrl = (BaseUrl + "/employees/").AppendPath(OTConfiguration.VERSION).AppendPath("/release/banner");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }

        /// <summary>
        /// The helper awaits ProcessRequest, so a caller that awaits it resumes only after the API
        /// manager has finished with the request.
        /// </summary>
        public static async Task SetReleaseNotesSeen()
        {
            var changeContactEmailRequest = new ReleaseNotesSeenRequest();
            changeContactEmailRequest.SuccessRequest += Request_SuccessRequest;
            changeContactEmailRequest.FailedRequest += Request_FailedRequest;
            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(changeContactEmailRequest);
        }

        static void Request_SuccessRequest(object sender, SuccessResponseEventArg e)
        {
            try
            {
                // Reads response.stat from the JSON reply. A reply that is not JSON, or that lacks
                // this path, throws here and is handled by the catch below.
                dynamic jsonDataObject = JsonConvert.DeserializeObject<dynamic>(e.Response);
                var msg = (JObject)jsonDataObject;
                string stat = msg["response"]["stat"].ToString();
            }
            catch (Exception)
            {
            }
        }

        static void Request_FailedRequest(object sender, ErrorResponseEventArg e)
        {
        }
    }
}
