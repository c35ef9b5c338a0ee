/*
 * Serializes a contact email id and an employee id into a JSON body and posts it to the employees
 * update/contactEmail endpoint.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;

namespace OnTrack.Code.Model.ServiceLayer
{
    public class SubmitContactEmail
    {
        /// <summary>
        /// Json.NET writes these property names unchanged, so the body has the keys contactEmailId
        /// and employeeId.
        /// </summary>
        public String contactEmailId { get; set; }
        public String employeeId { get; set; }
    }

    public class SubmitContactEmailRequest : OnTrack.ServiceLayer.BasePostRequest
    {
        /// <summary>
        /// The arguments are not checked here. IDMPopupViewModel validates the email before it
        /// builds this request.
        /// </summary>
        public SubmitContactEmailRequest(string contactEmailId, string employeeId)
        {
            var submitContactEmail = new SubmitContactEmail();

            submitContactEmail.contactEmailId = contactEmailId;
            submitContactEmail.employeeId = employeeId;

            JsonRequestBody = JsonConvert.SerializeObject(submitContactEmail);
            ServerUrl = (BaseUrl + "/employees/").AppendPath(OTConfiguration.VERSION).AppendPath("/update/contactEmail");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
