/*
 * Builds a one-field form for naming a new storage location and keeps the floating save button
 * enabled only while every mandatory field has non-blank text. When the button is tapped, it
 * validates the trimmed name, publishes it through the messenger and pops back. Init must run
 * before any command fires, because it creates the field and the form that CheckMandatory walks.
 * The text-field commands route through UpdateItemView or the end-edit handler. Both toggle the
 * field's clear and edit buttons and re-run CheckMandatory.
 */
using System;
using MvvmCross.Core.ViewModels;
using OnTrack.ViewModel.DataModels;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using System.Collections.ObjectModel;
using MvvmCross.Platform;
using OnTrack.DataLayer;

namespace OnTrack
{
	/// <summary>
	/// Carries the newly created location from this form to messenger subscribers, with the
	/// publishing view model as sender.
	/// </summary>
	public class NewStorageLocationMessage : MvxMessage
	{
		public DBStorageLocations newlyAddedLocation;

		public NewStorageLocationMessage(object sender, DBStorageLocations location) : base(sender)
		{
			newlyAddedLocation = location;
		}
	}

	public class AddStorageLocationViewModel : BaseFormViewModel, ICheckMandatory
	{
		TableViewItem _storageLocationItem;

		public AddStorageLocationViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessenger, _userDialogs, _networkService)
		{
			NavigationTitle = AppResources.add_storage_location;
			IsFloatingButtonVisible = true;
		}

		/// <summary>
		/// searchText pre-fills the name, so the final CheckMandatory enables the button at once
		/// when that text is non-blank.
		/// </summary>
		public void Init(string searchText)
		{
			ObservableCollection<TableHeaderItem> newFormSource = new ObservableCollection<TableHeaderItem>();
				
			TableHeaderItem storageLocationDetailsHeaderItem = new TableHeaderItem { Title = AppResources.storage_location_details };
			_storageLocationItem = new TableViewItem
			{
				Title = AppResources.storage_location_name,
				TableCellType = "LabelTFTableViewCell",
				IsMandatory = true,
				PlaceHolderText = AppResources.enter_a_storage_location_name,
				Text = searchText,
				CellIndex = 0,
				HideClearButton = true,
				HideEditButton = false,
				ClearButtonCommand = ClearButtonCommand,
				CurrentTextFieldCommand = CurrentTextFieldCommand,
				CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
				CheckMandatoryDelegate = this
			};
			storageLocationDetailsHeaderItem.Add(_storageLocationItem);

			newFormSource.Add(storageLocationDetailsHeaderItem);
			FormItemSource = newFormSource;

			CheckMandatory();
		}

		/// <summary>
		/// Blank or whitespace-only text shows the edit button, and any other text shows the clear
		/// button instead; for example, "A1" hides edit and shows clear.
		/// </summary>
		void UpdateItemView(TableViewItem item)
		{
			if (string.IsNullOrWhiteSpace(item.Text))
			{
				item.HideClearButton = true;
				item.HideEditButton = false;
			}
			else
			{
				item.HideClearButton = false;
				item.HideEditButton = true;
			}
			CheckMandatory();
		}

		public void CheckMandatory()
		{
			bool invalid = false;
			foreach (var header in FormItemSource)
			{
				foreach (var item in header)
				{
					if (item.IsMandatory && string.IsNullOrWhiteSpace(item.Text))
						invalid = true;
				}
			}
			IsFloatingButtonEnable = !invalid;
		}

		public IMvxCommand ClearButtonCommand
		{
			get
			{
				return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
			}
		}

		void ExecuteClearButtonCommand(TableViewItem item)
		{
			item.Text = null;
			UpdateItemView(item);
		}

		public IMvxCommand CurrentTextFieldCommand
		{
			get
			{
				return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand);
			}
		}

		public void ExecuteCurrentTextFieldCommand(TableViewItem item)
		{
			UpdateItemView(item);
		}

		public IMvxCommand CurrentTextFieldEndCommand
		{
			get
			{
				return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
			}
		}

		/// <summary>
		/// Ending an edit always returns to the edit-button state whatever the text, unlike
		/// UpdateItemView.
		/// </summary>
		public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
		{
			item.HideClearButton = true;
			item.HideEditButton = false;
			CheckMandatory();
		}

		/// <summary>
		/// Empty text does nothing, while whitespace-only text passes this check and reaches
		/// IsValidCode as an empty string after Trim. An invalid code only sets a toast and stays
		/// on the form.
		/// </summary>
		public override void OnFloatingButtonClick()
		{
			if (!string.IsNullOrEmpty(_storageLocationItem.Text))
			{
				// Validation and the published location both use the trimmed text.
				if (OTUtilities.IsValidCode(OTCodeType.STORAGE_LOCATION, _storageLocationItem.Text.Trim()))
				{
					//send message by publish
					Mvx.Resolve<IMvxMessenger>().Publish(new NewStorageLocationMessage(this, new DBStorageLocations(_storageLocationItem.Text.Trim())));
					ShowViewModel<AddStorageLocationViewModel>(new { force = "pop" });
				}
				else
				{
					ToastMessage = AppResources.enter_valid_storage_location;
				} 
			}
		}
	}
}
