/*
 * Builds a GET request for the feature list under /featuretoggle and the configured version, with
 * AddHeaders turned on and no content type set.
 */
using Newtonsoft.Json;

namespace OnTrack.ServiceLayer
{
	public class FeatureToggleInfoRequest : BaseGetRequest
	{
		public FeatureToggleInfoRequest ()
		{
			this.ServerUrl = StringExtension.AppendPath (StringExtension.AppendPath (StringExtension.AppendPath (this.BaseUrl, "/featuretoggle", '/', true), OTConfiguration.VERSION, '/', true), "/features/getFeatures", '/', true);
			this.AddHeaders = true;
		}

	}
}
