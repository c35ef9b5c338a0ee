/*
 * Backs a yes/no dialog that confirms completing a service. Init fills the four bindable texts
 * from localized resources and upper-cases both button labels. The yes command requests dismissal
 * with the "DissmissDialoug" navigation hint and then publishes an
 * OpenServiceCompletionConfirmationMessage carrying true, which is how the opening screen learns
 * the answer. The cancel command runs an empty handler, so no message is sent for a no.
 */
using System;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
    public class OpenServicePopupViewModel : BaseViewModel
    {


        public OpenServicePopupViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
            

        }

        public void Init(string ShowDialoug)
        {
            TitleText = AppResources.complete_service;
            MessageText = AppResources.complete_service_popup_message;
            OKButtonText = AppResources.yes.ToUpper();
            CancelButtonText = AppResources.no.ToUpper();
        }

        private string _titleText;
        public string TitleText
        {
            get { return _titleText; }
            set
            {
                // SetProperty stores the value and raises a change notification so the bound
                // dialog label updates; the other three text properties work the same way.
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
                // Each read of the property builds a new MvxCommand that wraps OnYesClick.
                return new MvxCommand(() => OnYesClick());
            }
        }

        private void OnYesClick()
        {
            // Dismissal is requested before the message is published, so subscribers run after the
            // dialog has been asked to close.
            ShowViewModel<OpenServicePopupViewModel>(new { nav = "DissmissDialoug" });
            Mvx.Resolve<IMvxMessenger>().Publish(new OpenServiceCompletionConfirmationMessage(this, true));
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                // The wrapped handler has an empty body, so binding this command has no visible
                // effect.
                return new MvxCommand(() => OnCancelClick());
            }
        }
        private void OnCancelClick()
        {
  
        }

    }
}
