/*
 * Builds a one-section form for creating an asset group and sends it to the server. The form has a
 * mandatory name field and an optional parent-group picker. Init must run first, because it
 * creates FormItemSource and the two item fields that the other methods use. The floating save
 * button is enabled only while every mandatory field has text and the network is connected.
 * Picking a parent subscribes to a one-shot selection message before the selection screen opens.
 * On success the new id is stored locally, a NewAssetGroupMessage is published and the screen
 * pops.
 */
using System;
using System.Collections.ObjectModel;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Core.ViewModels;
using Plugin.DeviceInfo;
using System.Threading.Tasks;
using Plugin.Settings.Abstractions;
using Plugin.Settings;

using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;

namespace OnTrack
{
	public class AddAssetGroupViewModel : BaseFormViewModel, ICheckMandatory,ITextFieldChanged
	{
		
		/// <summary>
		/// Set only between opening the parent selection screen and receiving its first
		/// AssetGroupSelectedMessage, then cleared.
		/// </summary>
		private MvxSubscriptionToken _tokenAssetGroupSelected;

		TableViewItem _assetgroupNameItem;
		TableViewItem _assetgroupParentItem;

		/// <summary>
		/// Stays null until a parent is chosen; null sends a null parentAssetTypeId, so the group
		/// is created without a parent.
		/// </summary>
		DBAssetGroups ParentAssetGroup;


        public AddAssetGroupViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base (iMvxMessenger, _userDialogs, _networkService)
		{
          
            NavigationTitle = AppResources.add_assetgroup_title;
            IsFloatingButtonVisible = true;
		}





		/// <summary>
		/// searchText prefills the name field. The form ends with CheckMandatory, so a blank search
		/// text leaves the save button disabled from the start.
		/// </summary>
		public void Init(String searchText)
		{
			ObservableCollection<TableHeaderItem> formItemSource = new ObservableCollection<TableHeaderItem> ();

			TableHeaderItem header = new TableHeaderItem (){ Title = AppResources.assetgroup_details };


			// CellIndex 0 matters to OnTextChanged, which reads it as section 0 / 10 = 0 and row 0
			// % 10 = 0, the first item of the first section.
			_assetgroupNameItem = new TableViewItem () {

				Title = AppResources.assetgroup_name,
				TableCellType = "LabelTFTableViewCell",
				IsMandatory = true,
				PlaceHolderText = AppResources.enter_assetgroup_name,
				CellIndex = 0,

				Text = searchText,

				HideClearButton = true,
				HideEditButton = false,

				ClearButtonCommand = ClearButtonCommand,
				CurrentTextFieldCommand = CurrentTextFieldCommand,
				CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,

				TextChangeDelegate = this,
				CheckMandatoryDelegate = this
			};
			header.Add (_assetgroupNameItem);



			// Not mandatory, so CheckMandatory skips it. Tapping it runs AssetGroupCommand rather
			// than editing text.
			_assetgroupParentItem = new TableViewItem () { 

				Title = AppResources.parent_assetgroup, 

				TableCellType = "SearchTFTableViewCell",
				RespectiveCommand = AssetGroupCommand,
				PlaceHolderText = AppResources.select_parent_assetgroup,

				CheckMandatoryDelegate = this
			};
			header.Add (_assetgroupParentItem);

			formItemSource.Add (header);
			FormItemSource = formItemSource;

			CheckMandatory ();



		}

		/// <summary>
		/// The button state depends on connectivity, so a network change always rechecks it as well
		/// as showing a toast when offline.
		/// </summary>
		public override void HandleNetworkStateChange ()
		{

			if (!IsNetworkConnected) {
				ToastMessage = AppResources.no_network_connection;
			}

			CheckMandatory ();
		}

		public void CheckMandatory()
		{
			bool hasEmpty = false;
			// A mandatory item whose text is null, empty or only whitespace marks the form
			// incomplete. Non-mandatory items are ignored.
			foreach (TableHeaderItem header in FormItemSource) {

				foreach (TableViewItem item in header) {

					
						if (item.IsMandatory && string.IsNullOrWhiteSpace(item.Text))
							hasEmpty = true;
					
				}
			}
			//Keep the button disabled if network is not available
			IsFloatingButtonEnable = !hasEmpty && IsNetworkConnected;
		}


		/// <summary>
		/// The network and name checks run before IsBusy is set, so a rejected tap never shows the
		/// busy state.
		/// </summary>
		public override async void OnFloatingButtonClick ()
		{
			if (!IsNetworkConnected) {
				ToastMessage = AppResources.no_network_connection;
				return;
			}
				
			//Validate Entered Asset Group Name
			if (_assetgroupNameItem.Text != null && !OTUtilities.IsValidCode(OTCodeType.ASSET_GROUP, _assetgroupNameItem.Text.Trim ())) {
				ToastMessage = AppResources.enter_valid_assetgroup_name;
				return;
			}

			IsBusy = true;
			await Task.Delay(100);

			string assetgroupName = _assetgroupNameItem.Text.Trim ();

			// The server receives the trimmed name and a fixed origin of MOBILEREADER.
			AssetGroupCreateRequest request = new AssetGroupCreateRequest (
					new CreateAssetGroupJsonRequest () {
						assetTypeName = assetgroupName,
						requestOrigin = "MOBILEREADER",
						parentAssetTypeId = ParentAssetGroup == null?(string)null:ParentAssetGroup.AssetTypeID
					});

			// The id is read from response.result.assetTypeId. An empty or whitespace id is
			// treated as a server error, and nothing is stored or published.
			request.SuccessRequest += (object sender, SuccessResponseEventArg e) => {

				dynamic result = JsonConvert.DeserializeObject<dynamic>(e.Response);
				string assetGroupId = result["response"]["result"]["assetTypeId"].ToString();
				if (string.IsNullOrWhiteSpace (assetGroupId)) {
					ToastMessage = AppResources.network_server_error;
					return;
				}

				IDBManagerService _dbService = Mvx.Resolve<IDBManagerService> ();

				// The local row keeps only the new id and the trimmed name; the parent is not
				// recorded here.
				DBAssetGroups _DBAssetGroup = new DBAssetGroups () {
					AssetTypeID = assetGroupId,
					AssetTypeName = assetgroupName,
				};




				_dbService.Insert (_DBAssetGroup);

				IsBusy = false;

				// Published after the insert, so subscribers receive a group that already exists
				// in the local database.
				Mvx.Resolve<IMvxMessenger> ().Publish<NewAssetGroupMessage> (new NewAssetGroupMessage (this, _DBAssetGroup));

				ShowViewModel<AddAssetGroupViewModel> (new { request = "pop" });


				return;


			};

			// Error data from the server is mapped to a localized message for the toast.
			request.FailedRequest += (object sender, ErrorResponseEventArg e) => {

				ToastMessage = OTUtilities.GetErrorCodeResourceStringByKey(e.ErrorData);
				return;
			};

			await Mvx.Resolve<IAPIManagerService>().ProcessRequest (request);

			// Runs after ProcessRequest completes whichever handler fired, so the busy state is
			// cleared on failure too.
			IsBusy = false;



		}


		#region TableViewItemCommands

		/// <summary>
		/// Each read of this property builds a new command instance.
		/// </summary>
		public IMvxCommand ClearButtonCommand { get { return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand); } }
		private void ExecuteClearButtonCommand(TableViewItem item)
		{
			// Clearing through UpdateItemView also disables the save button again when the field
			// is mandatory.
			item.Text = null;

			UpdateItemView (item);
		}

		public IMvxCommand CurrentTextFieldCommand { get { return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand); } }

		public void ExecuteCurrentTextFieldCommand(TableViewItem item)
		{
			UpdateItemView (item);
		}

		public IMvxCommand CurrentTextFieldEndCommand { get { return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand); } }

		public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
		{
			// Leaving the field always shows the edit button and hides the clear button, whatever
			// the text is.
			item.HideClearButton = true;
			item.HideEditButton = false;

			CheckMandatory ();
		}

		public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
		{
			// The position is decoded from cellIndex, for example 12 gives section 1, row 2. The
			// passed tableViewItem is not used.
			TableViewItem item = FormItemSource [cellIndex / 10] [cellIndex % 10];

			UpdateItemView (item);


		}

		/// <summary>
		/// Whitespace-only text counts as empty, so it shows the edit button and keeps a mandatory
		/// field incomplete.
		/// </summary>
		void UpdateItemView(TableViewItem item)
		{
			if (string.IsNullOrWhiteSpace (item.Text)) {
				item.HideClearButton = true;
				item.HideEditButton = false;
			} else {
				item.HideClearButton = false;
				item.HideEditButton = true;
			}
			CheckMandatory ();
		}




		#endregion

		#region Normal Asset Click
		MvxCommand<TableViewItem> m_AssetGroupCommand;
		/// <summary>
		/// Created once and cached, unlike the text-field commands.
		/// </summary>
		public IMvxCommand AssetGroupCommand { get { return m_AssetGroupCommand ?? (m_AssetGroupCommand = new MvxCommand<TableViewItem> (ExecuteAssetGroupCommand)); } }
		private void ExecuteAssetGroupCommand(TableViewItem item)
		{
			// The subscription is made before navigating, so the selection screen's message is not
			// missed.
			_tokenAssetGroupSelected = Mvx.Resolve<IMvxMessenger> ().Subscribe<AssetGroupSelectedMessage> (OnAssetGroupSelectedMessage);
			ShowViewModel<AssetGroupSelectionViewModel> (new { isParentAssetGroupSelection = true });
		}

		/// <summary>
		/// Unsubscribes on the first message, so each tap on the picker accepts exactly one
		/// selection.
		/// </summary>
		private void OnAssetGroupSelectedMessage(AssetGroupSelectedMessage msg)
		{
			if (_tokenAssetGroupSelected != null) {
				Mvx.Resolve<IMvxMessenger> ().Unsubscribe<AssetGroupSelectedMessage> (_tokenAssetGroupSelected);
				_tokenAssetGroupSelected = null;
			}


			ParentAssetGroup = msg.selectedAssetGroup;
			// Only the display text changes here. The button state is not rechecked, because the
			// parent field is optional.
			_assetgroupParentItem.Text = ParentAssetGroup.AssetTypeName;


		}


		#endregion

	}


	#region Messages

	/// <summary>
	/// A messenger message carrying captured picture bytes, plus a flag that can be set after
	/// construction.
	/// </summary>
	public class PictureCaptuedMessage : MvxMessage
	{
		public PictureCaptuedMessage(object sender, byte[] data) : base (sender) {
			Data = data; 
		}

		public byte[] Data;

		public bool IsParentAssetGroupSelection {get;set;}
	}

	#endregion
}
