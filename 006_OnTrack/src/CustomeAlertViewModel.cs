/*
 * Backs a confirmation dialog that asks whether to reset a location's inventory. The answer is
 * published as a ClearListMessage: true when the user confirms and false on cancel. Whichever
 * subscriber receives it acts on the answer. Init fills the message and the uppercase button
 * labels.
 */
using System;
using MvvmCross.Core.ViewModels;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Plugin.DeviceInfo;
using OnTrack.ViewModel;
using OnTrack.Utility.Messages;

namespace OnTrack
{
	public class CustomeAlertViewModel : BaseViewModel
	{

        private string _messageText;
        public string MessageText
        {
            get 
            {
                return this._messageText; 
            }
            set 
            { 
                // SetProperty stores the value and raises property-changed, so bound dialog text
                // updates.
                this.SetProperty(ref this._messageText, value);
            }
        }

        private string _yesButtonText;

        public string YesButtonText
        {
            get
            {
                return this._yesButtonText;
            }
            set
            {
                this.SetProperty(ref this._yesButtonText, value);
            }
        }


        private string _cancelButtonText;
        public string CancelButtonText
        {
            get
            {
                return this._cancelButtonText;
            }
            set
            {
                this.SetProperty(ref this._cancelButtonText, value);
            }
        }


        /// <summary>
        /// Navigation markers for showing and dismissing this dialog.
        /// </summary>
        public const string ShowDialoug = "ShowDialoug";
        /// <summary>
        /// Public marker strings; their use as dialog navigation markers lies outside these
        /// members.
        /// </summary>
        public const string DissmissDialoug = "DissmissDialoug";

        public CustomeAlertViewModel (IUserDialogs _userDialogs, INetworkService _networkService) : base (_userDialogs, _networkService)
		{

		}

        /// <summary>
        /// locationName is appended directly to the reset text with no separator, so any spacing
        /// must come from the resource string.
        /// </summary>
        public void Init(string locationName)
        {
            MessageText = AppResources.reset_inventory + locationName;
            CancelButtonText = AppResources.cancel.ToUpper();
            YesButtonText = AppResources.yes.ToUpper();
        }

        /// <summary>
        /// A new command is built on every read.
        /// </summary>
        public IMvxCommand DeleteCommand
        {
            get
            {
                return new MvxCommand(OnDeleteClick);
            }
        }

        private void OnDeleteClick()
        {
            // clearListFlag true tells subscribers that the user confirmed the reset.
            Mvx.Resolve<IMvxMessenger>().Publish<ClearListMessage>(new ClearListMessage(sender: this, clearListFlag: true));
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                return new MvxCommand(OnCancelClick);
            }
        }

        private void OnCancelClick()
        {
            // clearListFlag false tells subscribers to leave the list as it is.
            Mvx.Resolve<IMvxMessenger>().Publish<ClearListMessage>(new ClearListMessage(sender: this, clearListFlag:false));
        }
    }
}
