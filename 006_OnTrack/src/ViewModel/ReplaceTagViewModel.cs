/*
 * Lets the user pick a scan-code or alternate-code tag type and sends that choice on to the next
 * step of an add or replace flow. Init stores the flow type, the id target and the skip flag,
 * deserializes the actions JSON, loads the tag-type list and subscribes to BLE detection messages.
 * OnItemSelected then branches on BLE versus barcode, the theme, NFC support and a per-user
 * preference to open an activation screen, a walkthrough, the camera scanner or in-place scanning.
 * Scan results return through OnTagScanned, which pops this screen and either publishes the chosen
 * id or opens a BLE search screen. WalkthroughCompleted resumes the BLE path.
 */
using System;
using System.Collections.Generic;
using Splat;
using MvvmCross.Core.ViewModels;
using IOTConnected;
using Newtonsoft.Json;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility.Messages;
using System.Text;
using OnTrack.Code.ViewModels.AddAsset;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
    public class ReplaceTagViewModel : ScannerBaseViewModel
    {
        /// <summary>
        /// These public fields keep the navigation arguments from Init so that later handlers can
        /// pass them unchanged to the next view model.
        /// </summary>
        public OTConstants.OTScanFlowType _flowType;
        public IdSelectionFor _idSelectionFor;
        public bool _skipWorkflow = false;

        private readonly IMvxMessenger mvxMessenger;

        /// <summary>
        /// Set from the actions JSON in Init and left null when no actions string is passed; the
        /// raw string is also kept in ActionsValue for forwarding.
        /// </summary>
        private Actions actionValue;

        private bool isBarcodeScan;
        private string tagName;
        private string actionsValue;
        /// <summary>
        /// Raw JSON of the asset being built; it is turned into an AssetHolder only on the
        /// skip-workflow path, so the chosen type code can be added to it.
        /// </summary>
        private string assetDetails;

        public string ActionsValue
        {
            get { return actionsValue; }
            set { actionsValue = value; }
        }

        public string AssetDetails
        {
            get { return assetDetails; }
            set { assetDetails = value; }
        }

        /// <summary>
        /// Stored on each selection because OnTagScanned and WalkthroughCompleted run later and
        /// both need the type the user picked.
        /// </summary>
        private TagType SelectedTagType { get; set; }

        private List<TagType> collectionItems;

        /// <summary>
        /// Starts as true and is then overwritten by the device query in OnItemSelected, by an
        /// NFC-off BLE message, or by the snackbar action.
        /// </summary>
        private bool isNFCEnabled = true;
        public List<TagType> CollectionItems
        {
            get { return collectionItems; }
            // The setter raises no notification, so every caller that assigns the list raises
            // CollectionItems itself.
            set
            {
                collectionItems = value;
            }
        }

        public bool IsNFCEnabled
        {
            get { return isNFCEnabled; }
            set
            {
                isNFCEnabled = value;
            }
        }

        public bool IsBarcodeScan
        {
            get { return isBarcodeScan; }
            set
            {
                isBarcodeScan = value;
                // A notification is raised on every assignment, even when the value has not
                // changed.
                RaisePropertyChanged(() => IsBarcodeScan);
            }
        }

        public string TagName
        {
            get { return tagName; }
            set { tagName = value; }
        }

        public ReplaceTagViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            mvxMessenger = iMvxMessanger;
            this.NavigationTitle = OTUtilities.IsEltezaTheme() ? AppResources.select_scan_code_type : AppResources.code_type;
            // Raised before Init has filled the list, so a view bound this early sees null until
            // Init raises the property again.
            RaisePropertyChanged(() => CollectionItems);
        }

        /// <summary>
        /// The actions and assetDetails arguments are JSON strings. They are kept raw so they can
        /// be forwarded, and toastMessage is shown only when it is non-empty.
        /// </summary>
        public void Init(OTConstants.OTScanFlowType flowType, string actions = null, string assetDetails = "",IdSelectionFor idSelectionFor = IdSelectionFor.SCAN_CODE,bool skipWorkflow = false, String toastMessage = null)
        {
            _flowType = flowType;
            _idSelectionFor = idSelectionFor;
            _skipWorkflow = skipWorkflow;
            if (actions != null)
            {
                actionValue = JsonConvert.DeserializeObject<Actions>(actions);
            }

            // SCAN_CODE, the default, loads the scan-code types; any other IdSelectionFor value
            // loads the alternate-code types. Both loaders receive the app id and the BLE-module
            // flag.
            if (idSelectionFor == IdSelectionFor.SCAN_CODE)
            {
                CollectionItems = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled);
            }
            else
            {
                CollectionItems = TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled);
            }
            this.ActionsValue = actions;
            this.AssetDetails = assetDetails;
            RaisePropertyChanged(() => CollectionItems);
            // Lets a later NFC-off notice from the BLE side set IsNFCEnabled to false while this
            // view model is subscribed.
            mvxMessenger.Subscribe<BLETagDetectedMessage>(BLETagDetected);
            if (!string.IsNullOrEmpty(toastMessage))
            {
                this.ToastMessage = toastMessage;
            }
        }

        public override void HandleNetworkStateChange()
        {
            // A network change only re-raises the list; the items are not reloaded.
            RaisePropertyChanged(() => CollectionItems);
        }

        public override bool ShouldClearMenus()
        {
            return true;
        }
        public MvxCommand<TagType> SelectItemCommand
        {
            get
            {
                // Each read of the property builds a new command that passes the tapped TagType to
                // OnItemSelected.
                return new MvxCommand<TagType>(item => OnItemSelected(item));
            }
        }

        public void OnItemSelected(TagType selectedReplaceAsset)
        {
            SelectedTagType = selectedReplaceAsset;
            var preferences = Mvx.Resolve<IUserPreferences>();
            // The NFC state is read again on every selection, so the checks below use the device's
            // present setting rather than the default.
            IsNFCEnabled = Mvx.Resolve<IDeviceManager>().IsNfcEnabled();
            // The comparison is exact and case-sensitive, so any other subtype, null included,
            // takes the barcode path at the bottom.
            if (selectedReplaceAsset.TagSubType == "BLE")
            {
                var deviceManager = Mvx.Resolve<IDeviceManager>();

                if (_flowType == OTConstants.OTScanFlowType.OTScan_Add)
                {
                    AnalyticsManager.Track_App_Event("ADD_ASSET", "ADD_WITH_BLE");
                }
                // In the Brimeto theme BLE pairing needs Bluetooth rather than NFC; with
                // Bluetooth off the user only gets a toast and stays on this screen.
                if (OTUtilities.IsBrimetoTheme())
                {
                    if (BLEManager.Instance.IsBluetoothEnabled())
                    {
                        // TagName decides which walkthrough ShowWalkthroughType returns; any other
                        // code leaves the previous TagName, which falls through to the Brimeto
                        // walkthrough.
                        if (selectedReplaceAsset.Code.Equals("T_SCN_MILW") || selectedReplaceAsset.Code.Equals("T_ALT_MILW"))
                        {
                            TagName = "Milwaukee";
                        }
                        else if (selectedReplaceAsset.Code.Equals("T_SCN_BEACON") || selectedReplaceAsset.Code.Equals("T_ALT_BEACON"))
                        {
                            TagName = "Brimeto";
                        }
                        // When CheckAndShowWalkthrough returns false the BLE step goes on at once;
                        // otherwise WalkthroughCompleted continues it after the walkthrough ends.
                        if (!CheckAndShowWalkthrough(false))
                        {
                            ProceedToNextBLESelection(selectedReplaceAsset);
                        }
                    }
                    else
                    {
                        ToastMessage = (AppResources.bluetooth_off);
                        RaisePropertyChanged(() => CollectionItems);
                        return;
                    }
                }
                else
                {
                    // Devices without NFC skip the activation screens and go straight to the BLE
                    // continuation.
                    if (!deviceManager.IsDeviceSupportNFC())
                    {
                        ProceedToNextBLESelection(selectedReplaceAsset);
                    }
                    else
                    {
                        if (IsNFCEnabled)
                        {
                            // The preference key joins a fixed prefix with the login id, so the
                            // flag is tracked per user; for example, login id "u1" reads
                            // "showedBleTagActivateAnimationu1". The flag is not written here.
                            if (preferences.GetBool("showedBleTagActivateAnimation" + preferences.GetString("LoginId")))
                            {
                                // This screen is popped before the activation screen opens, and
                                // the same five flow arguments are forwarded, so the next screen
                                // can carry on the flow without returning here.
                                ShowViewModel<ReplaceTagViewModel>(new { nav = "pop" });
                                ShowViewModel<BLETagActivationViewModel>(new { flowType = _flowType, actions = ActionsValue, assetDetails = AssetDetails, idSelectionFor = _idSelectionFor, skipWorkflow = _skipWorkflow });
                            }
                            else
                            {
                                ShowViewModel<ReplaceTagViewModel>(new { nav = "pop" });
                                ShowViewModel<BLETagActivateWalkthroughViewModel>(new { flowType = _flowType, actions = ActionsValue, assetDetails = AssetDetails, idSelectionFor = _idSelectionFor, skipWorkflow = _skipWorkflow });
                            }
                        }
                        else
                        {
                            // NFC is supported but switched off, so nothing navigates; the user
                            // gets an actionable message instead.
                            ToastMessageWithAction = AppResources.nfc_not_activated;
                        }
                    }
                }
            }
            else
            {
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Add)
                {
                    AnalyticsManager.Track_App_Event("ADD_ASSET", "ADD_WITH_BARCODE");
                }
                ProceedToNextBarcodeSelection(selectedReplaceAsset);
            }

        }

        /// <summary>
        /// Only the add flow continues from a BLE choice; for any other flow type this does
        /// nothing.
        /// </summary>
        private void ProceedToNextBLESelection(TagType selectedReplaceAsset)
        {
            if (_flowType == OTConstants.OTScanFlowType.OTScan_Add)
            {
                ExecuteReplaceTagBarcodeFlow(selectedReplaceAsset);
            }
        }

        /// <summary>
        /// Barcode selection: add flow either skips straight to the add-item form or opens the
        /// camera scanner, while replace flow shows the inline barcode scan.
        /// </summary>
        private void ProceedToNextBarcodeSelection(TagType selectedReplaceAsset)
        {
            if (_flowType == OTConstants.OTScanFlowType.OTScan_Add)
            {
                if (_skipWorkflow)
                {
                    // The pop passes isSkipWorkflow as false. The asset JSON is then round-tripped
                    // through AssetHolder only to stamp the chosen type code before the add-item
                    // form reopens with it.
                    ShowViewModel<ReplaceTagViewModel>(new { nav = "pop", isSkipWorkflow = false });
                    AssetHolder assetHolder = JsonConvert.DeserializeObject<AssetHolder>(AssetDetails);
                    assetHolder.ScanCodeTagTypeCode = selectedReplaceAsset.Code;
                    ShowViewModel<AddItemSecondViewModel>(new
                    {
                        actions = ActionsValue,
                        assetDetails = JsonConvert.SerializeObject(assetHolder)
                    });
                }
                else
                {
                    // Only BLE subtypes set the camera message flag; every other subtype clears
                    // it, so a value left from an earlier pick does not carry over.
                    if (selectedReplaceAsset.TagSubType == "BLE")
                    {
                        IsSetMessageOnBarcodeScannerCamera = true;
                    }
                    else
                    {
                        IsSetMessageOnBarcodeScannerCamera = false;
                    }
                    // Scanning starts through the base command, with this view model passed as the
                    // parameter.
                    StartScanningCommand.Execute(this);
                }
            }
            else if (_flowType == OTConstants.OTScanFlowType.OTScan_Replace)
            {
                ExecuteReplaceTagBarcodeFlow(selectedReplaceAsset);
            }
        }

        /// <summary>
        /// Shared by the replace flow and the add flow for BLE types. Setting IsBarcodeScan raises a
        /// change notification, which the view uses to start scanning in place.
        /// </summary>
        private void ExecuteReplaceTagBarcodeFlow(TagType selectedReplaceAsset)
        {
            // Uses the same skip-workflow handling as the add branch of
            // ProceedToNextBarcodeSelection, so both paths open the add-item form with the stamped
            // type code.
            if (_skipWorkflow)
            {
                ShowViewModel<ReplaceTagViewModel>(new { nav = "pop", isSkipWorkflow = false });
                AssetHolder assetHolder = JsonConvert.DeserializeObject<AssetHolder>(AssetDetails);
                assetHolder.ScanCodeTagTypeCode = selectedReplaceAsset.Code;
                ShowViewModel<AddItemSecondViewModel>(new
                {
                    actions = ActionsValue,
                    assetDetails = JsonConvert.SerializeObject(assetHolder)
                });
            }
            else
            {
                if (selectedReplaceAsset.TagSubType == "BLE")
                {
                    IsSetMessageOnBarcodeScannerCamera = true;
                }
                else
                {
                    IsSetMessageOnBarcodeScannerCamera = false;
                }
                IsBarcodeScan = true;
            }
        }
        /// <summary>
        /// Only the add flow reacts to a scan here; scans in replace flow are left to the base
        /// class.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj)
        {
            // The base handler runs first for every flow type; the branching below only adds
            // behaviour for the add flow.
            base.OnTagScanned(obj);
            String barcodeTagNo = obj.Tag;
            if (_flowType == OTConstants.OTScanFlowType.OTScan_Add)
            {
                // In the Brimeto theme, BLE types take the scanned barcode on to a BLE search screen,
                // and only plain barcodes return the id straight away.
                if (OTUtilities.IsBrimetoTheme())
                {
                    // The match on "BARCODE" is exact, so BLE and any other subtype go to the BLE
                    // search screen with the scanned value.
                    if (SelectedTagType.TagSubType == "BARCODE")
                    {
                        ShowViewModel<ReplaceTagViewModel>(new { nav = "pop" });
                        // The id, its target and the chosen type travel in one message, which is
                        // published after the pop has been requested.
                        Mvx.Resolve<IMvxMessenger>().Publish(new IdSelectedMessage(this)
                        {
                            ID = obj.Tag,
                            IdSelectionFor = _idSelectionFor,
                            TagType = SelectedTagType
                        });
                    }
                    else
                    {
                        ShowViewModel<ReplaceTagViewModel>(new { nav = "pop", isSkipWorkflow = false });
                        // The scanned barcode is forwarded as alternateCode, together with the
                        // selected type code and the current TagName.
                        ShowViewModel<BLETagSearchToAddViewModel>(new { flowType = _flowType, actions = ActionsValue, assetDetails = AssetDetails, alternateCode = barcodeTagNo, tagName = TagName, idSelectionFor = _idSelectionFor, tagTypeCode = SelectedTagType.Code });
                    }
                }
                else
                {
                    ShowViewModel<ReplaceTagViewModel>(new { nav = "pop" });
                    Mvx.Resolve<IMvxMessenger>().Publish(new IdSelectedMessage(this)
                    {
                        ID = obj.Tag,
                        IdSelectionFor = _idSelectionFor,
                        TagType = SelectedTagType
                    });
                }
            }
        }

        public void BLETagDetected(BLETagDetectedMessage message)
        {
            // The check compares the message text with the localized NFC-off string, so it matches
            // only when both use the same resource text.
            if (message.InfoMsg == AppResources.nfc_off)
            {
                IsNFCEnabled = false;
            }
        }

        public override void SnackBarClickedAction()
        {
            base.SnackBarClickedAction();
            IsNFCEnabled = false;
            // The IsNFCEnabled setter raises no notification, so it is raised explicitly here
            // after the base snackbar action.
            RaisePropertyChanged(() => IsNFCEnabled);
        }

        public override bool ShowWalkthroughOnStart()
        {
            // The walkthrough is not shown on start; the BLE branch of OnItemSelected asks for it
            // on demand.
            return false;
        }

        public override bool CanShowWalkthrough()
        {
            return true;
        }

        public override WalkthroughManager.WalkthroughType ShowWalkthroughType()
        {
            // TagName is null until a BLE type on the themed path sets it, and null also gets the
            // second walkthrough type.
            if(TagName == "Milwaukee")
            {
                return WalkthroughManager.WalkthroughType.MilwaukeeTagActivation;
            }
            else
            {
                return WalkthroughManager.WalkthroughType.BrimetoTagActivation;
            }
        }

        public override void WalkthroughCompleted(WalkthroughManager.WalkthroughType type, bool abortedBeforeCompletion)
        {
            // Continues the BLE step with the stored selection whatever the walkthrough type, and
            // even when it was aborted.
            ProceedToNextBLESelection(SelectedTagType);
        }
    }
}
