/*
 * Posts a nonce and encrypted credentials as JSON to a credential storage service at a separately
 * configured base URL. It authenticates with HTTP Basic credentials from configuration instead of
 * the app's usual headers.
 */
using System;
using System.Text;
using System.Net.Http;

using System.Net;
using System.Net.Sockets;

using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
    public class UserData
    {
        public string nonce { get; set; }

        public string encryptedCredentials { get; set; }
    }

    public class SendNonceAndOTPRequest : BasePostRequest
    {
        /// <summary>
        /// The URL is built from this field rather than from the inherited BaseUrl.
        /// </summary>
        private string baseUrl = OTConfiguration.AM3_BASE_URL;

        public SendNonceAndOTPRequest(string nonce, string encryptedCredentials)
        {
            // Default headers are turned off; authentication comes from the Authorization header
            // added in GetHttpRequestMessage.
            this.AddHeaders = false;

            UserData data = new UserData()
            {
                nonce = nonce,
                encryptedCredentials = encryptedCredentials
            };

            this.JsonRequestBody = JsonConvert.SerializeObject(data);
            this.ServerUrl = this.baseUrl.AppendPath("mobile-credentials/", '/');

            //Set Content-Type to 'application/json'
            this.ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            HttpRequestMessage reqMsg = base.GetHttpRequestMessage();

            string credentialStorageAuthUsername = OTConfiguration.AM3_CREDENTIAL_STORAGE_BASIC_AUTH_USER;
            string credentialStorageAuthPassword = OTConfiguration.AM3_CREDENTIAL_STORAGE_BASIC_AUTH_PASSWORD;

            // Basic auth encodes "user:password" as UTF-8 bytes and then as Base64, per the
            // standard scheme.
            var byteArray = Encoding.UTF8.GetBytes(credentialStorageAuthUsername + ":" + credentialStorageAuthPassword);

            var authBytes = System.Convert.ToBase64String(byteArray);

            //Add Auth header for External Auth call
            reqMsg.Headers.Add("Authorization", "Basic " + authBytes);

            return reqMsg;
        }
    }
}
