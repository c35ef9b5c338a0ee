/*
 * Fetches the user's help documentation URL. FetchDocumentationURL builds a GET request to the
 * country document endpoint, attaches success and failure handlers, and hands the request to the
 * resolved IAPIManagerService. Both handlers store their result per user name through OTUtilities.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace OnTrack.ServiceLayer
{
	public class GetHelpDocumentationRequest : BaseGetRequest
	{
		public GetHelpDocumentationRequest()
		{
			this.ServerUrl = StringExtension.AppendPath (StringExtension.AppendPath (StringExtension.AppendPath (this.BaseUrl, "/release/", '/', true), OTConfiguration.VERSION, '/', true), "/country/document/", '/', true);
			this.ContentType = "application/json";
		}

		public static async Task FetchDocumentationURL(string UserName) {
			// A blank name returns without sending anything.
			if (string.IsNullOrWhiteSpace (UserName)) {
				return;
			}

			var request = new GetHelpDocumentationRequest ();

			request.SuccessRequest += ((object sender, SuccessResponseEventArg e) => 
				{

					// The stored URL is cleared first, so a response without a usable
					// mobileDocumentURL, or one that fails to parse and falls into the empty
					// catch, leaves it empty.
					OTUtilities.SetDocumentationURLForUser(UserName, string.Empty);

					try {
						var obj = JsonConvert.DeserializeObject<dynamic>(e.Response);
						var result = ((JObject)obj)["response"]["result"];
						if (result != null) {
							var url = result["mobileDocumentURL"];

							if (url != null) {
								string urlString = url.ToString();
								if (!string.IsNullOrWhiteSpace (urlString)) {
									OTUtilities.SetDocumentationURLForUser(UserName, urlString.Trim());
								}
							}
						}
						return;
					}
					catch (Exception) {
					}
				});

			request.FailedRequest += ((object sender, ErrorResponseEventArg e) =>
				{
					
					// A failed call also clears the stored URL.
					OTUtilities.SetDocumentationURLForUser(UserName, string.Empty);
				});

			await Mvx.Resolve<IAPIManagerService> ().ProcessRequest (request);
		}

		public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage ()
		{
			return base.GetHttpRequestMessage ();
		}
	}
}
