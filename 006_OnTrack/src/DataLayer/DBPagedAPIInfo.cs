using System;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// DB paged API info.
    /// </summary>
    public class DBPagedAPIInfo:DBModel
    {
        /// <summary>
        /// Gets or sets the RowId
        /// </summary>
        /// <value>The row identifier.</value>
		[JsonIgnore]
        [PrimaryKey]
        public long RowId
        {
            // This is the primary key, so each row identifies one paged request state. It is never
            // sent to the backend.
            get; set;
        }

        /// <summary>
        /// The user name.
        /// </summary>
		[JsonIgnore]
        public string UserName { get; set; }

        /// <summary>
        /// The API name.
        /// </summary>
		[JsonIgnore]
        public string APIName { get; set; }

        /// <summary>
        /// Entity Id 
        /// If inventory request: Indicates location Id. We need for finding out collected count
        /// If transfer request: Indicates transaction Id
        /// </summary>
        /// <value>The entity identifier.</value>
        [JsonProperty("entityId")]
        public string EntityId { get; set; }

        /// <summary>
        /// Last index to be used in next request.
        /// </summary>
        /// <value>The last received index.</value>
        [JsonProperty("lastReceivedIndex")]
        public string LastReceivedIndex { get; set; }

        /// <summary>
        /// Is it transfer request
        /// </summary>
        /// <value><c>true</c> if is transfer assets request; otherwise, <c>false</c>.</value>
        [JsonProperty("transferAssetRequest")]
        public bool IsTransferAssetsRequest { get; set; }

        /// <summary>
        /// Gets or sets the client initiated time.
        /// </summary>
        /// <value>The client initiated time.</value>
        [JsonProperty("clientInitiatedTime")]
        public long ClientInitiatedTime { get; set; }

        /// <summary>
        /// Is it fresh request
        /// true means this is one of the first requests in total sequence
        /// </summary>
        /// <value><c>true</c> if fresh request; otherwise, <c>false</c>.</value>
        [JsonProperty("freshRequest")]
        public bool FreshRequest { get; set; }

        /// <summary>
        /// Gets or sets the length i.e. number of items to fetch every request
        /// </summary>
        /// <value>The length.</value>
		[Ignore]
        [JsonProperty("length")]
        public int Length { get; set; }

        /// <summary>
        /// The IME info
        /// </summary>
		[Ignore]
        [JsonProperty("imeiNumber")]
        public string IMEINumber { get { return OTUtilities.IMEINumber(); } }

        /// <summary>
        /// Gets or sets the last sync time.
        /// </summary>
        /// <value>The last sync time.</value>
        [JsonProperty("lastSyncTime")]
        public long LastSyncTime { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="OnTrack.DataLayer.DBPagedAPIInfo"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="OnTrack.DataLayer.DBPagedAPIInfo"/>.</returns>
        public override string ToString()
        {
            // IMEINumber is computed anew on each call rather than read from a stored column, so
            // the output reflects the device at logging time.
            return string.Empty
            + string.Format ("************************************************************************\n")
            + string.Format("RowId : {0}\n", this.RowId)
            + string.Format("UserName : {0}\n", this.UserName)
            + string.Format("APIName : {0}\n", this.APIName)
            + string.Format("EntityId : {0}\n", this.EntityId)
            + string.Format("LastReceivedIndex : {0}\n", this.LastReceivedIndex)
            + string.Format("IsTransferAssetsRequest : {0}\n", this.IsTransferAssetsRequest)
            + string.Format("FreshRequest : {0}\n", this.FreshRequest)
            + string.Format("Length : {0}\n", this.Length)
            + string.Format("IMEINumber : {0}\n", this.IMEINumber)
            + string.Format ("************************************************************************\n");
        }
    }
}
