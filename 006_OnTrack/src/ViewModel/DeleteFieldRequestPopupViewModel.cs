using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Code.Utility.Messages;
using System;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// Date picker dialog for bulk deleting history. Confirming publishes
    /// DeleteFieldRequestConfirmationMessage, with SelectedDate in display format, to
    /// FieldRequestViewModel.
    /// </summary>
    public class DeleteFieldRequestPopupViewModel : BaseViewModel
    {
        #region Private Variables
        private string _titleText;
        private string _messageText;
        private string _okButtonText;
        private bool _isEnableOkButton;
        private bool _isDateMandatory;
        private string _cancelButtonText;
        private string _selectedDate;
        private bool _hideEditButton;
        /// <summary>
        /// The clear button starts hidden and the edit button visible, because no date is selected
        /// yet.
        /// </summary>
        private bool _hideClearButton = true;
        #endregion

        #region Constructor
        public DeleteFieldRequestPopupViewModel(IUserDialogs _userDialogs,INetworkService _networkService)
            : base(_userDialogs, _networkService)
        {
        }

        public void Init()
        {
            TitleText = AppResources.delete_request_history_title;
            MessageText = AppResources.delete_request_history_message;
            PlaceHolderText = AppResources.select_date;
            OKButtonText = AppResources.confirm;
            CancelButtonText = AppResources.cancel;
            IsDateMandatory = true;
            // OK stays disabled until a non-empty date is set through SelectedDate.
            IsEnabledOkButton = false;
        }
        #endregion

        #region Bindable Property
        /// <summary> 
        /// Set - Get  TitleText
        /// </summary> 
        public string TitleText
        {
            get
            {
                return _titleText;
            }
            set
            {
                SetProperty(ref _titleText, value, () => TitleText);
            }
        }
        /// <summary> 
        /// Set - Get  MessageText
        /// </summary> 
        public string MessageText
        {
            get
            {
                return _messageText;
            }
            set
            {
                SetProperty(ref _messageText, value, () => MessageText);
            }
        }
        /// <summary> 
        /// Set - Get  OKButtonText
        /// </summary> 
        public string OKButtonText
        {
            get
            {
                return _okButtonText;
            }
            set
            {
                SetProperty(ref _okButtonText, value, () => OKButtonText);
            }
        }

        public bool IsEnabledOkButton
        {
            get { return _isEnableOkButton; }
            set { SetProperty(ref _isEnableOkButton, value, () => IsEnabledOkButton); }
        }

        public bool IsDateMandatory
        {
            get { return _isDateMandatory; }
            set { SetProperty(ref _isDateMandatory, value, () => IsDateMandatory); }
        }

        /// <summary> 
        /// Set - Get  CancelButtonText
        /// </summary> 
        public string CancelButtonText
        {
            get
            {
                return _cancelButtonText;
            }
            set
            {
                SetProperty(ref _cancelButtonText, value, () => CancelButtonText);
            }
        }

        public string SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                // Choosing a date enables OK and swaps the edit button for the clear button. An
                // empty value changes none of these flags. The clear command resets the buttons
                // and disables OK itself.
                if (!string.IsNullOrEmpty(value))
                {
                    IsEnabledOkButton = true;
                    HideClearButton = false;
                    HideEditButton = true;
                }
                SetProperty(ref _selectedDate, value, () => SelectedDate);
            }
        }


        public bool HideClearButton
        {
            get { return _hideClearButton; }
            set { SetProperty(ref _hideClearButton, value, () => HideClearButton); }
        }

        public bool HideEditButton
        {
            get { return _hideEditButton; }
            set { SetProperty(ref _hideEditButton, value, () => HideEditButton); }
        }

        #endregion

        #region Command

        /// <summary>
        /// Gets the ClearButton.
        /// </summary>
        /// <value>The ClearButton.</value>
        public MvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand(OnClearButtonClick);
            }
        }

        /// <summary>
        /// Function to get Clear Button Command
        /// </summary>
        private void OnClearButtonClick()
        {
            // Clearing empties the date and disables OK again until a new date is chosen.
            SelectedDate = String.Empty;
            IsEnabledOkButton = false;
            HideClearButton = true;
            HideEditButton = false;
        }

        /// <summary>
        /// Gets the ProceedConfirmation.
        /// </summary>
        /// <value>The ProceedConfirmation.</value>
        public MvxCommand ProceedConfirmationCommand
        {
            get
            {
                return new MvxCommand(OnOKClick);
            }
        }

        /// <summary>
        /// Function to get On OK Button Command
        /// </summary>
        private void OnOKClick()
        {
            // The dialog is dismissed before publishing, so the listener can navigate or show
            // alerts without the popup still open.
            DismissDialog();
            Mvx.Resolve<IMvxMessenger>().Publish(new DeleteFieldRequestConfirmationMessage(this, SelectedDate));
        }

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        /// <value>The CancelCommand.</value>
        public MvxCommand CancelCommand
        {
            get
            {
                return new MvxCommand(OnCancelClick);
            }
        }

        /// <summary>
        /// Function to get On Cancel Button Command
        /// </summary>
        private void OnCancelClick()
        {
            // Cancel publishes nothing, so the listening screen's subscription is not released.
            DismissDialog();
        }

        /// <summary>
        /// Function to Dismiss View Model
        /// </summary>
        private void DismissDialog()
        {
            // Dismissal goes through navigation with viewType "DissmissDialoug", the same value
            // the presenter uses to close popups elsewhere.
            ShowViewModel<DeleteFieldRequestPopupViewModel>(new { viewType = "DissmissDialoug" });
        }

        #endregion
    }
}
