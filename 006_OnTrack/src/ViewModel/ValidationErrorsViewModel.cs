/*
 * Lists the stored validation error responses for one item code in one transfer cart; Init sets
 * both before the list is queried. Each value is quote-escaped into the where clause, so a code
 * like a'b becomes 'a''b', and a null becomes an empty string. Rows carry no accessory image.
 */
using System;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
    public class ValidationErrorsViewModel: BaseListViewModel<AssetTransferErrorResponses>
    {
        IDBManagerService dBManagerService;
        private string Code = "";
        private string TransferCartId = "";
        public ValidationErrorsViewModel(IDBManagerService dbService,IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger,_userDialogs,_networkService)
        {
            dBManagerService = dbService;
			NavigationTitle = AppResources.validation_errors;
        }

		public void Init(string code, string transferCartId){
			this.Code = code;
			this.TransferCartId = transferCartId;
		}
        
        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
			return "TransferCartId == '" + EscapeSqlValue(TransferCartId) + "' AND code == '" + EscapeSqlValue(this.Code) + "'";
        }

		private static string EscapeSqlValue(string value){
			return (value ?? string.Empty).Replace("'", "''");
		}

		public override string GetAccessoryImageForItem(AssetTransferErrorResponses item)
		{
			return "";
		}
    }
}
