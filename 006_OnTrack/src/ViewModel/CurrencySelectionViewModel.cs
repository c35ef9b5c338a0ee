/*
 * Shows a searchable list of currencies on top of the generic list view model and hands the chosen
 * one back to whichever screen opened it. The constructor sets the title, the search placeholder
 * and the recents flag. A tap first publishes a CurrencySelectionMessage carrying the whole row
 * and then asks for this screen to be popped.
 */
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class CurrencySelectionViewModel : BaseListViewModel<DBCurrency>
    {
        public CurrencySelectionViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.currency_selection;
            EnableSearch = true;
            PlaceHolderText = AppResources.search_currency;
            MaintainRecents = true;
        }

        public override void OnItemClick(DBCurrency item)
        {
            Mvx.Resolve<IMvxMessenger>().Publish(new CurrencySelectionMessage(this, item));
            ShowViewModel<CurrencySelectionViewModel>(new { nav = "pop" });
        }

        /// <summary>
        /// Search is configured with a single column, the purchase currency code.
        /// </summary>
        public override List<string> GetSearchColumnList()
        {
            return new List<string>()
            {
                "purchaseCurrencyCode"
            };
        }
    }
}
