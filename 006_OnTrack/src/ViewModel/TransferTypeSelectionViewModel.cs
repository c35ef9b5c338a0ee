/*
 * Offers the transfer and check-out choices to the user. CollectionItems builds its list on the
 * first read from two cached category properties, so later reads return the same list. Because of
 * that cache, the check-out description, which includes the app location's display name, stays as
 * it was at the first build. Init and AssociatedViewDidAppear only re-raise change notifications,
 * and selecting either item opens the transfer cart. The constructor loads the user's location
 * record from the database service.
 */
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using OnTrack.DataAccessLayer;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;

namespace OnTrack.ViewModel
{
    public class TransferTypeSelectionViewModel : ScannerBaseViewModel
    {
        private readonly IDBManagerService mDBManagerService;
        private DBLocations userCurrentLocation;
        private List<TransferCategory> collectionItems;
        public List<TransferCategory> CollectionItems
        {
            get
            {
                // The list is built only once; later notifications re-bind the same instance and
                // never rebuild it.
                if (collectionItems == null)
                {
                    collectionItems = new List<TransferCategory>();
                    TransferCategory transferCategory = GetTransferCategory;
                    if (transferCategory != null)
                    {
                        collectionItems.Add(transferCategory);
                    }
                    TransferCategory checkoutCategory = GetCheckoutCategory;
                    if (checkoutCategory != null)
                    {
                        collectionItems.Add(checkoutCategory);
                    }
                }
                return collectionItems;
            }
        }
        private TransferCategory _getTransferCategory;
        public TransferCategory GetTransferCategory
        {
            get
            {
                if (_getTransferCategory == null)
                {
                    _getTransferCategory = new TransferCategory()
                    {
                        Title = "transfer",
                        Description = "",
                        imageName = OTUtilities.IsBrimetoTheme() ? "Transfer_red" : ""
                    };
                }
                return _getTransferCategory;
            }
        }
        private TransferCategory _getCheckoutCategory;
        public TransferCategory GetCheckoutCategory
        {
            get
            {
                if (_getCheckoutCategory == null)
                {
                    _getCheckoutCategory = new TransferCategory()
                    {
                        Title = "check_out",
                        Description = AppResources.transfer_from + OTUtilities.AppLocation?.FormattedDisplayName,
                        imageName = OTUtilities.IsBrimetoTheme() ? "Transfer_checkout" : ""
                    };
                }
                return _getCheckoutCategory;
            }
        }

        public TransferTypeSelectionViewModel(IDBManagerService _dbManagerService, IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessenger, _userDialogs, _networkService)
        {
            mDBManagerService = _dbManagerService;
            this.NavigationTitle = AppResources.transfer_type;
            // Runs once per instance, in the constructor, using the LocationID from the logged-in
            // user's settings.
            userCurrentLocation = mDBManagerService.GetLocationByID(OTUtilities.LoggedInUserSettings.LocationID);
           
        }

      

        public void Init()
        {
            base.Init();
            // The base Init runs first, then the list is announced so bound views read it for the
            // first time.
            RaisePropertyChanged(() => CollectionItems);
        }

        public MvxCommand<TransferCategory> SelectItemCommand
        {
            get
            {
                return new MvxCommand<TransferCategory>(item => OnItemSelected(item));
            }
        }

        public void OnItemSelected(TransferCategory selectedTransferType)
        {
            // Both branches open TransferCartViewModel with no parameters, so the chosen transfer
            // type does not change where the user lands.
            if (selectedTransferType.TransferType == OTConstants.OTTransferType.OTTransfer)
            {
                ShowViewModel<TransferCartViewModel>();
            }
            else
            {
                ShowViewModel<TransferCartViewModel>();
            }

        }
        public override void AssociatedViewDidAppear()
        {
            base.AssociatedViewDidAppear();
            // Re-raised each time the view appears, but because the list is cached, the same items
            // are bound again.
            RaisePropertyChanged(() => CollectionItems);
        }
    }
}
