using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.Code.ViewModels.AddAsset;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Tests.ActiveTracking;
using OnTrack.Tests.Assets;
using OnTrack.Tests.Start;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Ble
{
    /// <summary>
    /// The BLE screens with the phone's two tags (and a broken advertisement) in the radio's reach: BLE features on, as the
    /// side menu leaves them for a user with the BLE module, and location allowed.
    /// </summary>
    [Collection("Core")]
    public class BleScreenTests : AssetJobs
    {
        /// <summary>The app in a flavour (the hidden configuration's APPID, which the plug-in is handed too); none puts it back.</summary>
        static void AppIs(string appId)
        {
            OTConfiguration.APPID = appId;
            Plugin.ActiveTracking.Utility.AppId = appId;
            OTConstants.ShowBLEFeatures = string.IsNullOrEmpty(appId) ? OTConstants.BLEOptions.BLE_OFF : OTConstants.BLEOptions.BLE_ON;
            // The company the BLE helper listens for, as the side menu sets it for these app ids: none.
            IOTConnected.BLEManager.Instance.ScanForCompanyIdentifier("");
            Mvx.RegisterSingleton<IMediaPermissions>(new OnTrack.Droid.MediaPermissions());
        }

        /// <summary>tech1's row as sign-in stores it, with the BLE module.</summary>
        static void SignedInWithBleModule()
        {
            Mvx.Resolve<IDBManagerService>().Insert(new DBUsers { EmployeeID = "2001", UserName = "tech1", SubscribedModulesList = new[] { "BLE" } });
        }

        [Fact]
        public async Task NearbyTagsAreListedAsTheirAssets()
        {
            AppIs(PhoneStandIn.OnTrack);
            PhoneStandIn.RadioReports(PhoneStandIn.TwoTagsAndABrokenOne());
            Load<ViewItemViewModel>().ShowBLETagsListCommand.Execute(null);
            var nearby = Next<BLETagsListViewModel>();

            nearby.AssociatedViewDidAppear();
            try
            {
                var ok = await Until(() => nearby.SectionsItem.Select(a => a.FriendlyName).OrderBy(n => n).SequenceEqual(new[] { "Impact driver", "Rotary laser" }));
                Assert.True(ok, string.Join(";", nearby.SectionsItem.Select(a => a.ScanCode + "/" + a.FriendlyName)));
            }
            finally
            {
                nearby.AssociatedViewWillDisappear();
                AppIs(string.Empty);
            }
        }

        [Fact]
        public async Task BluetoothTransferListsTagsStrongestFirst()
        {
            AppIs(PhoneStandIn.OnTrack);
            // The weaker tag is heard first.
            PhoneStandIn.RadioReports(PhoneStandIn.TwoTagsAndABrokenOne());
            Load<TransferItemViewModel>().ScanWithBluetoothProgressiveCommand.Execute(null);
            var byBluetooth = Next<BLETransferListViewModel>();

            byBluetooth.StartScanning();
            try
            {
                var ok = await Until(() => byBluetooth.TransferItems.Select(i => i.AssetObject.code).SequenceEqual(new[] { "16909060", "16909061" }));
                Assert.True(ok, string.Join(";", byBluetooth.TransferItems.Select(i => i.AssetObject.code + "/" + i.RSSIValue)));
            }
            finally
            {
                byBluetooth.StopScanning();
                AppIs(string.Empty);
            }
        }

        [Fact]
        public async Task TagFoundBySearchReplacesTheAssetsScanCode()
        {
            const string Beacon = "0x0102030405060708090A0B0C";
            AppIs("<APP_ID_2>");
            SignedInWithBleModule();
            try
            {
                PhoneStandIn.RadioReports(PhoneStandIn.Advertisement("BB:00:00:00:00:01", -55, ("ManufacturerSpecificData", PhoneStandIn.BrimetoData)));
                var found = await AssetDetailedListRequest.FetchAssetDetailsList("AT-0001", true, true);
                var edit = Load<EditAssetViewModel>(new { assetDetails = JsonConvert.SerializeObject(found.Item3[0]), isFromAssetDetail = true });
                Assert.True(await Until(() => !edit.IsBusy && edit.FormItemSource.Count > 0));
                // The scan code field has the focus; scanning it offers the kinds of tag.
                edit.CurrentTextfieldIndex = edit.ScanCodeTableViewItem.CellIndex;
                edit.ScanCommand.Execute(null);
                var replace = Next<ReplaceTagViewModel>();

                replace.OnItemSelected(replace.CollectionItems.Single(t => t.Code == "T_SCN_BEACON"));
                // The beacon's walkthrough is shown the first time; the person goes through it.
                Mvx.Resolve<IMvxMessenger>().Publish(new WalkthroughCompletionMessage(this, WalkthroughManager.WalkthroughType.BrimetoTagActivation));
                // The camera reads the code printed on the tag.
                replace.OnTagScanned(new TagScannedMessage(this, Beacon));
                var search = Next<BLETagSearchToAddViewModel>();
                search.AssociatedViewDidAppear();

                Assert.True(await Until(() => edit.ScanCodeTableViewItem.Text == Beacon));
                edit.FloatingButtonClickCommand.Execute(null);
                Assert.True(await Until(() => Store.Find("assets", "assetId", "7001")?.Value<string>("scanCode") == Beacon));
            }
            finally
            {
                AppIs(string.Empty);
            }
        }

        [Fact]
        public void ActivationOptionsInTheReplaceFlowOfferTheReplaceWalkthrough()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();
                phone.StoreSetup("E1", "en", "L1");
                phone.Start();
                Mvx.Resolve<IDBManagerService>().Insert(new DBUsers { EmployeeID = "E1", UserName = "tech1" });
                // The activation screen as the replace-tag screen opens it in the Replace flow, then its options sheet.
                Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest<BLETagActivationViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Replace }));
                AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, "options");

                var sheet = AndroidHost.Dialogs.Last().Window.DecorView.FindViewById<TextView>(OnTrack.Droid.Resource.Id.txtView);
                Assert.Equal(AppResources.replace_walkthrough, sheet.Text);
            }
        }

        [Fact]
        public void ActivationOnAPhoneWithoutNfcSaysSo()
        {
            AppIs("YOUR_PT_APP_ID");
            try
            {
                var menu = Load<SideMenuViewModel>();

                menu.OpenViewCommand.Execute(ViewSection.BLETagActivateWalkthroughView);

                Assert.Equal(AppResources.nfc_not_available_msg_android, menu.ToastMessage);
            }
            finally
            {
                AppIs(string.Empty);
            }
        }
    }
}
