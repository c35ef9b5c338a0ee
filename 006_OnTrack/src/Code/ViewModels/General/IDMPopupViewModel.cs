/*
 * Drives a popup that asks the logged-in user to confirm a contact email. Init fills the texts and
 * the email fields from the logged-in user. Snooze records the current time in preferences and
 * dismisses the popup. Submit validates the address and posts a SubmitContactEmailRequest. When
 * the reply's stat is SUCCESS, the user is marked in the database to skip this popup, and a
 * success dialog is opened with a one-time ForceSyncMessage subscription that is dropped when that
 * message arrives. Failures show a toast only for known error codes or for no network.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.Code.Model.ServiceLayer;
using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using System;
using System.Threading.Tasks;

namespace OnTrack.Code.ViewModels.General
{
    public class IDMPopupViewModel : BaseViewModel
    {
        /// <summary>
        /// Null whenever no ForceSyncMessage subscription is active. The subscribe and unsubscribe
        /// helpers keep it that way.
        /// </summary>
        private MvxSubscriptionToken _successIDMMessageToken;
        string _titleText;
        string _userName;
        string _messageText;
        string _notificationEmailText;
        string _notificationEmail;
        string _contactEmailText;
        string _contactEmailReason;
        string _contactEmail;
        string _snoozeButtonText;
        string _submitButtonText;

        private IAPIManagerService mApiManagerService;
        private IUserPreferences userPreferences;
        IMvxMessenger iMvxMessenger;
        IDBManagerService dbService;
        /// <summary>
        /// Captured in Init. SubmitContactEmailAPI reads its EmployeeID, so Init must run before
        /// submit.
        /// </summary>
        private OnTrack.DataLayer.DBUsers userDetails;

        public string TitleText
        {
            get
            {
                return _titleText;
            }
            set
            {
                SetProperty(ref _titleText, value, propertyName: "TitleText");
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                SetProperty(ref _userName, value, propertyName: "UserName");
            }
        }

        public string MessageText
        {
            get
            {
                return _messageText;
            }
            set
            {
                SetProperty(ref _messageText, value, propertyName: "MessageText");
            }
        }

        public string NotificationEmailText
        {
            get
            {
                return _notificationEmailText;
            }
            set
            {
                SetProperty(ref _notificationEmailText, value, propertyName: "NotificationEmailText");
            }
        }

        public string NotificationEmail
        {
            get
            {
                return _notificationEmail;
            }
            set
            {
                SetProperty(ref _notificationEmail, value, propertyName: "NotificationEmail");
            }
        }

        public string ContactEmailText
        {
            get
            {
                return _contactEmailText;
            }
            set
            {
                SetProperty(ref _contactEmailText, value, propertyName: "ContactEmailText");
            }
        }

        public string ContactEmailReason
        {
            get
            {
                return _contactEmailReason;
            }
            set
            {
                SetProperty(ref _contactEmailReason, value, propertyName: "ContactEmailReason");
            }
        }

        public string ContactEmail
        {
            get
            {
                return _contactEmail;
            }
            set
            {
                SetProperty(ref _contactEmail, value, propertyName: "ContactEmail");
                // Keeps the clear button hidden while the field is empty and shows it once the
                // field has text.
                HideClearButton = string.IsNullOrEmpty(ContactEmail);
            }
        }

        public string SnoozeButtonText
        {
            get
            {
                return _snoozeButtonText;
            }
            set
            {
                SetProperty(ref _snoozeButtonText, value, propertyName: "SnoozeButtonText");
            }
        }

        public string SubmitButtonText
        {
            get
            {
                return _submitButtonText;
            }
            set
            {
                SetProperty(ref _submitButtonText, value, propertyName: "SubmitButtonText");
            }
        }

        /// <summary>
        /// Starts hidden, which matches an empty field before Init runs.
        /// </summary>
        bool _hideClearButton = true;
        public bool HideClearButton
        {
            get
            {
                return _hideClearButton;
            }
            set
            {
                SetProperty(ref _hideClearButton, value);
            }
        }

        #region Commands
        public IMvxCommand ClearButtonCommand
        {
            get { return new MvxCommand(ExecuteClearButtonCommand); }
        }
        void ExecuteClearButtonCommand()
        {
           // Assigning through the property also hides the clear button via the setter.
           ContactEmail= string.Empty;
        }

        public IMvxCommand CurrentTextFieldCommand
        {
            get { return new MvxCommand(ExecuteCurrentTextFieldCommand); }
        }
        void ExecuteCurrentTextFieldCommand()
        {
            // When editing starts, the clear button is shown only if the field already has text.
            HideClearButton = string.IsNullOrEmpty(ContactEmail);
        }

        public IMvxCommand CurrentTextFieldEndCommand
        {
            get { return new MvxCommand(ExecuteCurrentTextFieldEndCommand); }
        }
        void ExecuteCurrentTextFieldEndCommand()
        {
            // When editing ends, the clear button is hidden whatever the field contains.
            HideClearButton = true;
        }

        #endregion

        public IDMPopupViewModel(IUserDialogs _userDialogs,
            INetworkService _networkService,
            IUserPreferences userPreferences,
            IAPIManagerService apiManagerService,
            IMvxMessenger _iMvxMessenger,
            IDBManagerService _dbManagerService) : base(_userDialogs, _networkService)
        {
            mApiManagerService = apiManagerService;
            this.userPreferences = userPreferences;
            this.iMvxMessenger = _iMvxMessenger;
            dbService = _dbManagerService;
        }

        /// <summary>
        /// With no logged-in user, the name and both emails stay empty, so the greeting becomes the
        /// resource word followed by " ,". With a user, it reads like "Dear First Last,", and a
        /// null name part is treated as empty by the concatenation.
        /// </summary>
        public void Init()
        {
            userDetails = OTUtilities.LoggedInUser;

            string userName = "";
            string notificationEmailText = "";
            string contactEmailText = "";

            if (userDetails!=null)
            {
                userName = userDetails?.FirstName + " " + userDetails?.LastName;
                notificationEmailText = userDetails?.NotificationEmailId;
                contactEmailText = userDetails?.ContactEmailId;
            }

            TitleText = AppResources.confirm_contact_email;
            UserName = AppResources.dear + " " + userName + ",";
            MessageText = AppResources.confirm_contact_email_popup_message;
            NotificationEmailText = AppResources.notification_email;
            NotificationEmail = notificationEmailText;
            ContactEmailText = AppResources.contact_email;
            ContactEmail = contactEmailText;
            ContactEmailReason = AppResources.contact_email_reason;
            // The button labels are shown in upper case.
            SnoozeButtonText = AppResources.snooze.ToUpper();
            SubmitButtonText = AppResources.submit.ToUpper();
        }

        void SubscribeToForceSyncMessage()
        {
            // Dropping any earlier token first means repeated successes never stack subscriptions.
            UnsubscribeToForceSyncMessage();
            _successIDMMessageToken = iMvxMessenger.Subscribe<ForceSyncMessage>(OnIDMokClick);
        }

        void UnsubscribeToForceSyncMessage()
        {
            if (_successIDMMessageToken != null)
            {
                iMvxMessenger.Unsubscribe<ForceSyncMessage>(_successIDMMessageToken);
                _successIDMMessageToken = null;
            }
        }

        void OnIDMokClick(ForceSyncMessage msg)
        {
            // The subscription is one-shot: the first ForceSyncMessage removes it and nothing else
            // happens.
            UnsubscribeToForceSyncMessage();
        }

        #region Commands

        public MvxCommand SnoozeButtonCommand
        {
            get { return new MvxCommand(OnSnoozeButtonClick); }
        }

        public MvxCommand SubmitButtonCommand
        {
            get { return new MvxCommand(OnSubmitButtonClick); }
        }
        #endregion

        #region Private methods
        void OnSnoozeButtonClick()
        {
            // Stores the current local time as ticks (100-nanosecond units) under this preference
            // key before the popup closes.
            userPreferences.SetLong("ContactEmailDialogSnoozeTime", DateTime.Now.Ticks);
            DismissDialog();
        }

        void OnSubmitButtonClick()
        {
            // Raises a change named HideKeyboard, which has no backing property here. A bound view
            // can react to the name alone.
            RaisePropertyChanged("HideKeyboard");

            // The empty check comes first, so an empty field shows the missing-email toast instead
            // of the invalid-email toast. Only a valid address starts the request, which is run
            // without awaiting.
            if (!String.IsNullOrEmpty(ContactEmail))
            {
                if (OTUtilities.IsEmailValid(ContactEmail))
                {
                    OTUtilities.RunAsync(SubmitContactEmailAPI());
                }
                else
                {
                    ToastMessage= AppResources.invalid_email_id;
                }
            }
            else
            {
              ToastMessage=AppResources.contact_email_is_missing;
            }
        }

        void DismissDialog()
        {
            // Closing is requested through navigation to this same view model type with a dismiss
            // parameter.
            ShowViewModel<IDMPopupViewModel>(new { DissmissDialoug = "DissmissDialoug" });
        }

        #endregion

        #region API Methods
        public async Task SubmitContactEmailAPI()
        {
            // When offline, only a toast is shown, and IsBusy is never set.
            if (OTUtilities.IsConnected)
            {
                IsBusy = true;
                try
                {
                    var submitContactEmailRequest = new Code.Model.ServiceLayer.SubmitContactEmailRequest(ContactEmail, userDetails.EmployeeID);

                    submitContactEmailRequest.SuccessRequest += (sender, e) =>
                    {
                        // The popup is dismissed and the busy flag cleared before the reply is
                        // parsed. The popup therefore closes even when the reply has an error
                        // property or a stat other than SUCCESS.
                        DismissDialog();
                        RaisePropertyChanged("DismissDialog");
                        IsBusy = false;
                        dynamic jsonDataObject = JsonConvert.DeserializeObject<dynamic>(e.Response);
                        var msg = (JObject)jsonDataObject;
                        // A top-level error property skips all success handling.
                        if (msg.Property("error") == null)
                        {
                            string stat = msg["response"]["stat"].ToString();
                            // Only the exact, case-sensitive string "SUCCESS" counts as success.
                            if (!string.IsNullOrWhiteSpace(stat) && stat.ToString().Equals("SUCCESS"))
                            {
                                var loggedInUser = CurrentLoggedInUser();
                                // The skip flag is stored in the database so it persists for this
                                // user.
                                loggedInUser.SkipPopUp = true;
                                dbService.Update(loggedInUser);

                                // The subscription is made before the success dialog opens, so a
                                // ForceSyncMessage published from that dialog is caught.
                                SubscribeToForceSyncMessage();
                                ShowViewModel<ForceSyncViewModel>(new { ShowDialoug = "ShowDialoug", DialogueType = SettingsViewModel.DialogueType.SuccessIDMDialogue, ContactEmail = ContactEmail });
                                RaisePropertyChanged("ShowHomeToolbarForAndroid");
                            }
                        }
                    };
                    submitContactEmailRequest.FailedRequest += (sender, e) =>
                    {
                       IsBusy = false;
                        // Only CIR2062 turns into a toast. Other error data leaves the screen
                        // silent apart from clearing the busy flag.
                        if (e != null)
                        {
                            ShowErrorMessage(e.ErrorData);
                        }
                    };
                    await mApiManagerService.ProcessRequest(submitContactEmailRequest);
                }
                catch (Exception)
                {
                    IsBusy = false;
                    ShowNetworkNotAvailable();
                }
            }
            else
            {
                ShowNetworkNotAvailable();
            }
        }
        public void ShowNetworkNotAvailable()
        {
           ToastMessage=AppResources.no_network_connection;
        }

        /// <summary>
        /// Maps known error codes to toasts. Any other code, including null, leaves msg null and
        /// shows nothing.
        /// </summary>
        public void ShowErrorMessage(string errCode)
        {
            string msg = null;
            if (errCode == "CIR2062")
            {
                msg = AppResources.CIR2062;
            }

            if (!string.IsNullOrWhiteSpace(msg))
            {
                ToastMessage = msg;
            }
        }

        #endregion
    }
}
