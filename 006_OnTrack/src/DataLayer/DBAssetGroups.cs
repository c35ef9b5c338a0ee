using Newtonsoft.Json;
using SQLite.Net.Attributes;


namespace OnTrack.DataLayer
{
	/// <summary>
	/// DBmodel for Assettypes
	/// </summary>
	public class DBAssetGroups : DBRecentModel
    {

		#region Property Members
		/// <summary>
		/// AssetTypeName is the primary key, so two groups with the same name share one row.
		/// </summary>
		[PrimaryKey]
		[JsonProperty("assetTypeName")]
		public string AssetTypeName { get; set; }
        public string parentAssetTypeId { get; set; }
        /// <summary>
        /// rootAssetTypeId and assetCount are not stored in SQLite.
        /// </summary>
        [Ignore]
        public string rootAssetTypeId { get; set; }
        [Ignore]
        public int assetCount { get; set; }

        [JsonProperty("assetTypeId")]
		public string AssetTypeID { get; set; }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// Used to show user friendly name in views
        /// </summary>
        /// <returns>Human readable AssetTypeyName</returns>
        public override string ToString()
        {
			return AssetTypeName;
        }
		#endregion
	}
}
