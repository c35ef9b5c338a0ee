/*
 * Builds a GET request that looks up one asset by serializing an AssetDetails object to JSON and
 * placing it in the URL's jsonRequest query value. The endpoint depends on whether a material
 * number is supplied.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http;

namespace OnTrack.ServiceLayer
{
	public class AssetDetailsRequest : BaseGetRequest
	{
		public AssetDetailsRequest(string _serialNumber, string _materialNumbe = "")
		{
			ServerUrl = BaseUrl.AppendPath("/mobile/", '/')
				.AppendPath(OTConfiguration.VERSION, '/');
			var asset = new AssetDetails();
			asset.serialNumber = _serialNumber;
			// With a material number, both fields are sent to /asset/details; otherwise
			// materialNumber stays null and the serial-number endpoint is used.
			if(!string.IsNullOrEmpty(_materialNumbe))
			{
				asset.materialNumber = _materialNumbe;
				ServerUrl = ServerUrl.AppendPath("/asset/details?jsonRequest=", '/');
			}
			else
			{
				ServerUrl = ServerUrl.AppendPath("/asset/details/serialnumber?jsonRequest=", '/');
			}
			// Ignoring nulls drops the unset materialNumber, so serial "A1" alone yields
			// {"serialNumber":"A1"}.
			var AssetDetailsJson = JsonConvert.SerializeObject(asset, new JsonSerializerSettings
			{
				NullValueHandling = NullValueHandling.Ignore
			});
			ServerUrl += AssetDetailsJson;

			//Set Content-Type to 'application/json'
			this.ContentType = "application/json";
		}

		public override HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}

	public class AssetDetails
	{
		/// <summary>
		/// Asset serial no.
		/// </summary>
		public string serialNumber { get; set; }

		/// <summary>
		/// Material no
		/// </summary>
		public string materialNumber { get; set; }
	}
}
