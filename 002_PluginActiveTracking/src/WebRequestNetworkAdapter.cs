/*
 * Uploads a JSON tag report by POST to the gateway's IoT TagReport URL. The request is
 * authenticated with a client certificate held by IOTAuthenticator, which is fetched first when
 * none is cached. The response body is read and logged, and any completed exchange is reported as
 * success. Every exception along the way becomes a failed WebRequestNetworkResult whose Context is
 * the exception.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    public class WebRequestNetworkAdapter : INetworkAdapter
    {
        /// <summary>
        /// The gateway ID from IOTAuthenticator fills {0}, and the result is appended to
        /// Utility.IoTBaseURL.
        /// </summary>
        private const string BulkUpdateAPI = "/topics/ICT/mo/{0}/TagReport?qos=1";
        private const string Authorization = "Authorization";
        private const string Bearer = "Bearer ";
        private const string ContentTypeJSON = "application/json";

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// INetworkAdapter reference.
        /// </summary>
        async Task<INetworkResult> INetworkAdapter.SendBulkTagUpdates(string payload)
        {
            return await SendData(payload, GetBulkUpdateAPIURL());
        }

        private async Task<INetworkResult> SendData(string payload, string url)
        {
            try
            {
                // Without a certificate nothing is sent, and the failure carries an exception as
                // its context.
                string base64Certificate = await GetClientCertificate();
                if (string.IsNullOrWhiteSpace(base64Certificate))
                {
                    return new WebRequestNetworkResult(false, new Exception("Client certificate unavailable"));
                }

                HttpWebRequest request = WebRequest.CreateHttp(GetBulkUpdateAPIURL());
                // The stored certificate is Base64 text; a malformed value makes FromBase64String
                // throw, which lands in the catch below.
                IoCContainer.RegisteredDevceUtility.AddCertificateToHTTPWebRequest(request, Convert.FromBase64String(base64Certificate), Plugin.CirrusAuthenticator.IOTAuthenticator.CertificatePassword);
                request.ContentType = ContentTypeJSON;
                request.Method = "POST";

                var stream = await request.GetRequestStreamAsync();
                stream.ReadTimeout = (int)new TimeSpan(0, 0, 30).TotalMilliseconds;
                stream.WriteTimeout = (int)new TimeSpan(0, 0, 30).TotalMilliseconds;
                // Disposing the writer closes the request stream, which finishes the body before
                // the response is requested.
                using (var writer = new System.IO.StreamWriter(stream))
                {
                    writer.Write(payload);
                    writer.Flush();
                    writer.Dispose();
                }

                // HttpWebRequest throws WebException for error status codes, so those reach the
                // catch and keep the WebException as Context for IsAuthenticationError to inspect.
                WebResponse response = await request.GetResponseAsync();
                var respStream = response.GetResponseStream();
                respStream.ReadTimeout = (int)new TimeSpan(0, 0, 30).TotalMilliseconds;
                respStream.WriteTimeout = (int)new TimeSpan(0, 0, 30).TotalMilliseconds;
                string respstring = string.Empty;
                using (var sr = new System.IO.StreamReader(respStream))
                {
                    respstring = sr.ReadToEnd();
                    if (respstring != null)
                    {
                        Logger.Warn("Upload API response : " + respstring);
                    }
                }


                // Success depends only on getting a response; the body is kept as Context and
                // returned by Message.
                return ProcessResponse(respstring);
            }
            catch (Exception ex)
            {
                return new WebRequestNetworkResult(false, ex);
            }
        }

        /// <summary>
        /// This sends a request to IoT to fetch the client certificate for the given gateway when none is available yet.
        /// </summary>
        private async Task<string> GetClientCertificate()
        {
            // Only a blank cached certificate triggers a token fetch; if the fetch leaves it
            // blank, the blank value is returned and SendData fails.
            if (string.IsNullOrWhiteSpace(Plugin.CirrusAuthenticator.IOTAuthenticator.Base64Certificate))
            {
                string url = Utility.GetQualifiedIoTLoginURL();
                await Plugin.CirrusAuthenticator.IOTAuthenticator.FetchIOTToken(Plugin.CirrusAuthenticator.CirrusAuthenticator.CirrusAccessToken, url, false);
            }

            return Plugin.CirrusAuthenticator.IOTAuthenticator.Base64Certificate;
        }

        private string GetBulkUpdateAPIURL()
        {
            return Utility.AppendPath(Utility.IoTBaseURL, string.Format(BulkUpdateAPI, Plugin.CirrusAuthenticator.IOTAuthenticator.GatewayId), '/', true);
        }

        private WebRequestNetworkResult ProcessResponse(string response)
        {
            return new WebRequestNetworkResult(true, response);
        }
    }
}
