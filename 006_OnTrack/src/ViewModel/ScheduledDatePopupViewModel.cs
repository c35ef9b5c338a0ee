/*
 * Backs a save/cancel dialog for scheduling a new service. Init fills the title, the message and
 * the two upper-cased button labels from localized resources. The save command requests dismissal
 * with the "DissmissDialoug" navigation hint and then publishes a ScheduledDateConfirmationMessage
 * carrying true, so the opening screen can act on it. The cancel command runs an empty handler and
 * publishes nothing.
 */
using System;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using OnTrack.Code.Utility.Messages;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
    public class ScheduledDatePopupViewModel : BaseViewModel
    {


        public ScheduledDatePopupViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
            

        }

        public void Init(string ShowDialoug)
        {
            TitleText = AppResources.schedule_new_service_title;
            MessageText = AppResources.scheduled_date_message;
            OKButtonText = AppResources.save.ToUpper();
            CancelButtonText = AppResources.cancel.ToUpper();
        }

        private string _titleText;
        public string TitleText
        {
            get { return _titleText; }
            set
            {
                // SetProperty stores the value and notifies the bound dialog; the message and
                // button text properties follow the same pattern.
                SetProperty(ref _titleText, value);
            }
        }

        private string _messageText;
        public string MessageText
        {
            get { return _messageText; }
            set
            {
                SetProperty(ref _messageText, value);

            }
        }

        private string _okButtonText;
        public string OKButtonText
        {
            get { return _okButtonText; }
            set
            {
                SetProperty(ref _okButtonText, value);
            }
        }

        private string _cancelButtonText;
        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set
            {
                SetProperty(ref _cancelButtonText, value);
            }
        }
        public IMvxCommand ProceedConfirmationCommand
        {
            get
            {
                // Each read of the property builds a new command that wraps OnYesClick.
                return new MvxCommand(() => OnYesClick());
            }
        }

        private void OnYesClick()
        {
            // Dismissal is requested before the confirmation message is published, so subscribers
            // run after the dialog has been asked to close.
            ShowViewModel<ScheduledDatePopupViewModel>(new { nav = "DissmissDialoug" });
            Mvx.Resolve<IMvxMessenger>().Publish(new ScheduledDateConfirmationMessage(this, true));
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                // The wrapped handler is empty, so this command changes nothing and sends no
                // message.
                return new MvxCommand(() => OnCancelClick());
            }
        }
        private void OnCancelClick()
        {
  
        }

    }
}
