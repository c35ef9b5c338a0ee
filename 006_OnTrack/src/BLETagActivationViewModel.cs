/*
 * Runs the tag scanning screen for activation, replacement or deactivation and reacts to
 * BLETagDetectedMessage results from the messenger. Init sets the prompt and title, marks the
 * walkthrough as seen and subscribes. BLETagDetected switches the video and text for each reported
 * status, records activate or deactivate events on the server or in the local database, and uses
 * ChangeVideo to return to scanning after a delay. In the default flow the first handled tag ends
 * scanning, and ShowAssetRegistrationScreen forwards its serial number.
 */
using System;
using System.Linq;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.DataAccessLayer;
using System.Threading.Tasks;
using OnTrack.ServiceAccessLayer;
using OnTrack.ViewModel;

namespace OnTrack
{
    public class BLETagActivationViewModel : BaseViewModel
    {
        public OTConstants.OTScanFlowType _flowType;
        private IUserPreferences userPreference;
        /// <summary>
        /// Messenger subscription token, where null means not subscribed; subscribe and unsubscribe
        /// both check it, so repeated calls neither add a second handler nor fail.
        /// </summary>
        private MvxSubscriptionToken _tagDetected;
        private string activate_video_path = "/raw/activate";
        private string deactivate_video_path = "/raw/deactivate";
        private string error_video_path = "/raw/error";
        private string scanning_video_path = "/raw/scanning";
        private string infoMsg = "";
        private string _videoPath = "";
        public string ActionsValue { get; set; }
        public Boolean _skipWorkflow;
        public BLETagInfo TagInfo { get; set; }
        /// <summary>
        /// Status code sent to the server: "A" after an activate result and "D" after a deactivate
        /// result.
        /// </summary>
        private string tagStatus;
        private OnTrack.Utility.Messages.IdSelectionFor _idSelectionFor;
        public string AssetDetails { get; set; }
        private Boolean _showVideo = true;
        /// <summary>
        /// Set once a result starts ChangeVideo and cleared by ShowAssetRegistrationScreen; in the
        /// default flow it lets only the first result through.
        /// </summary>
        private bool isTagScanned;

        public BLETagActivationViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
        }

        /// <summary>
        /// Besides storing the flow settings, marks the matching walkthrough as seen for this user
        /// and clears its request flag, so arriving here directly counts the same as finishing the
        /// walkthrough. Flow types not listed keep the base NavigationTitle.
        /// </summary>
        public void Init(OTConstants.OTScanFlowType flowType, string actions = null, string assetDetails = "", OnTrack.Utility.Messages.IdSelectionFor idSelectionFor = OnTrack.Utility.Messages.IdSelectionFor.SCAN_CODE, Boolean skipWorkflow = false)
        {
            _flowType = flowType;
            _idSelectionFor = idSelectionFor;
            ActionsValue = actions;
            AssetDetails = assetDetails;
            _skipWorkflow = skipWorkflow;
            userPreference = Mvx.Resolve<IUserPreferences>();
            if (_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                NavigationTitle = AppResources.deactivate;
                InfoMsg = AppResources.deactivation_info6;
                userPreference.SetBool("showedBleTagDeactivateAnimation" + userPreference.GetString("LoginId"),true);
                userPreference.SetBool("showDeactivationWalkthrough",false);
            }
            else
            {
                InfoMsg = AppResources.activation_info6;
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Activate || _flowType == OTConstants.OTScanFlowType.OTScan_Default)
                {
                    NavigationTitle = AppResources.activate;
                }
                else if (_flowType == OTConstants.OTScanFlowType.OTScan_Replace)
                {
                    NavigationTitle = AppResources.replace;
                }
                userPreference.SetBool("showedBleTagActivateAnimation" + userPreference.GetString("LoginId"),true);
                userPreference.SetBool("showActivationWalkthrough",false);
            }
            userPreference.SetBool("isFromSideMenu",false);
            VideoPath = scanning_video_path;
            SubscribeForBLETagDetectedMessage();
        }
        /// <summary>
        /// Subscribes again whenever the view reappears, which restores tag handling after
        /// ChangeVideo dropped it in the default flow; the null check prevents a duplicate handler.
        /// </summary>
        public override void AssociatedViewDidAppear()
        {
            base.AssociatedViewDidAppear();
            SubscribeForBLETagDetectedMessage();
        }

        public void SubscribeForBLETagDetectedMessage()
        {
            if (_tagDetected == null)
            {
                _tagDetected = Mvx.Resolve<IMvxMessenger>().Subscribe<BLETagDetectedMessage>(BLETagDetected);
            }
        }

        public void UnsubscribeForBLETagDetectedMessage()
        {
            if (_tagDetected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<BLETagDetectedMessage>(_tagDetected);
                _tagDetected = null;
            }
        }

        public string InfoMsg
        {
            get
            {
                return infoMsg;
            }
            set
            {
                SetProperty(ref infoMsg, value);
            }
        }
        public string VideoPath
        {
            get
            {
                return _videoPath;
            }
            set
            {
                SetProperty(ref _videoPath, value);
            }
        }

        public Boolean ShowVideo
        {
            get
            {
                return _showVideo;
            }
            set
            {
                SetProperty(ref _showVideo, value);
            }
        }

        public IMvxCommand ActivationWalkthroughCommand
        {
            get
            {
                return new MvxCommand(ShowActivationWalkthrough);
            }
        }

        /// <summary>
        /// Sets the walkthrough request flag for the current flow, pops this screen and opens the
        /// walkthrough with every parameter, so the walkthrough can reopen this screen with the
        /// same state once it finishes.
        /// </summary>
        public void ShowActivationWalkthrough()
        {
             userPreference.SetBool("isFromActivationWalkthrough",true);
             userPreference.SetBool("isFromSideMenu",false);
            if (_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                userPreference.SetBool("showDeactivationWalkthrough", true);
            }
            else
            {
                userPreference.SetBool("showActivationWalkthrough", true);
            }
            ShowVideo = false;
            ShowViewModel<BLETagActivationViewModel>(new { pop = "pop" });
            ShowViewModel<BLETagActivateWalkthroughViewModel>(new { flowType = _flowType, actions = ActionsValue, assetDetails = AssetDetails, idSelectionFor = _idSelectionFor, skipWorkflow = _skipWorkflow });
        }
        /// <summary>
        /// Only the Activate flow maps to ACTIVATION; every other flow, Default and Replace
        /// included, maps to DEACTIVATION.
        /// </summary>
        public override string GetDefaultAnalyticsWorkflow()
        {
            if(_flowType == OTConstants.OTScanFlowType.OTScan_Activate){
                return "ACTIVATION";
            }
            else
            {
                return "DEACTIVATION";
            }
        }

         /// <summary>
         /// Tracks the action under the workflow name from GetDefaultAnalyticsWorkflow and skips
         /// tracking when that name is blank.
         /// </summary>
         void MakeAnalyticsEntry(string action)
        {
            string defaultWorkflow = GetDefaultAnalyticsWorkflow();
            if (!string.IsNullOrWhiteSpace(defaultWorkflow))
            {
                AnalyticsManager.Track_App_Event(defaultWorkflow, action);
            }
        }
        /// <summary>
        /// Maps the reported status to screen state. Statuses 301 or 302 and 303 or 304 store the
        /// tag, show the activate or deactivate video, start the server update without awaiting it
        /// and log analytics, then fall through to the shared toast and ChangeVideo step. Statuses
        /// 202 and 201 only set the error or scanning state and return. Any other status also
        /// reaches the shared step, with TagInfo left from an earlier result.
        /// </summary>
        public void BLETagDetected(BLETagDetectedMessage message)
        {
            ShowVideo = false;
            if (message.Status == 301 || message.Status == 302)
            {
                TagInfo = message.BLEInfo;
                VideoPath = activate_video_path;
                InfoMsg = message.InfoMsg;
                tagStatus = "A";
                // The async method runs synchronously up to its first await, so the record is
                // built from the TagInfo and tagStatus just set, before another message can change
                // them.
                OTUtilities.RunAsync(UpdateBLETagStatusToServer());
                 MakeAnalyticsEntry("ACTIVATE");
            }
            else if (message.Status == 303 || message.Status == 304)
            {
                VideoPath = deactivate_video_path;
                InfoMsg = message.InfoMsg;
                TagInfo = message.BLEInfo;
                tagStatus = "D";
                OTUtilities.RunAsync(UpdateBLETagStatusToServer());
                MakeAnalyticsEntry("DEACTIVATE");
            }
            else if(message.Status == 202)
            {
                VideoPath = error_video_path;
                ShowVideo = true;
                ToastMessage = AppResources.nfc_off;
                InfoMsg = message.InfoMsg;
                return;
            }
            else if(message.Status == 201){
                VideoPath = scanning_video_path;
                if(_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate){
                    InfoMsg = AppResources.deactivation_info6;
                }
                else
                {
					InfoMsg = AppResources.activation_info6;
				}
                ShowVideo = true;
                return;
            }
            ToastMessage = message.InfoMsg;
            ShowVideo = true;

            // This reads as (not yet scanned and Default) or not Default. Every non-default flow
            // starts ChangeVideo on each result, while the default flow starts it only for the
            // first. For example, a second default-flow result that arrives while isTagScanned is
            // true shows its toast but starts no second timer.
            if (!isTagScanned && _flowType == OTConstants.OTScanFlowType.OTScan_Default || _flowType != OTConstants.OTScanFlowType.OTScan_Default)
            {
                isTagScanned = true;
                OTUtilities.RunAsync(ChangeVideo());
            }
        }
        /// <summary>
        /// Keeps the result video up for 2.3 seconds, then restores the scanning video and prompt.
        /// In the default flow it unsubscribes first, so no further results arrive during the wait,
        /// and afterwards moves on to asset registration.
        /// </summary>
        public async Task ChangeVideo()
            {
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Default)
                {
                    UnsubscribeForBLETagDetectedMessage();
                }
                await Task.Delay(2300);
                ShowVideo = false;
                VideoPath = scanning_video_path;
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate){
                    InfoMsg = AppResources.deactivation_info6;
                }else{
                    InfoMsg = AppResources.activation_info6;
                }

                ShowVideo = true;
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Default && isTagScanned)
                {
                    ShowAssetRegistrationScreen();
                }

    
        }
        /// <summary>
        /// Hides the video and drops the messenger subscription, so the disposed screen no longer
        /// handles tag messages.
        /// </summary>
        public override void OnDisposed()
        {
            ShowVideo = false;
            base.OnDisposed();
            UnsubscribeForBLETagDetectedMessage();
        }
        /// <summary>
        /// Clears isTagScanned and pops this screen. With skipWorkflow set, the asset details JSON
        /// is checked against the scanned serial number: on a match the tag type code is written
        /// into it and AddItemSecondViewModel opens, and otherwise ReplaceTagViewModel opens in the
        /// Add flow with a mismatch toast. Without skipWorkflow, the serial number is published in
        /// an IdSelectedMessage along with the scan-code tag type whose Code matches, or the
        /// default value if none does.
        /// </summary>
        void ShowAssetRegistrationScreen()
        {
            isTagScanned = false;
            ShowViewModel<BLETagActivationViewModel>(new { pop = "pop" });
			if (_skipWorkflow)
			{
                var assetHolder = JsonConvert.DeserializeObject<AssetHolder>(AssetDetails);
                if (assetHolder.ScanCode.Equals(TagInfo.SerialNumber))
                {
                    assetHolder.ScanCodeTagTypeCode = "H_SCN_SMT";
                    AssetDetails = JsonConvert.SerializeObject(assetHolder);
                    ShowViewModel<AddItemSecondViewModel>(new { currSelActions = ActionsValue, currAssetDetails = AssetDetails, skipWorkflow = true });
                }
                else
                {
                    ShowViewModel<ReplaceTagViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Add, actions = ActionsValue, assetDetails = AssetDetails, skipWorkflow = _skipWorkflow, toastMessage = AppResources.tag_ids_do_not_match });
                }
				return;
			}			
            Mvx.Resolve<IMvxMessenger>().Publish(new IdSelectedMessage(this) { ID = TagInfo.SerialNumber, IdSelectionFor = _idSelectionFor, TagType = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault((i) => i.Code.Equals("H_SCN_SMT")) });
        }

        /// <summary>
        /// Acts only when the TAG_STATUS_API feature toggle is on. When online, the record is sent
        /// through IAPIManagerService with empty result handlers, and any exception is only written
        /// to debug output; when offline, the record is inserted into the local database instead.
        /// The return value is always false, and the caller here ignores it.
        /// </summary>
        async Task<Boolean> UpdateBLETagStatusToServer()
        {
            if (FeatureToggle.IsEnabled("TAG_STATUS_API"))
            {
                string timeStamp = DateTimeHelper.UtcTimeStampString();
                DBBLETagStatus bleTagStatus = new DBBLETagStatus();
                bleTagStatus.bleTagId = TagInfo.SerialNumber;
                bleTagStatus.status = tagStatus;
                bleTagStatus.userId = OTUtilities.LoggedInUser.EmployeeID;
                bleTagStatus.timeStamp = timeStamp;
                // For example, FFE "A1" and serial number "123" give "TID-A1-123".
                bleTagStatus.externalId = "TID-" + TagInfo.FFE + "-" + TagInfo.SerialNumber;
                bleTagStatus.ffe = TagInfo.FFE;
                bleTagStatus.vfe = TagInfo.VFE;
                if (OTUtilities.IsConnected)
                {
                    try
                    {

                        BLETagStatusRequest tagStatusRequest = new BLETagStatusRequest(bleTagStatus);
                        tagStatusRequest.SuccessRequest += (sender, e) => { };
                        tagStatusRequest.FailedRequest += (sender, e) => { };
                        await Mvx.Resolve<IAPIManagerService>().ProcessRequest(tagStatusRequest);
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine("BLETAG SERVER ERROR:" + e.Message);
                    }
                }
                else
                {
                    Mvx.Resolve<IDBManagerService>().Insert(bleTagStatus);
                }
            }
            return false;
        }
    }
}
