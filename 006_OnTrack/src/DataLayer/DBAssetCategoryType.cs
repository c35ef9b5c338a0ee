using System.Text;

using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
	public class DBAssetCategoryType : DBModel
	{
		/// <summary>
		/// Converts to human readable string
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="OnTrack.DataLayer.DBAssetCategoryType"/>.</returns>
		public override string ToString()
		{
			// Shows the localized resource text keyed by Code, not the server name.
			return AppResources.ResourceManager.GetString(this.Code, AppResources.Culture);
		}

		[JsonProperty("code")]
		public string Code { get; set; }

		/// <summary>
		/// OwnerShipCategoryID is the SQLite primary key.
		/// </summary>
		[PrimaryKey, JsonProperty("ownerShipCategoryId")]
		public string OwnerShipCategoryID { get; set; }

		[JsonProperty("ownerShipCategoryName")]
		public string OwnerShipCategoryName { get; set; }

	}
}
