/*
 * Scan-to-identify screen. On init it requires a network connection and, on devices that are not
 * AT readers, camera permission before it starts camera scanning; otherwise it shows a toast and
 * pops. A barcode scan or a selected tag sets SearchTxt. StartSearch opens asset detail for
 * SearchTxt once each time the screen becomes the top view. After CleanUp, later scans and
 * selections are ignored.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class IdentifyViewModel : ScannerBaseViewModel
    {
        private bool isCleanedUp { get; set; }
        private bool isTopViewModel { get; set; } = true;
        public IdentifyViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.identify_item;
        }

        /// <summary>
        /// Each read of this property creates a new command bound to Initialize.
        /// </summary>
        public IMvxCommand InitCommand => new MvxCommand<object>(Initialize);

        private void Initialize(object View)
        {
            if (!OTUtilities.IsConnected)
            {
                ToastMessage = AppResources.identify_network_messsage; PopViewModel(); return;
            }

            // AT reader devices skip the camera path.
            if (!OTUtilities.IsATReader())
            {
                if (MvvmCross.Platform.Mvx.Resolve<IMediaPermissions>().CanAccessCamera())
                    StartScanningCommand.Execute("");
                else
                {
                    ToastMessage = AppResources.camera_permission;
                    PopViewModel();
                }
            }
        }

        public IMvxCommand PopCommand => new MvxCommand(PopViewModel);

        private void PopViewModel()
        {
            ShowViewModel<IdentifyViewModel>(new { nav = "pop" });
        }

        public override void AssociatedViewDidAppear()
        {
            isTopViewModel = true;
            base.AssociatedViewDidAppear();
        }

        public override void OnTagScanned(TagScannedMessage obj)
        {
            // Only barcode scans count. On devices that are not AT readers, the screen is cleaned
            // up and popped before SearchTxt is set.
            if (ScannerManager.Type == ScannerType.Barcode && !string.IsNullOrEmpty(obj.Tag) && !isCleanedUp)
            {
                if (!OTUtilities.IsATReader())
                {
                    CleanUp();
                    PopViewModel();
                }
                SearchTxt = obj.Tag;
            }
        }

        public override void StartSearch()
        {
            // The flag lets only one detail screen open until AssociatedViewDidAppear sets it
            // again.
            if (isTopViewModel)
            {
                isTopViewModel = false;
                ShowAssetDetailViewModel(SearchTxt, "", "", true, true);
            }
        }

        public override void OnTagSelected(TagSelectedMessage obj)
        {
            if(!isCleanedUp)
                SearchTxt = obj.Tag;
        }

        public override void OnScanCancelled()
        {
            // Cancelling a scan cleans up first and then pops the screen.
            base.OnScanCancelled();
            CleanUp();
            PopViewModel();
        }

        public override void CleanUp()
        {
            base.CleanUp();
            // Once this is set, OnTagScanned and OnTagSelected stop changing SearchTxt.
            isCleanedUp = true;
        }

        public override string GetDefaultAnalyticsWorkflow()
        {
            return "IDENTIFY";
        }
    }
}
