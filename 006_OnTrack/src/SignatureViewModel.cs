/*
 * Collects a receiver's signature and a signee to confirm a delivery. Init builds an optional
 * delivery details section from a JSON dictionary, then a signature section holding a mandatory
 * signee field and the signature pad cell. While ObserveSignature is true, a loop raises
 * ValidateSignature about once a second. Changes to IsSignatureBlank re-run CheckMandatory, which
 * gates the floating button. Submit and discard both stop the loop, publish a
 * SignatureCompletedMessage (with nulls on discard) and navigate with a pop parameter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.Utility;

namespace OnTrack
{
	public class SignatureViewModel : BaseFormViewModel, ICheckMandatory
	{
		/// <summary>
		/// Both are created by Init; SigneeTableViewItem.Text is later replaced when a signee is
		/// chosen.
		/// </summary>
		TableViewItem SignatureTableViewItem,SigneeTableViewItem;
		/// <summary>
		/// Published as it stands in the completion message when the floating button is pressed.
		/// </summary>
		public string SignatureStringBase64{ get; set;}
		public string SignaturePointsJson{ get; set;}
		DBResponsibleEmp Signee{ get; set;}
		/// <summary>
		/// Held only between opening the selection screen and receiving the first selection
		/// message.
		/// </summary>
		private MvxSubscriptionToken _tokenResponsiblePersonSelected;
		/// <summary>
		/// Passed through unchanged to the employee selection screen.
		/// </summary>
		string AdditionalListOfEmployees{ get; set;}

		bool _observeSignature;
		/// <summary>
		/// The loop starts only when the value changes to true, so setting true while already true
		/// does not start a second loop. The loop checks the backing field after each delay, so it
		/// stops within about a second of becoming false.
		/// </summary>
		bool ObserveSignature
		{
			get{ return _observeSignature; }
			set
			{
				if(SetProperty(ref _observeSignature,value,nameof(ObserveSignature))){
					if(value){
						OTUtilities.RunAsync(StartObservingSignature());
					}
				}
			}
		}

		bool _isSignatureBlank = true;
		/// <summary>
		/// Starts true, so the floating button stays disabled until a signature is reported.
		/// </summary>
		public bool IsSignatureBlank
		{
			get{ return _isSignatureBlank; }
			set
			{
				if(SetProperty(ref _isSignatureBlank,value,nameof(IsSignatureBlank))){
					CheckMandatory();
				}
			}
		}

		/// <summary>
		/// The do-while raises ValidateSignature at least once, even if observation was already
		/// turned off.
		/// </summary>
		async Task StartObservingSignature(){
			do{
				RaisePropertyChanged("ValidateSignature");
				await Task.Delay(1000);
			}while(_observeSignature);
		}

		/// <summary>
		/// Setting ObserveSignature here starts the validation loop at construction, before Init
		/// runs.
		/// </summary>
		public SignatureViewModel(IMvxMessenger iMvxMessenger,Acr.UserDialogs.IUserDialogs _userDialogs,Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base(iMvxMessenger,_userDialogs,_networkService)
		{
			NavigationTitle = AppResources.confirm_delivery; 
			IsFloatingButtonVisible = true;
			ObserveSignature = true;
		}

		/// <summary>
		/// Each transferSummary key becomes a row title and its value the row text. For example,
		/// {"Asset":"Drill"} gives one row titled Asset with text Drill. Blank signee JSON leaves
		/// Signee null, and the signee row text empty.
		/// </summary>
		public void Init(string transferSummary = "",string signee = "",string additionalListOfEmployees = "",string signaturePoints = ""){
			AdditionalListOfEmployees = additionalListOfEmployees;
			SignaturePointsJson = signaturePoints;
			if(!string.IsNullOrWhiteSpace(signee))
				Signee = JsonConvert.DeserializeObject<DBResponsibleEmp>(signee);
			
			Dictionary<string, string> objDic = null;
			if (!string.IsNullOrWhiteSpace (transferSummary)) {
				objDic = JsonConvert.DeserializeObject<Dictionary<string, string>>(transferSummary);
			}
			if(objDic != null){
				TableHeaderItem transferSummarySectionHeader = new TableHeaderItem{Title = AppResources.delivery_details};
				foreach (var key in objDic.Keys) {
					string value = string.Empty; 
					objDic.TryGetValue (key, out value);
					transferSummarySectionHeader.Add (new TableViewItem () { 
						Title = key,
						Text = value,
						TableCellType = TableCellTypes.LabelLabelTableViewCell.ToString()});
				}
				FormItemSource.Add(transferSummarySectionHeader);
			}

			TableHeaderItem signatureSectionHeader = new TableHeaderItem{Title = AppResources.receiver_signature};
			SigneeTableViewItem = new TableViewItem () { 
				Title = AppResources.signee,
				Text = Signee == null ? string.Empty: Signee.FullName,
				TableCellType = TableCellTypes.SearchTFTableViewCell.ToString(),
				IsMandatory = true,
				RespectiveCommand = SigneeSelectionCommand,
				PlaceHolderText = AppResources.select_signee,
				CheckMandatoryDelegate = this,
				CellIndex = 40
			};
			signatureSectionHeader.Add (SigneeTableViewItem);

			SignatureTableViewItem = new TableViewItem () { 
				Title = AppResources.signature,
				Text = SignaturePointsJson,
				TableCellType = TableCellTypes.SignatureTableViewCell.ToString(),
				CellIndex = 0,IsEnabled = true
			};
			signatureSectionHeader.Add (SignatureTableViewItem);
			FormItemSource.Add(signatureSectionHeader);

			// Run once at the end so the button reflects the signee row and blank signature just
			// built.
			CheckMandatory ();
		}

		public IMvxCommand ClearSignatureCommand
		{
			get{ return new MvxCommand(ClearSignature); }
		}

		/// <summary>
		/// ValidateSignature polling stops first, then SubmitSignature is raised.
		/// SignatureStringBase64 is read when the message is published, after that notification.
		/// </summary>
		public override void OnFloatingButtonClick()
		{
			ObserveSignature = false;
			RaisePropertyChanged ("SubmitSignature");
			Mvx.Resolve<IMvxMessenger> ().Publish (new SignatureCompletedMessage (this,SignatureStringBase64,Signee,SignaturePointsJson));
			ShowViewModel<SignatureViewModel>(new {pop = "pop"});
		}

		void ClearSignature(){
			RaisePropertyChanged ("ClearSignature");
		}

		#region signatuer selection
		/// <summary>
		/// Cached, so every read of SigneeSelectionCommand returns the same command.
		/// </summary>
		private MvxCommand<TableViewItem> m_signeeSelectionCommand;
		public IMvxCommand SigneeSelectionCommand
		{
			get
			{
				return m_signeeSelectionCommand ?? (m_signeeSelectionCommand = new MvxCommand<TableViewItem>(OnSigneeSelection));
			}
		}

		/// <summary>
		/// Subscribes before navigating so the reply from the selection screen is received. If
		/// CanConfirmDelivery is true, the choice narrows to confirm-delivery signees; otherwise
		/// any employee is allowed.
		/// </summary>
		private void OnSigneeSelection(TableViewItem item){
			_tokenResponsiblePersonSelected = Mvx.Resolve<IMvxMessenger> ().Subscribe<ResponsiblePersonSelectedMessage> (OnSigneeSelectedMessage);
			OTConstants.EmployeeSelectionType employeeSelectionType = OTConstants.EmployeeSelectionType.EST_Any;
			if (CanConfirmDelivery ()) {
				employeeSelectionType = OTConstants.EmployeeSelectionType.EST_ConfirmDeliverySignee;		
			}
			ShowViewModel<ResponsiblePersonSelectionViewModel> (new { EmployeeSelectionType = employeeSelectionType, AdditionalEmployeeIdsString = AdditionalListOfEmployees });
		}

		/// <summary>
		/// Unsubscribes on the first message, so later selections made elsewhere do not reach this
		/// view model.
		/// </summary>
		private void OnSigneeSelectedMessage(ResponsiblePersonSelectedMessage msg){
			if (_tokenResponsiblePersonSelected != null) {
				Mvx.Resolve<IMvxMessenger> ().Unsubscribe<ResponsiblePersonSelectedMessage> (_tokenResponsiblePersonSelected);
				_tokenResponsiblePersonSelected = null;
			}
			Signee = msg.selectedEmp;
			SigneeTableViewItem.Text = msg.selectedEmp.FullName;
		}
		#endregion

		/// <summary>
		/// Walks every row in every section; any mandatory row with empty text disables the button.
		/// For example, a chosen signee with IsSignatureBlank still true leaves the button
		/// disabled.
		/// </summary>
		public void CheckMandatory(){
			bool nOFound = false;
			foreach (TableHeaderItem thItem in FormItemSource) {
				foreach (TableViewItem tvItem in thItem) {
					if (tvItem.IsMandatory && string.IsNullOrEmpty (tvItem.Text)) {
						nOFound = true;
					}
				}
			}
			if (!nOFound && !IsSignatureBlank) {
				IsFloatingButtonEnable = true;
			} else {
				IsFloatingButtonEnable = false;
			}
		}

		public IMvxCommand DiscardCommand{
			get{
				return new MvxCommand(ExecuteDiscardCommand);
			}
		}
		/// <summary>
		/// Publishes the same message type with signature, signee and points all null, then pops
		/// like a submit.
		/// </summary>
		public void ExecuteDiscardCommand(){
			ObserveSignature = false;
			Mvx.Resolve<IMvxMessenger> ().Publish (new SignatureCompletedMessage (this, null, null, null));
			ShowViewModel<SignatureViewModel>(new {pop = "pop"});
		}

		/// <summary>
		/// Stops the polling loop so it does not keep raising notifications after disposal.
		/// </summary>
		public override void OnDisposed ()
		{
			ObserveSignature = false;
			base.OnDisposed ();
		}
	}
}
