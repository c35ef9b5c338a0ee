/*
 * Lists the supported languages with search enabled; tapping one publishes its name as a
 * LanguageSelectedMessage and pops back.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.ViewModel;

namespace OnTrack
{
	public class LanguageSelectionViewModel : BaseListViewModel<DBLanguage>
	{
		public override void OnItemClick(DBLanguage item)
		{
            Mvx.Resolve<IMvxMessenger>().Publish<LanguageSelectedMessage>(new LanguageSelectedMessage(this, item.LanguageName));
            ShowViewModel<LanguageSelectionViewModel>(new { pop = "pop" });
        }

        public override Predicate<DBLanguage> GetSearchPredicate(string[] stringArr)
        {
            // An item matches only if every search term occurs in its name ignoring case, e.g.
            // ["eng","sh"] matches "English"; a null name never matches, and an empty term array
            // matches all.
            return item => {
                bool flag = true;
                foreach (string query in stringArr)
                {
                    flag = flag && (item.LanguageName != null && item.LanguageName.ToLower().Contains(query.ToLower()));
                }
                return flag;
            };
        }

        public LanguageSelectionViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
		{
			NavigationTitle = AppResources.select_language;
			PlaceHolderText = AppResources.search_language;
			EnableSearch = true;
            IsOnlineSource = true;
		}

        public async override Task<ObservableCollection<DBLanguage>> GetOnlineSource()
        {
            // After a 50 ms delay the static supported-language list is returned as the "online"
            // source.
            await Task.Delay(50);
            return OTUtilities.SupportedLanguages;
        }

    }
}
