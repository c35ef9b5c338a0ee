/*
 * Maps an employee record, keyed by employeeId, between server JSON and SQLite; IsResponsible,
 * IsManager and the other flags are kept as strings exactly as received.
 */
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
    public class DBResponsibleEmp : DBRecentModel
    {
        [JsonProperty(PropertyName = "employeeId")]
        [SQLite.Net.Attributes.PrimaryKey]
        public string ResponsibleEmployeeId { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "isResponsible")]
        public string IsResponsible { get; set; }

        [JsonProperty(PropertyName = "isManager")]
        public string IsManager { get; set; }

        [JsonProperty(PropertyName = "canConfirmDelivery")]
        public string CanConfirmDelivery { get; set; }

        [JsonProperty(PropertyName = "canUseCirrus")]
        public string CanUseCirrus { get; set; }

        [JsonProperty(PropertyName = "loginName")]
        public string Username { get; set; }

        /// <summary>
        /// ToString and FullName join first and last name with one space; a null part concatenates
        /// as empty, so a missing first name leaves a leading space.
        /// </summary>
        public override string ToString()
        {
            return FirstName + " " + LastName;
        }
        public string FullName
        {
            get { return FirstName+" "+LastName; }
        }
    }
}
