/*
 * Models a field request record that is stored locally and exchanged as JSON, plus the small
 * payload used to forward a request to another employee. Most properties are plain columns named
 * by the service's JSON keys. The requested items and the index id arrive in JSON but are kept out
 * of the table. The display-string getters prefix localized labels from AppResources and format
 * timestamps through the resolved ILocalize service, producing ready-made text for views to bind
 * to.
 */
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.ViewModel.Localize;
using System.Collections.Generic;
using OnTrack;
using Newtonsoft.Json.Linq;
using SQLite.Net.Attributes;
using OnTrack.ViewModel;
using Splat;
using OnTrack.Utility;

namespace OnTrack.DataLayer
{
    public class DBFieldRequest : DBModel
    {
        /// <summary>
        /// The service's transactionId is also the local primary key, so two requests with the same
        /// transactionId cannot exist as separate rows.
        /// </summary>
        [PrimaryKey]
        [JsonProperty("transactionId")]
        public string ID { get; set; }

        [JsonProperty("requestedDate")]
        public string RequestedDate { get; set; }

        [JsonProperty("requiredTillDate")]
        public string RequiredTillDate { get; set; }

        [JsonProperty("requestForLocationId")]
        public string RequestForLocationId { get; set; }

        [JsonProperty("requestForLocationName")]
        public string RequestForLocationName { get; set; }

        [JsonProperty("requestForEmployeeId")]
        public string RequestForEmployeeId { get; set; }

        [JsonProperty("requestForEmployeeName")]
        public string RequestForEmployeeName { get; set; }

        [JsonProperty("sendToEmployeeId")]
        public string SendToEmployeeId { get; set; }

        [JsonProperty("sendToEmployeeName")]
        public string SendToEmployeeName { get; set; }

        [JsonProperty("notes")]
        public string Notes { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("attachmentId")]
        public string AttachmentId { get; set; }

        [JsonProperty("itemCount")]
        public string ItemCount { get; set; }

        [JsonProperty("submittedDate")]
        public string SubmittedDate { get; set; }

        [JsonProperty("createdDate")]
        public long CreatedDate { get; set; }

        /// <summary>
        /// Marked Ignore, so it is read from JSON but never stored; a record reloaded from the
        /// database has this unset.
        /// </summary>
        [Ignore]
        [JsonProperty("fieldToolDetailId")]
        public string FieldRequestIndexId { get; set; }

        /// <summary>
        /// Local flag only; JsonIgnore keeps it out of payloads sent to and received from the
        /// service.
        /// </summary>
        [JsonIgnore]
        public bool IsOpenRequest { get; set; }

        /// <summary>
        /// Nested request items come from the toolRequests key and are not persisted with this row,
        /// so they must be reloaded separately after a database read.
        /// </summary>
        [Ignore]
        [JsonProperty("toolRequests")]
        public List<DBFieldRequestItem> RequestItems { get; set; }

        [JsonProperty("requestedDateTimeStamp")]
        public long RequestedDateTimeStamp { get; set; }

        [Ignore, JsonIgnore]
        public string LocationDisplayString
        {
            get
            {
                return OnTrack.AppResources.location + " : " + this.RequestForLocationName;
            }
        }

        /// <summary>
        /// Empty when the request is for the logged-in employee, so the requested-for line appears
        /// only for requests made on someone else's behalf.
        /// </summary>
        [Ignore, JsonIgnore]
        public string RequestedForDisplayString
        {
            get
            {
                if (RequestForEmployeeId != OTUtilities.LoggedInUser.EmployeeID)
                {
                    return OnTrack.AppResources.requested_for + " : " + this.RequestForEmployeeName;
                }
                else
                {
                    return "";
                }
            }
        }

        [Ignore, JsonIgnore]
        public string SendToDisplayString
        {
            get
            {
                return OnTrack.AppResources.send_to + " : " + this.SendToEmployeeName;
            }
        }

        /// <summary>
        /// Built from CreatedDate, not SubmittedDate; the long is passed to GetDisplayDate as its
        /// decimal string.
        /// </summary>
        [Ignore, JsonIgnore]
        public string SubmittedDateDisplayString
        {
            get
            {
                return OnTrack.AppResources.submitted_date + " : " + Mvx.Resolve<ILocalize>().GetDisplayDate(CreatedDate.ToString(), true);
            }
        }

        /// <summary>
        /// A zero timestamp means no requested date and yields null instead of formatted text.
        /// </summary>
        [Ignore, JsonIgnore]
        public string RequestedDateTimeStampString
        {
            get
            {
                if(RequestedDateTimeStamp == 0)
                {
                    return null;
                }

                return Mvx.Resolve<ILocalize>().GetDisplayDate(RequestedDateTimeStamp.ToString(), true);
            }
        }

        /// <summary>
        /// A null or empty ItemCount is shown as 0 rather than as a blank after the label.
        /// </summary>
        [Ignore, JsonIgnore]
        public string ItemCountDisplayString
        {
            get
            {
                if(string.IsNullOrEmpty(ItemCount))
                {
                    return OnTrack.AppResources.items_count + " : 0";
                }
                else
                {
                    return OnTrack.AppResources.items_count + " : " + ItemCount;
                }
            }
        }
    }

    /// <summary>
    /// Request body for forwarding a field request; the keys fowardTo and mobileTransactionId are
    /// serialized exactly as written in the attributes, so changing those strings changes what the
    /// service receives.
    /// </summary>
    public class ForwardRequest
    {

        [JsonProperty("fowardTo")]
        public string ForwardToEmployeeId { get; set; }

        [JsonProperty("mobileTransactionId")]
        public string FieldRequestId { get; set; }
    }

}
