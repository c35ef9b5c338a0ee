/*
 * Builds a PUT request that sends caller-supplied JSON to the versioned asset transfer completion
 * endpoint.
 */
using System.Net.Http;

namespace OnTrack {
    public class ConfirmDeliveryRequest : OnTrack.ServiceLayer.BasePutRequest
    {
        public ConfirmDeliveryRequest (string JsonData)
        {
            JsonRequestBody = JsonData;
            ServerUrl = BaseUrl.AppendPath ("/assets/").AppendPath (OTConfiguration.VERSION).AppendPath ("/transfer/complete");
			ContentType = "application/json";
        }
        /// <summary>
        /// Adds no behaviour of its own and only returns the base PUT message.
        /// </summary>
        public override HttpRequestMessage GetHttpRequestMessage ()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
