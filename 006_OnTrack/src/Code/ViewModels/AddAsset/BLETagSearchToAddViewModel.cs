/*
 * Drives the screen that searches for one BLE tag while an asset is being added. Init stores the
 * navigation parameters and builds the scan configuration from the tag name. On appearing, the
 * screen starts the scan, or asks for Bluetooth to be turned on. Each scanned advertisement is
 * compared with the expected alternate code. The first match stops the scan, shows the found
 * video, and after one second publishes an IdSelectedMessage with the serial number and the
 * matching tag type. A scan that ends without a match shows the not-found video and the retry
 * controls.
 */
namespace OnTrack.Code.ViewModels.AddAsset
{
    using MvvmCross.Plugins.Messenger;
    using Acr.UserDialogs;
    using Acr.MvvmCross.Plugins.Network;
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Platform;
    using OnTrack.ViewModel;
    using System;
    using OnTrack.ViewModels;    
    using OnTrack.Utility;
    using System.Threading.Tasks;
    using IOTConnected;
    using OnTrack.Code.Utility;
    using OnTrack.Code.ViewModels.DataModels;
    using System.Linq;
    using OnTrack.Utility.Messages;
    using OnTrack.Code.Model.ServiceLayer;
    using Plugin.Settings.Abstractions;

    public class BLETagSearchToAddViewModel : ScannerBaseViewModel
    {
        private IMvxMessenger mvxMessenger;
        public string AssetDetails { get; set; }
        public string ActionsValue { get; set; }
        /// <summary>
        /// Set by Init from the navigation parameters.
        /// </summary>
        public OTConstants.OTScanFlowType _flowType;
        /// <summary>
        /// Guards against handling the same match twice when several advertisements arrive. It is
        /// set on the first match and cleared after the selection is published.
        /// </summary>
        bool TagFound { get; set; }
        public string TagName { get; set; }
        bool _shouldRepeatVideo;

        /// <summary>
        /// This property raises no change notification. Each state change sets it just before
        /// VideoPath, whose setter does raise one.
        /// </summary>
        public bool ShouldRepeatVideo
        {
            get
            {
                return _shouldRepeatVideo;
            }
            set
            {
                _shouldRepeatVideo = value;
            }
        }

        string _videoPath = "";
       
        /// <summary>
        /// The Brimeto scanning videos are used for every tag name, Milwaukee included.
        /// </summary>
        string scanning_video_path = "/raw/brimeto_scanning";
        /// <summary>
        /// These paths are the video assets for the found and not-found states. The scanning path
        /// above is used while a scan runs.
        /// </summary>
        string tag_found_video_path = "/raw/brimeto_tag_found";
        string tag_not_found_video_path = "/raw/brimeto_tag_not_found";
        public string VideoPath
        {
            get
            {
                return _videoPath;
            }
            set
            {
                SetProperty(ref _videoPath, value, propertyName: "VideoPath");
            }
        }
        string infoMsg = "";
        public string InfoMsg
        {
            get
            {
                return infoMsg;
            }
            set
            {
                SetProperty(ref infoMsg, value, propertyName: "InfoMsg");
            }
        }
        /// <summary>
        /// Built in Init and passed to every DoStartBLEScan call, so Init must run before the view
        /// appears or the scan gets null.
        /// </summary>
        Plugin.ActiveTracking.ForegroundBLEScanConfiguration bleScanConfiguration;

        /// <summary>
        /// The serial number the scan must find. The comparison ignores letter case.
        /// </summary>
        string _alternateCode = "";
        OnTrack.Utility.Messages.IdSelectionFor _idSelectionFor;
        bool _showControls;

        /// <summary>
        /// Compared with TagType.Code to choose the tag type that is sent with the selection.
        /// </summary>
        string TagTypeCode;

        /// <summary>
        /// The setter raises a change notification on every assignment, even when the value does
        /// not change.
        /// </summary>
        public bool ShowControls
        {
            get
            {
              return _showControls;
            }
           set
            {
                _showControls = value;
                RaisePropertyChanged("ShowControls");
            }
        }

        /// <summary>
        /// The title set here is replaced by the BLE scanning title once Init runs.
        /// </summary>
        public BLETagSearchToAddViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs,INetworkService _networkService) : base(iMvxMessanger, _userDialogs,_networkService) 
        {
          mvxMessenger = iMvxMessanger;
          NavigationTitle = AppResources.add_asset;
        }

        public override void  AssociatedViewDidAppear()
        {
            base.AssociatedViewDidAppear();
            // When the BLE feature flag is off, appearing changes nothing: no scan starts and the
            // video and message stay as they were.
            if (OTConstants.ShowBLEFeatures == OTConstants.BLEOptions.BLE_ON)
            {
                if (BLEManager.Instance.IsBluetoothEnabled())
                {
                    DoStartBLEScan(bleScanConfiguration);
                    ShowControls = false;
                    ShouldRepeatVideo = true;
                    VideoPath = scanning_video_path;
                    InfoMsg = AppResources.ble_scanning_in_progress;
                }
                else
                {
                    ShowControls = true;
                    ShouldRepeatVideo = false;
                    VideoPath = tag_not_found_video_path;
                    InfoMsg = AppResources.turn_on_bluetooth;
                }
            }
        }

        public override void AssociatedViewWillDisappear()
        {
            base.AssociatedViewWillDisappear();
        }

        /// <summary>
        /// The optional parameters default to empty strings and SCAN_CODE. With the default empty
        /// alternate code, only a serial number that is itself empty would match, and empty serial
        /// numbers are filtered out before the comparison.
        /// </summary>
        public void Init(OTConstants.OTScanFlowType flowType, string actions=null, string assetDetails = "", string alternateCode="", string tagName = "",OnTrack.Utility.Messages.IdSelectionFor idSelectionFor=OnTrack.Utility.Messages.IdSelectionFor.SCAN_CODE, string tagTypeCode="")
        {
            NavigationTitle = AppResources.ble_scanning;
            _flowType = flowType;
            ActionsValue = actions;
            AssetDetails = assetDetails;
            _alternateCode = alternateCode;
            TagName = tagName;
            _idSelectionFor = idSelectionFor;
            TagTypeCode = tagTypeCode;

            bleScanConfiguration = new Plugin.ActiveTracking.ForegroundBLEScanConfiguration();
            // Brimeto scans 8 seconds and Milwaukee 16; any other name keeps the configuration
            // default.
            if (tagName == "Brimeto")
            {
                bleScanConfiguration.ScanDurationSeconds = 8;
            }
            else if (tagName=="Milwaukee")
            {
                bleScanConfiguration.ScanDurationSeconds = 16;
            }

            // Registers a single tag type with the app id and the tag name as its only parser. For
            // example, "Milwaukee" gives the parsers ["Milwaukee"] and a 16-second scan.
            bleScanConfiguration.SupportedTagTypes = new Plugin.ActiveTracking.BaseBLEScanConfiguration.SupportedTagType[]
            {
                new Plugin.ActiveTracking.BaseBLEScanConfiguration.SupportedTagType()
                {
                AppId = OnTrack.OTConfiguration.APPID,
                SupportedTagParsers = new string[] { tagName}
                }
            };

        }

        /// <summary>
        /// Puts the screen in the not-found state: a single play of the not-found video, the retry
        /// controls shown, and the not-found message.
        /// </summary>
        public override void OnBLEScanCompleted()
        {
             ShouldRepeatVideo = false;
             VideoPath = tag_not_found_video_path;
             ShowControls = true;
             InfoMsg = AppResources.ble_tag_not_found;
        }

        public override void OnBLETagScanned(BLEItemMessage obj)
        {
            base.OnBLETagScanned(obj);
            // Items without a serial number are ignored.
            if (obj.bleItem != null && !string.IsNullOrEmpty(obj.bleItem.SerialNumber))
            {
                var serialNumber = obj.bleItem.SerialNumber;
                // Both sides are uppercased, so "ab12" matches "AB12". TagFound is set before the
                // scan stops, so any callback that arrives while stopping is ignored.
                if (serialNumber.ToUpper().Equals(_alternateCode.ToUpper()) && !TagFound)
                {
                    TagFound = true;
                    DoStopBLEScane();
                    ShowControls = false;
                    ShowNextAddViewModel(serialNumber);
                }
            }

        }

        /// <summary>
        /// Declared async void, so OnBLETagScanned does not wait for it. The one-second delay keeps
        /// the found video and message on screen before navigation.
        /// </summary>
        public async void ShowNextAddViewModel(string serialNum)
        {
            ShouldRepeatVideo = false;
            VideoPath = tag_found_video_path;
            InfoMsg = AppResources.ble_tag_found;
            await Task.Delay(1000);
           
            // Navigation with the "pop" parameter is requested before the selection is published.
            ShowViewModel<BLETagSearchToAddViewModel>(new { pop = "pop"});
            // SCAN_CODE looks the type up in the scan-code list, and any other selection looks it
            // up in the alternate-code list. The first type whose Code equals TagTypeCode is used,
            // or null when none matches.
            Mvx.Resolve<IMvxMessenger>().Publish(new IdSelectedMessage(this)
            {
                ID = serialNum,
                IdSelectionFor = _idSelectionFor,
                TagType=(_idSelectionFor== IdSelectionFor.SCAN_CODE)? TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(item =>item.Code.Equals(TagTypeCode)): TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(item => item.Code.Equals(TagTypeCode))
                });
            // Cleared so that a later match on this instance is handled again.
            TagFound = false;
        }

        #region Commands
        public IMvxCommand HelpTextClickCommand
        {
            // A new command object is created on every read of the property.
            get { return new MvxCommand(ShowWalkthroughView); }
        }

        public void ShowWalkthroughView()
        {
            CheckAndShowWalkthrough(true);
        }

        public IMvxCommand TryAgainTextClickCommand
        {
            get { return new MvxCommand(RepeatScanningForBleTag); }
        }

        /// <summary>
        /// Repeats the start-or-ask-for-Bluetooth logic of AssociatedViewDidAppear, but without
        /// checking the BLE feature flag.
        /// </summary>
        public void RepeatScanningForBleTag()
        {
            if (BLEManager.Instance.IsBluetoothEnabled())
            {
                DoStartBLEScan(bleScanConfiguration);
                ShouldRepeatVideo = true;
                VideoPath = scanning_video_path;
                ShowControls = false;
                InfoMsg = AppResources.ble_scanning_in_progress;
            }
            else
            {
                ShowControls = true;
                ShouldRepeatVideo = false;
                VideoPath = tag_not_found_video_path;
                InfoMsg = AppResources.turn_on_bluetooth;
            }
        }

        #endregion

        public override void OnDisposed()
        {
            base.OnDisposed();
        }

        /// <summary>
        /// The walkthrough is never shown automatically. It is available on demand through the help
        /// command.
        /// </summary>
        public override bool ShowWalkthroughOnStart()
        {
            return false;
        }

        public override bool CanShowWalkthrough()
        {
            return true;
        }

        public override WalkthroughManager.WalkthroughType ShowWalkthroughType()
        {
            // Any name other than "Milwaukee" gets the Brimeto guide.
            if (TagName == "Milwaukee")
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
        }
    }
}
