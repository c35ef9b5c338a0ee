/*
 * Looks up an asset by serial number, entered by typing, by a barcode scan or by selecting a tag,
 * and lists the matching templates returned by the server. Init takes the asset as JSON plus an
 * actions string, keeps the asset in _asset and runs AssetHolderCommand with it. GetOnlineSource
 * sends a SerialNumberFetchRequest whose success callback fills the list from
 * response.result.assetVOs. Clicking a row copies its fields onto _asset, serializes it again and
 * opens either ReplaceTagViewModel or AddItemSecondViewModel. OnItemClick writes to _asset, so it
 * relies on Init having set it first.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using OnTrack.DataLayer;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.ViewModel;
using OnTrack.Utility.Messages;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using Acr.UserDialogs;
using OnTrack.ServiceLayer;
using System.ComponentModel;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;

namespace OnTrack
{
    public class SerialNumberViewModel : BaseListViewModel<DBTemplates>
    {
        /// <summary>
        /// Holds the asset being registered. It is deserialized in Init, then updated and
        /// serialized again in OnItemClick.
        /// </summary>
        public AssetHolder _asset;

        /// <summary>
        /// Passed unchanged to the next view model and returned by GetActionsPayload.
        /// </summary>
        public string Actions { get; set; }

        public void Init(string assetDetails, string actions = "")
        {
            Actions = actions;
            _asset = JsonConvert.DeserializeObject<AssetHolder>(assetDetails);
            // If deserialization yields null, the command is skipped and _asset stays null.
            if (_asset != null)
            {
                AssetHolderCommand.Execute(_asset);
            }
        }

        public SerialNumberViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) :
            base(iMvxMessanger, _userDialogs, _networkService)
        {
            PlaceHolderText = AppResources.search_serial_number;
            NavigationTitle = AppResources.elteza_internal_tag;
            EnableSearch = true;
            IsOnlineSource = true;
            IsOnlineSearch = true;
            // Starting with IsNoResultFound true shows the scan or search prompt before any search
            // has run.
            IsNoResultFound = true;
            EmptyListMessage = AppResources.please_scan_search_elteza_serial_number;
            EmptyListImage = "transfer_listview";
            IsScanningSupported = true;

            CurrentRfidFlow = OTConstants.RfidFlow.ADD_ASSET_SERIALNUMBER;
            DisplayTagsList = true;

            Menus.Add(new MenuItem()
            {
                ImageName = "barcode",
                Command = OTUtilities.IsATReader() ? SelectScanModeCommand : StartScanningCommand,
                IsOnlineOnly = false
            });
            PropertyChanged += Handle_PropertyChanged;
        }

        void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsNoResultFound"))
            {
                //if search string is empty return as no result found and do not perform anything

                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    IsNoResultFoundSilent = true;
                    EmptyListMessage = AppResources.please_scan_search_elteza_serial_number;
                    EmptyListImage = "transfer_listview";
                }
                else
                {
                    EmptyListMessage = AppResources.no_results_found;
                    EmptyListImage = string.Empty;
                }
            }


            // Clearing the search text restores the initial prompt. The re-entry caused by setting
            // IsNoResultFound takes the blank-SearchString branch above and applies the same
            // message and image.
            if (e.PropertyName.Equals("SearchString") && string.IsNullOrWhiteSpace(SearchString))
            {
                IsNoResultFound = true;
                EmptyListMessage = AppResources.please_scan_search_elteza_serial_number;
                EmptyListImage = "transfer_listview";
            }

        }

        /// <summary>
        /// The parameter hides the property of the same name. The toast appears only when a
        /// non-blank search produced no result.
        /// </summary>
        public override void OnSearchCompleted(bool IsNoResultFound)
        {
            if (IsNoResultFound && !string.IsNullOrWhiteSpace(SearchString))
            {
                ToastMessage = AppResources.no_elteza_match;
            }
        }

        public override bool IsEltezaFlow()
        {
            return true;
        }

        public override Type PopToViewModelType()
        {
            return typeof(AddItemViewModel);
        }

        public override void OnTagScanned(TagScannedMessage obj)
        {
            base.OnTagScanned(obj);

            // RFID scans are handled only by the base class. Barcode scans fall through and become
            // the search text.
            if (ScannerManager.Type == ScannerType.RFID)
            {
                return;
            }


            if (obj == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(obj.Tag))
            {
                SearchString = obj.Tag;
            }

            if (OTUtilities.IsConnected)
            {
                // The command gets an empty argument because the scanned tag is already in
                // SearchString.
                OnlineSearchCommand.Execute("");
            }
        }

        public override void OnTagSelected(TagSelectedMessage obj)
        {
            // Unlike OnTagScanned, this passes the tag as the argument, does not set SearchString
            // and does not check connectivity.
            OnlineSearchCommand.Execute(obj.Tag);
        }

        public override async Task<ObservableCollection<DBTemplates>> GetOnlineSource()
        {
            var Result = new ObservableCollection<DBTemplates>();

            //Don't Search, if no serial number is entered 
            if (string.IsNullOrWhiteSpace(SearchString))
            {
                // A blank search returns null rather than the empty collection above.
                return null;
            }

            try
            {
                var request = new SerialNumberFetchRequest(SearchString.Trim(), string.Empty);

                // The callback replaces Result only when stat is "SUCCESS". For example,
                // {"response":{"stat":"SUCCESS","result":{"assetVOs":[...]}}} yields one
                // DBTemplates per array entry. Any other stat leaves the empty collection.
                request.SuccessRequest += (sender, e) =>
                {
                    dynamic parsedResponse = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    if (parsedResponse["response"]["stat"].ToString() == "SUCCESS")
                    {
                        string jsonTags = ((JArray)parsedResponse["response"]["result"]["assetVOs"]).ToString();

                        Result = JsonConvert.DeserializeObject<ObservableCollection<DBTemplates>>(jsonTags);
                    }
                };

                request.FailedRequest += (sender, e) =>
                {
                    ToastMessage = AppResources.network_server_error;
                };

                // The value returned below is whatever the callbacks have assigned to Result by
                // the time this await completes.
                await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);
            }
            catch (Exception)
            { }
            return Result;
        }

        public override string GetActionsPayload()
        {
            return Actions;
        }

        public override void OnItemClick(DBTemplates item)
        {

            // The selected row's identifiers overwrite those in the asset passed to Init.
            _asset.isEltezaRegistration = "Y";
            _asset.assetId = item.AssetId;
            _asset.SerialNumber = item.SerialNo;
            _asset.OwnershipCategoryID = item.OwnerShipCategoryId;
            _asset.ScanCode = item.ScanCode;
            _asset.AlternateCode = item.AlternateCode;

            // The barcode tag type is set only when a scan code exists and the BLE module is off.
            // Otherwise ScanCodeTagTypeCode keeps its deserialized value.
            if(!string.IsNullOrEmpty(item.ScanCode) && !OTUtilities.IsBLEModuleEnabled)
                _asset.ScanCodeTagTypeCode = "H_SCN_BARCD";

            if(!string.IsNullOrEmpty(item.AlternateCode))
                _asset.AlternateCodeTagTypeCode = "H_ALT_INVN";
                


            //Set Model Info, if template is available
            if (item.TemplateMapped)
            {
                _asset.Model = item.Model;
                _asset.AssetDescription = item.Description;
                _asset.AssetMasterID = item.AssetMasterId;
                _asset.AssetManufacturerName = item.AssetManufactureName;
                _asset.IsTemplateMapped = true;
            }
            else
            {
                // Without a mapped template, the model fields are cleared so values from the
                // incoming asset JSON are not carried forward.
                _asset.Model = string.Empty;
                _asset.AssetDescription = string.Empty;
                _asset.AssetMasterID = string.Empty;
                _asset.AssetManufacturerName = string.Empty;
                _asset.IsTemplateMapped = false;

            }

            // Serialization comes after all the updates, so the next view model receives the
            // modified asset.
            var assetHolderAsJSON = JsonConvert.SerializeObject(_asset);
            //Continue, only if, the Hardware supports "BLE"
            if (OTConstants.ShowBLEFeatures == OTConstants.BLEOptions.BLE_ON && !string.IsNullOrEmpty(item.ScanCode)) 
            {
                // The tag-replacement screen is used only when BLE features are on and the row has
                // a scan code. For example, a row with an empty ScanCode always goes to
                // AddItemSecondViewModel.
                ShowViewModel<ReplaceTagViewModel>(new
                {
                    flowType = OTConstants.OTScanFlowType.OTScan_Add,
                    actions = Actions,
                    assetDetails = assetHolderAsJSON,
                    skipWorkflow = true
                });
            }
            else
            {
                ShowViewModel<AddItemSecondViewModel>(new
                {
                    actions = Actions,
                    assetDetails = assetHolderAsJSON,
                });
            }
        }
    }
}
