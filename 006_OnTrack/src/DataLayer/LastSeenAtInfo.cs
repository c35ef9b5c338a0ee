using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// Last seen info.
    /// </summary>
    public class LastSeenAtInfo:DBRecentModel
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The identifier.</value>
        [JsonProperty("id")]
        public string Id{get;set;}

        /// <summary>
        /// Gets or sets the device identifier.
        /// </summary>
        /// <value>The device identifier.</value>
        [JsonProperty("deviceId")]
        public string DeviceId{get;set;}

        /// <summary>
        /// Gets or sets the reader identifier.
        /// </summary>
        /// <value>The reader identifier.</value>
        [JsonProperty("readerId")]
        public string ReaderId{get;set;}

        /// <summary>
        /// Gets or sets the service provider code.
        /// </summary>
        /// <value>The service provider code.</value>
        [JsonProperty("serviceProviderCode")]
        public string ServiceProviderCode{get;set;}

        /// <summary>
        /// Gets or sets the battery percentage.
        /// </summary>
        /// <value>The battery percentage.</value>
        [JsonProperty("battery")]
        public float BatteryPercentage{get;set;}

        /// <summary>
        /// Gets or sets the temperature.
        /// </summary>
        /// <value>The temperature.</value>
        [JsonProperty("temperature")]
        public float Temperature{get;set;}

        /// <summary>
        /// Gets or sets the scan timestamp.
        /// </summary>
        /// <value>The scan timestamp.</value>
        [JsonProperty("scanTimestamp")]
        public string ScanTimestamp {get;set;}

        /// <summary>
        /// Gets or sets the loc update date.
        /// </summary>
        /// <value>The loc update date.</value>
        [JsonProperty("locUpdateDate")]
        public string LocUpdateDate{get;set;}

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        [Ignore]
        [JsonProperty("position")]
        public Position Position{get;set;}
    }
}
