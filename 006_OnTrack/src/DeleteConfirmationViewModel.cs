/*
 * Drives a delete confirmation dialog. Init fills the title, message and upper-cased button labels
 * from localized resources. The delete command requests navigation to this view model with a
 * DissmissDialoug parameter. It then publishes a DeleteConfirmationMessage carrying true, so
 * subscribers elsewhere can act on the confirmed delete.
 */
using System.Net.Http;
using System.Linq.Expressions;
using System;

using OnTrack.ServiceAccessLayer;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;

namespace OnTrack
{
    public class DeleteConfirmationViewModel : BaseViewModel
	{
		 string titleText, messageText, deleteButtonText, cancelButtonText;
		public DeleteConfirmationViewModel(IUserDialogs _userDialogs, INetworkService _networkService)
              : base(_userDialogs,_networkService)
        {
        }

        public void Init(string ShowDialoug)
        {
			TitleText = AppResources.delete;
			MessageText = AppResources.delete_confirmation_message;
			DeleteButtonText = AppResources.ok.ToUpper();
			CancelButtonText = AppResources.cancel.ToUpper();
        }
        public string TitleText
        {
			get { return titleText; }
			set
			{
				SetProperty(ref titleText, value);
			}
		}

		public string MessageText
		{
			get { return messageText; }
			set
			{
				SetProperty(ref messageText, value);
			}
		}

		public string DeleteButtonText
		{
			get { return deleteButtonText; }
			set
			{
				SetProperty(ref deleteButtonText, value);
			}
		}

		public string CancelButtonText
		{
			get { return cancelButtonText; }
			set
			{
				SetProperty(ref cancelButtonText, value);
			}
		}

		public IMvxCommand DeleteConfirmationCommand
		{
			get
			{
				// A new command instance wrapping OnDeleteClick is built on every read of this
				// property.
				return new MvvmCross.Core.ViewModels.MvxCommand(OnDeleteClick);
			}
		}

		void OnDeleteClick()
		{
			// The dismiss navigation is requested before the message is published, so subscribers
			// hear of the confirmation after the dialog request has gone out.
			ShowViewModel<DeleteConfirmationViewModel>(new { DissmissDialoug = "DissmissDialoug" });
			Mvx.Resolve<IMvxMessenger>().Publish(new DeleteConfirmationMessage(this,true));
		}

		public IMvxCommand CancelCommand
		{
			get
			{
				return new MvvmCross.Core.ViewModels.MvxCommand(OnCancelClick);
			}
		}

		void OnCancelClick()
		{
		}
    }

	/// <summary>
	/// Tells subscribers whether the user confirmed the delete; the flag is false unless the sender
	/// passes true.
	/// </summary>
	public class DeleteConfirmationMessage : MvxMessage
	{
		public bool  IsDeleteConfirmation { get; set; }
		public DeleteConfirmationMessage(object sender, bool isDeleteConfirm = false) : base(sender)
		{
			IsDeleteConfirmation = isDeleteConfirm;
		}
	}
}
