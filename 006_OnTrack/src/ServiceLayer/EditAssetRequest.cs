/*
 * Builds a POST request to the asset edit endpoint, with the EditAssetHolder serialized to JSON as
 * the body using default settings, so null properties are included.
 */
using System;
using Newtonsoft.Json;
using OnTrack.DataLayer;


namespace OnTrack.ServiceLayer
{
	public class EditAssetRequest : BasePostRequest
	{
		public EditAssetRequest(EditAssetHolder editAsset)
		{
			string EditAssetJson = JsonConvert.SerializeObject(editAsset);

			JsonRequestBody = EditAssetJson;
			ServerUrl = BaseUrl.AppendPath("mobile", '/')
				.AppendPath(OTConfiguration.VERSION, '/')
				.AppendPath("/asset/edit", '/');


			//Set Content-Type to 'application/json'
			ContentType = "application/json";
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
		{
			return base.GetHttpRequestMessage();
		}
	}
}
