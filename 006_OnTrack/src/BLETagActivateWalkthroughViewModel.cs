/*
 * Walks the user through a short series of steps, each with a text and a video, before BLE tag
 * activation, replacement or deactivation, and then hands off to BLETagActivationViewModel. Init
 * picks a five-step activation sequence or a three-step deactivation sequence from the flow type
 * and fills in the first step. ShowNextAnimationView and ShowPreviousAnimationView move DotCount
 * as an index into the parallel AnimationTexts and AnimationVideos lists and republish the bound
 * text, video path and visibility flags. Finishing the last step records in user preferences that
 * the walkthrough was seen, pops this screen and opens the activation screen.
 */
using System;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.Utility;
using OnTrack.ViewModel;

namespace OnTrack
{
    public class BLETagActivateWalkthroughViewModel : BaseViewModel
    {
        /// <summary>
        /// Flow type given to Init; it decides which sequence the two step methods walk and is
        /// passed on to the activation screen.
        /// </summary>
        public OTConstants.OTScanFlowType _flowType;
        /// <summary>
        /// Step captions indexed by DotCount, the same length as AnimationVideos; Init builds them
        /// only for the activation-family and deactivation flows.
        /// </summary>
        private List<string> AnimationTexts;
        private List<string> AnimationVideos;
        /// <summary>
        /// Number of activation steps; it must equal the length of the activation lists built in
        /// Init, because reaching this value ends the walkthrough and every lower index is read
        /// from those lists.
        /// </summary>
        private int activation_count = 5;
        /// <summary>
        /// Number of deactivation steps, matching the three entries in each deactivation list.
        /// </summary>
        private int deactivation_count = 3;
        public string ActionsValue { get; set; }
        public string AssetDetails { get; set; }
        private string activate_animation_video1 = "/raw/act_animation_1";
        private string activate_animation_video2 = "/raw/act_animation_2";
        private string activate_animation_video3 = "/raw/act_animation_3";
        private string activate_animation_video4 = "/raw/act_animation_4";

        private string deactivate_animation_video1 = "/raw/deact_animation_1";
        private string deactivate_animation_video2 = "/raw/deact_animation_2";
        private string deactivate_animation_video3 = "/raw/deact_animation_3";

        private string infoMsg = "";
        private string title = "";
        private string navigationText = "";
        private string backNavigationText = "";
        private IUserPreferences userPreference;
        private OnTrack.Utility.Messages.IdSelectionFor _idSelectionFor;
        public Boolean _skipWorkflow;
        private string _imageName = "next_arrow";
        private string _videoPath = "";
        /// <summary>
        /// Current step index, starting at 0 on a new instance; it is changed through DotCount so
        /// that each change notifies the view.
        /// </summary>
        public int dotCount;
        private Boolean _showImage = true;
        private Boolean _showVideo = true;
        private Boolean _showPrevButton = false;

        public BLETagActivateWalkthroughViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
        }

        /// <summary>
        /// Keeps the navigation parameters so they can be forwarded later, then builds the step
        /// lists for the flow. Activation, replacement and the default flow share one five-step
        /// sequence whose first step shows a static image, so its video slot is blank; deactivation
        /// starts on its first video at once. Any other flow type leaves the lists unset and only
        /// sets the button labels.
        /// </summary>
        public void Init(OTConstants.OTScanFlowType flowType, string actions = null,string assetDetails = "", OnTrack.Utility.Messages.IdSelectionFor idSelectionFor = OnTrack.Utility.Messages.IdSelectionFor.SCAN_CODE,Boolean skipWorkflow = false){
            _flowType = flowType;
            ActionsValue = actions;
            _idSelectionFor = idSelectionFor;
            _skipWorkflow = skipWorkflow;
            AssetDetails = assetDetails;
            userPreference = Mvx.Resolve<IUserPreferences>();

            if (_flowType == OTConstants.OTScanFlowType.OTScan_Activate || _flowType == OTConstants.OTScanFlowType.OTScan_Replace || _flowType == OTConstants.OTScanFlowType.OTScan_Default)
            {
                AnimationTexts = new List<string> { AppResources.activation_info1, AppResources.activation_info2, AppResources.activation_info3, AppResources.activation_info4, AppResources.activation_info5 };
                AnimationVideos = new List<string> { "", activate_animation_video1, activate_animation_video2, activate_animation_video3, activate_animation_video4 };
                Title = AppResources.activate_instructions;
                // Replacement reuses the activation steps and only changes the title.
                if (_flowType == OTConstants.OTScanFlowType.OTScan_Replace){
                    Title = AppResources.replace;
                }

                InfoMsg = AppResources.activation_info1;
                ShowVideo = false;
                ShowImage = true;
            }
            else if (_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                Title = AppResources.deactivate_instructions;
                InfoMsg = AppResources.deactivation_info3;
                ShowVideo = false;
                AnimationTexts = new List<string> { AppResources.deactivation_info3, AppResources.deactivation_info4, AppResources.deactivation_info5 };
                AnimationVideos = new List<string> { deactivate_animation_video1, deactivate_animation_video2, deactivate_animation_video3 };
                // On a new instance DotCount is 0, so this picks the first deactivation video.
                VideoPath = AnimationVideos[DotCount];
                ShowVideo = true;
                ShowImage = false;
            }
           
            NavigationText = AppResources.next;
            BackNavigationText = AppResources.back;
        }

		public int DotCount
		{
			get
			{
				return dotCount;
			}
			set
			{
				SetProperty(ref dotCount, value);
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
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                SetProperty(ref title, value);
            }
        }
        public string NavigationText
        {
            get
            {
                return navigationText;
            }
            set
            {
                SetProperty(ref navigationText, value);
            }
        }
        public string BackNavigationText
        {
            get
            {
                return backNavigationText;
            }
            set
            {
                SetProperty(ref backNavigationText, value);
            }
        }
        public string ImageName
        {
            get
            {
                return _imageName;
            }
            set
            {
                SetProperty(ref _imageName, value);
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
        public Boolean ShowPrevButton
        {
            get
            {
                return _showPrevButton;
            }
            set
            {
                SetProperty(ref _showPrevButton, value);
            }
        }
        public Boolean ShowImage
        {
            get
            {
                return _showImage;
            }
            set
            {
                SetProperty(ref _showImage, value);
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
        /// <summary>
        /// Creates a new command bound to ShowNextAnimationView on every read.
        /// </summary>
        public IMvxCommand NextButtonCommand
        {
            get
            {
                return new MvxCommand(ShowNextAnimationView);
            }
        }
        /// <summary>
        /// Advances one step: reaching the step count ends the walkthrough, and any lower index
        /// shows that step. Activation example: taps move DotCount to 1, 2, 3 and 4; at 4 (count −
        /// 1) the button takes the completion label, and the next tap makes it 5, which leaves the
        /// screen.
        /// </summary>
        public void ShowNextAnimationView()
        {
            DotCount += 1;

            if (_flowType == OTConstants.OTScanFlowType.OTScan_Activate || _flowType == OTConstants.OTScanFlowType.OTScan_Default || _flowType == OTConstants.OTScanFlowType.OTScan_Replace)
            {
                if (DotCount == activation_count)
                {
                    // The seen flag is stored per user by appending the stored LoginId, while the
                    // request flag is cleared for everyone; BLETagActivationViewModel.Init writes
                    // the same two preferences.
                    userPreference.SetBool("showedBleTagActivateAnimation" + userPreference.GetString("LoginId"),true);
                    userPreference.SetBool("showActivationWalkthrough",false);
                    ShowVideo = false;
                    // Sends the pop hint for this view model, then opens the activation screen
                    // with all the parameters Init received.
                    ShowViewModel<BLETagActivateWalkthroughViewModel>(new { pop = "pop" });
                    ShowViewModel<BLETagActivationViewModel>(new { flowType = _flowType, actions = ActionsValue,assetDetails = AssetDetails,idSelectionFor = _idSelectionFor,skipWorkflow = _skipWorkflow});
                    return;
                }
                else if (DotCount < activation_count)
                {
                    // The video flag is dropped before the path changes and raised after it, so a
                    // view bound to ShowVideo sees it go off and on around each new clip; the
                    // image is hidden from step 1 onward.
                    ShowVideo = false;
                    ShowImage = false;
                    ShowPrevButton = true;
                    InfoMsg = AnimationTexts[DotCount];
                    VideoPath = AnimationVideos[DotCount];
                    ShowVideo = true;
                    if (DotCount == activation_count - 1)
                    {
                        NavigationText = AppResources.complete;
                    }
                }
            }
            else if (_flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                if (DotCount == deactivation_count)
                {
                    userPreference.SetBool("showedBleTagDeactivateAnimation" + userPreference.GetString("LoginId"),true);
                    userPreference.SetBool("showDeactivationWalkthrough",false);
                    ShowVideo = false;
                    ShowViewModel<BLETagActivateWalkthroughViewModel>(new { pop = "pop" });
                    // Unlike the activation branch, this passes only the flow type and actions, so
                    // the activation screen falls back to its defaults for asset details, ID
                    // selection and skip workflow.
                    ShowViewModel<BLETagActivationViewModel>(new { flowType = _flowType, actions = ActionsValue });
                    return;
                }
                else if (DotCount < deactivation_count)
                {
                    ShowVideo = false; ShowImage = false;
                    ShowPrevButton = true;
                    InfoMsg = AnimationTexts[DotCount];
                    VideoPath = AnimationVideos[DotCount];
                    ShowVideo = true;
                    if (DotCount == deactivation_count - 1)
                    {
                        NavigationText = AppResources.complete;
                    }
                }
            }
        }
        public IMvxCommand PreviousButtonCommand
		{
			get
			{
				return new MvxCommand(ShowPreviousAnimationView);
			}
		}
		/// <summary>
		/// Steps back one index and restores the Next label, because only the last step shows the
		/// completion label. At step 0 the back button is hidden and the image is shown instead of
		/// a video in every flow. Step 1 switches the image off again, and higher steps only turn
		/// the video back on.
		/// </summary>
		public void ShowPreviousAnimationView()
		{
			DotCount -= 1;
			ShowVideo = false;
			ImageName = "next_arrow";
			NavigationText = AppResources.next;
			InfoMsg = AnimationTexts[DotCount];
			VideoPath = AnimationVideos[DotCount];
			if (DotCount == 0)
			{
				ShowPrevButton = false;
				ShowImage = true;
				ShowVideo = false;
			}
			else if (DotCount == 1)
			{
				ShowVideo = true;
				ShowImage = false;
			}
			else
			{
				ShowVideo = true;
			}
		}

        /// <summary>
        /// Turns off both media flags and clears the side-menu flag and both walkthrough request
        /// flags, so none of these preferences stay set once this screen is disposed.
        /// </summary>
        public override void OnDisposed()
        {
            ShowVideo = false;
            ShowImage = false;
            userPreference.SetBool("isFromSideMenu",false);
            userPreference.SetBool("showActivationWalkthrough", false);
            userPreference.SetBool("showDeactivationWalkthrough", false);
        }
    }
}
