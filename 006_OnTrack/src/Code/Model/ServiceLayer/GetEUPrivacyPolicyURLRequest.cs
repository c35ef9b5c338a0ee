/*
 * Builds a GET request whose server URL joins the base URL, "/employees/", the configured version
 * and "/privacy/policy", and sets a JSON content type; the base class builds the HTTP message
 * unchanged.
 */
using System.Net.Http;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;

namespace OnTrack.Code.Model.ServiceLayer
{
    public class GetEUPrivacyPolicyURLRequest : BaseGetRequest
    {
        public GetEUPrivacyPolicyURLRequest() : base()
        {
            this.ServerUrl = StringExtension.AppendPath(StringExtension.AppendPath(StringExtension.AppendPath(this.BaseUrl, "/employees/"),OTConfiguration.VERSION),"/privacy/policy");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
