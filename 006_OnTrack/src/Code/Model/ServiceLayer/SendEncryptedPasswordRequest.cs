/*
 * Wraps a base64 password string in a JSON body and posts it to the mobile migrate-password
 * endpoint through the shared post-request pipeline.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;

namespace OnTrack.Code.Model.ServiceLayer
{
    public class SendEncryptedPassword
    {
        /// <summary>
        /// The lowercase property name becomes the JSON key "password", because Json.NET writes
        /// property names unchanged.
        /// </summary>
        public String password { get; set; }
    }

    public class SendEncryptedPasswordRequest : BasePostRequest
    {
        public SendEncryptedPasswordRequest(string base64Password )
        {
            var sendEncryptedPassword = new SendEncryptedPassword();

            sendEncryptedPassword.password = base64Password;

            // The body is serialized once here, so changing the DTO after construction would not
            // change what is sent.
            JsonRequestBody = JsonConvert.SerializeObject(sendEncryptedPassword);
            ServerUrl = (BaseUrl + "mobile").AppendPath(OTConfiguration.VERSION).AppendPath("/migrate/password");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
