/*
 * Backs a pop-up with a header, one text field and OK/Cancel buttons, preset for entering a
 * storage location name. The clear button is hidden whenever the field is empty. The add command
 * checks the trimmed text as a storage location code. It then publishes a new DBStorageLocations
 * in a StorageLocationSelectedMessage and requests a "pop" navigation to
 * StorageLocationSelectionViewModel.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
	public class PopUpBaseViewModel : BaseViewModel
	{
		string _headerImageName;
		public string HeaderImageName
		{
			get { return _headerImageName; }
			set { SetProperty(ref _headerImageName, value); }
		}

		string _headerTitle;
		public string HeaderTitle
		{
			get { return _headerTitle; }
			set { SetProperty(ref _headerTitle, value); }
		}

		string _textFieldTitle;
		public string TextFieldTitle
		{
			get { return _textFieldTitle; }
			set { SetProperty(ref _textFieldTitle, value); }
		}

		/// <summary>
		/// Starts true because the text field starts empty.
		/// </summary>
		private bool _hideClearButton = true;
		public bool HideClearButton
		{
			get { return _hideClearButton; }
			set { SetProperty(ref _hideClearButton, value); }
		}

		string _textFieldText;
		public string TextFieldText
		{
			get { return _textFieldText; }
			set
			{
				SetProperty(ref _textFieldText, value);
			// Checks the value just stored: null or "" hides the clear button, and any other text,
			// even spaces, shows it.
			if (!string.IsNullOrEmpty(TextFieldText))
				    HideClearButton = false;
			    else
				    HideClearButton = true;
			}
		}

		string _textFieldPlaceHolder;
		public string TextFieldPlaceHolder
		{
			get { return _textFieldPlaceHolder; }
			set { SetProperty(ref _textFieldPlaceHolder, value); }
		}

		string _okButtonText;
		public string OkButtonText
		{
			get { return _okButtonText; }
			set { SetProperty(ref _okButtonText, value); }
		}

		string _cancelButtonText;
		public string CancelButtonText
		{
			get { return _cancelButtonText; }
			set { SetProperty(ref _cancelButtonText, value); }
		}

		public PopUpBaseViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
		{
			// Storage location defaults; both button captions are upper-cased.
			HeaderImageName = "new_location_black";
			HeaderTitle = AppResources.storage_location_details;
			TextFieldTitle = AppResources.storage_location_name;
			CancelButtonText = AppResources.cancel.ToUpper();
			OkButtonText = AppResources.ok.ToUpper();
		}


		/// <summary>
		/// Each read returns a new MvxCommand; clearing goes through the TextFieldText setter, so
		/// the clear button hides again.
		/// </summary>
		public IMvxCommand ClearButtonCommand
		{
			get
			{
				return new MvxCommand(ExecuteClearButtonCommand);
			}
		}

		private void ExecuteClearButtonCommand()
		{
			TextFieldText = string.Empty;
		}

		MvxCommand addCommand;
		public IMvxCommand AddCommand
		{
			get { return addCommand ?? (addCommand = new MvxCommand(OnAddCommand)); }
		}

		public void OnAddCommand ()
		{			
			// Whitespace-only text passes this check and is validated as an empty string once
			// trimmed.
			if (!string.IsNullOrEmpty(TextFieldText))
			{
				// Validation and the published location both use the trimmed text.
				if (!OTUtilities.IsValidCode(OTCodeType.STORAGE_LOCATION, TextFieldText.Trim()))
				{
					ToastMessage = AppResources.enter_valid_storage_location;
					return;
				}

				// The messenger is resolved from the container here rather than injected.
				Mvx.Resolve<IMvxMessenger>().Publish(new StorageLocationSelectedMessage(this, new DBStorageLocations(TextFieldText.Trim())));
			    ShowViewModel<StorageLocationSelectionViewModel>(new { nav = "pop" });
			}
			else
				ToastMessage = AppResources.storage_location_empty;
		}


	}

}
