/*
 * Holds an asset category's ID, name and code, which Newtonsoft.Json reads and writes under the
 * camel-case keys named in each attribute.
 */
using Newtonsoft.Json;


namespace OnTrack.DataLayer
{
	public class DBAssetCategory : DBModel
	{
		#region Enumeraters & Constructors
		public DBAssetCategory()
		{	
		}
		#endregion

		#region Property Members	
		/// <summary>
		/// The JSON key ends in "Id", while the property ends in "ID".
		/// </summary>
		[JsonProperty("assetCategoryId")]
		public string AssetCategoryID { get; set; }


		[JsonProperty("categoryName")]
		public string CategoryName { get; set; }


		[JsonProperty("code")]
		public string Code { get; set; }
		#endregion 		
	}
}
