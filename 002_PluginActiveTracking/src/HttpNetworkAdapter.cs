/*
 * Posts bulk tag payloads as JSON to the IoT base URL joined with thingpayload/v1/message, sending
 * a bearer IoT token that is fetched with the Cirrus access token only when the cached token is
 * blank. Each call builds its own native handler with caching off and a client with a 30-second
 * timeout. Only HTTP 202 counts as success, and any exception, including a timeout, becomes a
 * failed result that carries the exception.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Plugin.CirrusAuthenticator;
using ModernHttpClient;

namespace Plugin.ActiveTracking
{
    public class HttpNetworkAdapter : INetworkAdapter
    {
        private const string BulkUpdateAPI = "thingpayload/v1/message";
        private const string Authorization = "Authorization";
        private const string Bearer = "Bearer ";
        private const string ContentTypeJSON = "application/json";

        public HttpNetworkAdapter()
        {
        }

        async Task<INetworkResult> INetworkAdapter.SendBulkTagUpdates(string payload)
        {
            return await SendData(payload, GetBulkUpdateAPIURL());
        }

        private async Task<HttpNetworkResult> SendData(string payload, string url)
        {
            try
            {
                // https://forums.xamarin.com/discussion/99554/response-status-codes-are-not-getting-detected-in-xamarin-android-while-calling-web-api-method

                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, url);
                var headers = requestMessage.Headers;
                var iotToken = await GetIOTToken();
                headers.Add(Authorization, Bearer + iotToken);
                requestMessage.Content = new StringContent(payload, Encoding.UTF8, ContentTypeJSON);
                
                var handler = new NativeMessageHandler()
                {
                    DisableCaching = true
                };

                var client = new HttpClient(handler)
                {
                    // https://msdn.microsoft.com/en-us/library/system.net.http.httpclient.aspx
                    Timeout = new TimeSpan(0, 0, 30)
                };
                
                // ResponseHeadersRead returns as soon as the headers arrive; the body is read
                // afterwards, here only for the warning log.
                var response = await client.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead);
                if (response != null)
                {
                    Logger.Warn("Upload API response : " + await response.Content.ReadAsUTF8StringAsync());
                }
                return ProcessResponse(response);
            }
            catch (Exception ex)
            {
                return new HttpNetworkResult(false, ex);
            }
        }

        /// <summary>
        /// Returns cached IOT Token from IotAuthenticator plugin if available or fetches new one from server
        /// </summary>
        private async Task<string> GetIOTToken()
        {
            // Only a blank cached token triggers a fetch. A stale but non-blank token is still
            // sent, and the resulting 401 is handled by IOTCommunicator's refresh and retry.
            if (string.IsNullOrWhiteSpace(IOTAuthenticator.IOTAccessToken))
            {
                // if not attempt to fetch new one
                var iotLogin = Utility.GetQualifiedIoTLoginURL();
                await IOTAuthenticator.FetchIOTToken(Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken, iotLogin);
            }
            return IOTAuthenticator.IOTAccessToken;
        }

        private string GetBulkUpdateAPIURL()
        {
            return Utility.AppendPath(Utility.IoTBaseURL, BulkUpdateAPI, '/', true);
        }

        /// <summary>
        /// Only 202 Accepted is success, so, for example, 200 OK is reported as a failure. The
        /// response becomes the Context from which HttpNetworkResult reads the status and body.
        /// </summary>
        private HttpNetworkResult ProcessResponse(HttpResponseMessage response)
        {
            return new HttpNetworkResult(response.StatusCode == System.Net.HttpStatusCode.Accepted, response);
        }
    }
}
