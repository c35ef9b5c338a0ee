using System.Net.Http;

using OnTrack.ServiceLayer;

namespace OnTrack
{
	/// <summary>
	/// GET request for the current tag details of one asset.
	/// </summary>
	public class AssetLastSeenAtRequest : BaseGetRequest
	{

		/// <summary>
		/// Creates the request for the current details of an asset's tag.
		/// </summary>
		/// <param name="assetID">Asset identifier.</param>
		public AssetLastSeenAtRequest(string assetID)
		{
			// The asset ID is joined into the query string as it is, with no escaping.
			ServerUrl = BaseUrl.AppendPath("/activetracking/1.0/tag/current/details?assetId=" + assetID);

			ContentType = "application/json";
		}


		/// <summary>
		/// Gets the HTTP request message.
		/// </summary>
		public override HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
