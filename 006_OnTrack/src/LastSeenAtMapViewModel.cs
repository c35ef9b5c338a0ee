/*
 * View model for the last-seen-at map screen, which holds location details it receives as JSON.
 */
using Acr.MvvmCross.Plugins.Network;

using Acr.UserDialogs;

using Newtonsoft.Json;

using OnTrack.DataLayer;

using OnTrack.ViewModel;

namespace OnTrack
{
	public class LastSeenAtMapViewModel : BaseViewModel
	{

		public LastSeenAtInfo _lastSeenAtInfo;


		public LastSeenAtMapViewModel(IUserDialogs _userDialogs, INetworkService _networkService) :
   base(_userDialogs, _networkService)
		{

		}


		/// <summary>
		/// Sets the localized title and parses the JSON argument; JsonConvert throws on malformed
		/// JSON.
		/// </summary>
		public void Init(string lastSeenAtInfo)
		{
			NavigationTitle = AppResources.last_seen_at;
			_lastSeenAtInfo = JsonConvert.DeserializeObject<LastSeenAtInfo>(lastSeenAtInfo);
		}

	}
}
