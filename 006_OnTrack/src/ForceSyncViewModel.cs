/*
 * Configures and handles a two-button confirmation dialog whose texts and outcome depend on the
 * DialogueType given to Init. Init fills the title, message and button labels bound by the view
 * and decides whether the cancel button and outside taps are available. The proceed and cancel
 * commands dismiss the dialog, then either publish a ForceSyncMessage whose arguments identify the
 * choice or, for the auto-logout dialog, log out directly.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;

namespace OnTrack
{
    public class ForceSyncViewModel : BaseViewModel
    {
        /// <summary>
        /// Dialog type stored by Init; both click handlers branch on it.
        /// </summary>
        public SettingsViewModel.DialogueType DialogType;
        public ForceSyncViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {

        }
        /// <summary>
        /// ContactEmail has two uses: the address quoted in the SuccessIDMDialogue message, and the
        /// value "FORCED", which hides the cancel button of LocationPermissionDialogue. The
        /// defaults set first are overridden per type; a type without a branch keeps them and
        /// leaves the title, message and proceed label null.
        /// </summary>
        public void Init(SettingsViewModel.DialogueType DialogueType,string ContactEmail = "")
        {
            DialogType = DialogueType;
            ShowCancelButton = true;
            CancelButtonText = AppResources.cancel.ToUpper();
            if (DialogueType.Equals(OnTrack.SettingsViewModel.DialogueType.ForceSyncDialogue))
            {
                TitleText = AppResources.force_sync;
                MessageText = AppResources.force_sync_msg;
                ForceSyncButtonText = AppResources.proceed.ToUpper();
            }
            else if (DialogueType.Equals(OnTrack.SettingsViewModel.DialogueType.ForceDeleteDialogue))
            {
                TitleText = AppResources.force_sync;
                MessageText = AppResources.force_delete_msg;
                ForceSyncButtonText = AppResources.delete_all.ToUpper();
            }
            else if (DialogueType.Equals(OnTrack.SettingsViewModel.DialogueType.DeleteTransferCart))
            {
                TitleText = AppResources.delete_transfer_cart;
                MessageText = AppResources.delete_all_items;
                CancelButtonText = AppResources.no.ToUpper();
                ForceSyncButtonText = AppResources.yes.ToUpper();
            }
            else if (DialogueType.Equals(OnTrack.SettingsViewModel.DialogueType.EditQuantityDialogue))
            {
                TitleText = AppResources.zero_quantities;
                MessageText = AppResources.zero_quantities_msg;
                CancelButtonText = AppResources.no.ToUpper();
                ForceSyncButtonText = AppResources.yes.ToUpper();
            }
            else if (DialogType.Equals(SettingsViewModel.DialogueType.LocationPermissionDialogue))
            {
                // This branch shows the update prompt and names the store for the device OS: the
                // google_playstore resource on Android and applestore otherwise.
                string androidorapple;
                if (Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.ANDROID)
                    androidorapple = AppResources.google_playstore;
                else
                    androidorapple = AppResources.applestore;
                TitleText = AppResources.force_update_popup_title;
                MessageText = AppResources.force_update_popup_message +" "+ androidorapple;
                CancelButtonText = AppResources.no_thanks;
                ForceSyncButtonText = AppResources.ok;
				if (ContactEmail == "FORCED")
                {
                    ShowCancelButton = false;
				}
                // Only this type turns OutsideCancelable off.
                OutsideCancelable = false;

            }
            else if (DialogType.Equals(SettingsViewModel.DialogueType.SuccessIDMDialogue))
            {

                // The title greets the logged-in user by first and last name, and only the OK
                // button is shown.
                var user = CurrentLoggedInUser();
                TitleText = AppResources.dear +" "+ user.FirstName +" "+ user.LastName;
                MessageText = AppResources.thank_you_for_support + "\n\n" + AppResources.we_sent_an_email_to+ " \"" + ContactEmail + "\". " + AppResources.please_click_on_confirmation_link;
                ForceSyncButtonText = AppResources.ok.ToUpper();
                CancelButtonText = "";
                ShowCancelButton = false;

            }
            else if (DialogType.Equals(SettingsViewModel.DialogueType.AutoLogoutPopup))
            {
                TitleText = AppResources.system_upgrade_message;
                // The number 15 is inserted as literal text between the two message parts.
                MessageText = AppResources.system_upgrade_logout_noti_body_label_one + " 15 "+AppResources.system_upgrade_logout_noti_body_label_two;
                // The cancel button is labelled OK and, for this type, only dismisses the dialog;
                // the proceed button is the logout action.
                CancelButtonText = AppResources.ok;
                ForceSyncButtonText = AppResources.logout;
            }
        }

        #region Properties

        /// <summary>
        /// Visible unless Init hides it for SuccessIDMDialogue or a forced
        /// LocationPermissionDialogue.
        /// </summary>
        private bool _showCancelButton = true;
        public bool ShowCancelButton
        {
            get
            {
                return _showCancelButton;
            }
            set
            {
                SetProperty(ref _showCancelButton, value);
            }
        }
        private bool  _outsideCancelable = true;
        public bool OutsideCancelable
        {
            get
            {
                return _outsideCancelable;
            }
            set
            {
                SetProperty(ref _outsideCancelable, value);
            }
        }
        private string _titleText;
        public string TitleText
        {
            get
            {
                return _titleText;
            }
            set
            {
                SetProperty(ref _titleText, value);
            }
        }
        private string _messageText;
        public string MessageText
        {
            get
            {
                return _messageText;
            }
            set
            {
                SetProperty(ref _messageText, value);
            }
        }

        private string _forceSyncButtonText;
        public string ForceSyncButtonText
        {
            get
            {
                return _forceSyncButtonText;
            }
            set
            {
                SetProperty(ref _forceSyncButtonText, value);
            }
        }
        private string _cancelButtonText;
        public string CancelButtonText
        {
            get
            {
                return _cancelButtonText;
            }
            set
            {
                SetProperty(ref _cancelButtonText, value);
            }
        }
        #endregion

        #region Commands
		/// <summary>
		/// Creates a new command on every read.
		/// </summary>
		public IMvxCommand ForceSyncCommand
		{
			get
			{
				return new MvxCommand(OnProceedClick);
			}
		}

		/// <summary>
		/// Dismisses the dialog first, then acts by type. DeleteTransferCart sets the third flag,
		/// EditQuantityDialogue passes 1 and LocationPermissionDialogue sets the last flag. Every
		/// other type, ForceSyncDialogue and SuccessIDMDialogue included, reaches the final branch,
		/// where the first flag is true only for ForceDeleteDialogue.
		/// </summary>
		void OnProceedClick()
		{
			ShowViewModel<ForceSyncViewModel>(new { DissmissDialoug = "DissmissDialoug" });
			if (DialogType == SettingsViewModel.DialogueType.DeleteTransferCart){
				// The comparison is always true inside this branch, so the third argument is true.
				Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, false, DialogType == SettingsViewModel.DialogueType.DeleteTransferCart, 0, false));
			}else if (DialogType == SettingsViewModel.DialogueType.EditQuantityDialogue)
			{
                Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, false, false, 1, false));
			}
            else if (DialogType == SettingsViewModel.DialogueType.AutoLogoutPopup)
            {
                // Logs out on every platform; on iOS the logout and login screens are also opened
                // here, and IsNewUser is set afterwards either way.
                OTUtilities.LogoutApp(this);
                if(Mvx.Resolve<IDeviceManager>().GetDeviceOSPlatform() == DeviceOSPlatform.IOS){
                    ShowViewModel<LogoutViewModel>(new { DissmissDialoug = "DissmissDialoug", FinishMainActivity = "FinishMainActivity" });
                    ShowViewModel<LoginViewModel>();
                }

                Mvx.Resolve<IUserPreferences>().SetBool("IsNewUser", true);
            }
            else if (DialogType == SettingsViewModel.DialogueType.LocationPermissionDialogue)
            {
                Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, false, false, 0, true));
            }
            else{
                Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, DialogType == SettingsViewModel.DialogueType.ForceDeleteDialogue, false, 0, false));
			}
		}
        public IMvxCommand CancelCommand
        {
            get
            {
                return new MvxCommand(OnCancelClick);
            }
        }

        /// <summary>
        /// Dismisses the dialog; only EditQuantityDialogue and LocationPermissionDialogue publish a
        /// message. The first passes 2 where proceed passes 1, and the second sends its last flag
        /// false where proceed sets it true. Other types close without any message.
        /// </summary>
        void OnCancelClick()
        {
            ShowViewModel<ForceSyncViewModel>(new { DissmissDialoug = "DissmissDialoug" });
            if (DialogType == SettingsViewModel.DialogueType.EditQuantityDialogue)
            {
                Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, false, false, 2, false));
            }
            else if(DialogType == SettingsViewModel.DialogueType.LocationPermissionDialogue)
            {
				Mvx.Resolve<IMvxMessenger>().Publish(new ForceSyncMessage(this, false, false, 0, false));
            }
        }
        #endregion
    }
}
