using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// DBB TL tag status.
    /// </summary>
    public class DBBLETagStatus:DBModel
    {
        /// <summary>
        /// Gets or sets the BL etag identifier.
        /// </summary>
        /// <value>The bL etag identifier.</value>
        public string bleTagId { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string status { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public string userId { get; set; }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        [PrimaryKey]
        public string timeStamp { get; set; } 

        /// <summary>
        /// Gets or sets the external identifier.
        /// </summary>
        /// <value>The external identifier.</value>
        public string externalId { get; set; }

        /// <summary>
        /// Ignore this.
        /// </summary>
        /// <value>The ffe.</value>
        public string ffe { get; set; }

        /// <summary>
        /// Ignore this.
        /// </summary>
        /// <value>The vfe.</value>
        public string vfe { get; set; }
    }
}
