using Newtonsoft.Json;

namespace OnTrack
{
    /// <summary>
    /// BLE tag info.
    /// </summary>
    public class BLETagInfo
    {
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        [JsonProperty("SN")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the ffe.
        /// </summary>
        /// <value>The ffe.</value>
        public string FFE { get; set; }

        /// <summary>
        /// Gets or sets the vfe.
        /// </summary>
        /// <value>The vfe.</value>
        public string VFE { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        [JsonProperty("ID")]
        public string CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the v.
        /// </summary>
        /// <value>The v.</value>
        public string V { get; set; }
    }

}
