/*
 * Drives the transfer-details form for one transfer cart. It collects the destination location,
 * responsible employee, return date, note, task code and an optional recipient signature, and it
 * saves the form back to the cart's DBTransferDetails record after each change. Init must run
 * first: it fixes the cart id, loads the stored details and then builds the form cells, which read
 * those values. Location, employee and signature choices come back from other screens through
 * messenger subscriptions taken just before each of those screens opens. The floating button
 * either opens the signature pad or submits the cart as pending and starts the transfer processor.
 * The processor then calls back here to pick the next screen.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using Acr.UserDialogs;
using OnTrack.ViewModel.Localize;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.DataAccessLayer;
using Newtonsoft.Json;
using static OnTrack.DataLayer.DBLocations;

namespace OnTrack.ViewModel
{

    /// <summary>
    /// Acts as the mandatory-check and text-changed delegate for its own form cells, and as the
    /// listener the transfer processor notifies when a pending transfer finishes.
    /// </summary>
    public class TransferDetailsViewModel : BaseFormViewModel, ICheckMandatory, ITextFieldChanged, ITransferPendingNotificationService
    {
        #region Properties

        /// <summary>
        /// The cell that opened the location or employee picker; the selection handler writes the
        /// chosen name into this cell's Text.
        /// </summary>
        private TableViewItem currentSelectedItem;
        /// <summary>
        /// Token for the employee-picker reply, kept so the handler can drop the subscription once
        /// a reply arrives.
        /// </summary>
        private MvxSubscriptionToken _tokenResponsiblePersonSelected;
        private IMvxMessenger mvxMessenger;
        ITransferProcessorService mTransferProcessor;
        IDBManagerService mDBManagerService;
        IUserPreferences mUserPreferences;
        /// <summary>
        /// Source location passed to Init as JSON; it is saved as FromLocationId and becomes the
        /// transfer destination when no destination location is chosen.
        /// </summary>
        private DBLocations _fromLocation;
        private DBLocations _destinationLocation;
        public DBLocations DestinationLocation
        {
            get
            {
                return _destinationLocation;
            }
            set
            {
                SetProperty(ref _destinationLocation, value);
            }
        }
        /// <summary>
        /// Signee, Base64Signature and SignaturePoints are filled together from a completed
        /// signature and cleared together when the recipient changes.
        /// </summary>
        public DBResponsibleEmp Signee { get; set; }
        public string Base64Signature { get; set; }
        public string SignaturePoints { get; set; }
        private DBResponsibleEmp _responsibleEmployee;
        public DBResponsibleEmp ResponsibleEmployee
        {
            get
            {
                return _responsibleEmployee;
            }
            set
            {
                SetProperty(ref _responsibleEmployee, value);
            }
        }
        /// <summary>
        /// While true, the floating button opens the signature pad instead of submitting the cart.
        /// </summary>
        public bool IsShowSigneePad { get; set; }
        /// <summary>
        /// Set once the user picks an employee by hand; a later destination whose manager replaces
        /// that employee shows a toast and resets this flag.
        /// </summary>
        private bool IsToEmployeeSelectedManually { get; set; }
        public string Note { get; set; }
        public string TaskCode { get; set; }
        public string ReturnDate { get; set; }

        private string transferCartId;
        /// <summary>
        /// With no id set, each read asks the database for the currently open cart, so the lookup
        /// repeats until Init supplies an explicit id.
        /// </summary>
        public string TransferCartId
        {
            get
            {
                if(string.IsNullOrEmpty(transferCartId))
                {
                    return DBTransferCart.GetOpenTransferCart().TransferCartId;
                }
                return transferCartId;
            }
            set { transferCartId = value; }
        }

        private bool isGenericError;
        public bool IsGenericError
        {
            get => isGenericError;
            set
            {
                isGenericError = value;
            }
        }
        private DBTransferErrors _transferErrors;
        public DBTransferErrors TransferErrors
        {
            get
            {
                return _transferErrors;
            }
            set
            {
                SetProperty(ref _transferErrors, value);
            }
        }
        /// <summary>
        /// Copy of the CollectTransferSignature preference taken in Init; the signature checkbox
        /// cell starts from its negation.
        /// </summary>
        private bool IsCollectSign;
        TableHeaderItem _validationIssuesHeader;
        /// <summary>
        /// Lazily built section that holds one label row per stored error code; Init adds it to the
        /// form only in error mode.
        /// </summary>
        TableHeaderItem ValidationIssuesHeader
        {
            get
            {
                _validationIssuesHeader ??= new TableHeaderItem() { Title = "Validation Issues" };
                return _validationIssuesHeader;
            }
        }
        TableHeaderItem _headerItem;
        public TableHeaderItem HeaderItem
        {
            get
            {
                _headerItem ??= new TableHeaderItem() { IsTitleRequired = false };
                return _headerItem;
            }
        }
        TableViewItem _toLocationTableItem;
        /// <summary>
        /// Built once on first read, so its Text reflects DestinationLocation at that moment; later
        /// selections write Text directly. CellIndex values 0 to 5 match the order in which Init
        /// adds the cells.
        /// </summary>
        public TableViewItem ToLocationTableItem
        {
            get
            {

                _toLocationTableItem ??= new TableViewItem()
                {
                    Title = AppResources.to_location,
                    TableCellType = "SearchTFTableViewCell",
                    RespectiveCommand = LocationSearchCommand,
                    IsMandatory = true,
                    PlaceHolderText = AppResources.select_destination_location,
                    Text = DestinationLocation == null ? "" : DestinationLocation.FormattedDisplayNameSingleLine,
                    LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_AssetTransferDestinationLocation,
                    CellIndex = 0,
                    CheckMandatoryDelegate = this
                };
                return _toLocationTableItem;
            }
        }
        TableViewItem _toEmployeeTableItem;
        public TableViewItem ToEmployeeTableItem
        {
            get
            {
                // Its Text comes from the loaded employee; destination and employee selections
                // later overwrite it directly.
                _toEmployeeTableItem ??= new TableViewItem()
                {
                    Title = AppResources.to_employee,
                    TableCellType = "SearchTFTableViewCell",
                    IsMandatory = true,
                    RespectiveCommand = ResponsiblePersonCommand,
                    PlaceHolderText = AppResources.select_responsible_person,
                    Text = ResponsibleEmployee == null ? "" : ResponsibleEmployee.FullName,
                    CellIndex = 1,
                    CheckMandatoryDelegate = this
                };
                return _toEmployeeTableItem;
            }
        }
        TableViewItem _returnDateTableItem;
        public TableViewItem ReturnDateTableItem
        {
            get
            {
                // When a stored date exists, the clear button shows and the edit button hides;
                // RestrictMinDateToCurrent keeps the picker from offering past dates.
                _returnDateTableItem ??= new TableViewItem()
                {
                    Title = AppResources.return_date,
                    TableCellType = "DateTimeTableViewCell",
                    IsMandatory = false,
                    PlaceHolderText = AppResources.select_return_date,
                    Text = string.IsNullOrWhiteSpace(ReturnDate) ? null : ReturnDate,
                    TextChangeDelegate = this,
                    CellIndex = 2,
                    CheckMandatoryDelegate = this,
                    HideClearButton = string.IsNullOrWhiteSpace(ReturnDate),
                    HideEditButton = !string.IsNullOrWhiteSpace(ReturnDate),
                    ClearButtonCommand = ClearButtonCommand,
                    CurrentTextFieldCommand = CurrentTextFieldCommand,
                    CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                    RestrictMinDateToCurrent = true
                };
                return _returnDateTableItem;
            }
        }
        TableViewItem _transferNoteTableItem;
        public TableViewItem TransferNoteTableItem
        {
            get
            {
                // Note cell; its clear and edit buttons follow whether a note was loaded, and text
                // edits flow back into Note through the delegate and end-edit command.
                _transferNoteTableItem ??= new TableViewItem()
                {
                    Title = AppResources.transfer_notes,
                    TableCellType = "LabelTVTableViewCell",
                    PlaceHolderText = AppResources.enter_notes,
                    Text = Note,
                    CellIndex = 3,
                    CurrentTextFieldCommand = CurrentTextFieldCommand,
                    CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                    ClearButtonCommand = ClearButtonCommand,
                    HideClearButton = string.IsNullOrWhiteSpace(Note),
                    CheckMandatoryDelegate = this,
                    TextChangeDelegate = this,
                    HideEditButton = !string.IsNullOrWhiteSpace(Note)
                };
                return _transferNoteTableItem;
            }
        }
        TableViewItem _taskCode;
        public TableViewItem TaskCodeTableItem
        {
            get
            {
                // Task-code cell limited to 20 characters; its text reaches TaskCode through
                // OnTextChanged and the end-edit command.
                _taskCode ??= new TableViewItem()
                {
                    Title = AppResources.task_code,
                    TableCellType = "LabelTFTableViewCell",
                    PlaceHolderText = AppResources.enter_task_code,
                    Text = TaskCode,
                    CellIndex = 4,
                    MaxTextLength = 20,
                    ClearButtonCommand = ClearButtonCommand,
                    CurrentTextFieldCommand = CurrentTextFieldCommand,
                    CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                    HideClearButton = string.IsNullOrWhiteSpace(TaskCode),
                    TextChangeDelegate = this,
                    HideEditButton = string.IsNullOrWhiteSpace(TaskCode)
                };
                return _taskCode;
            }
        }
        TableViewItem _collectSignatureTableItem;
        public TableViewItem CollectSignatureTableItem
        {
            get
            {
                // The checkbox starts from the negated preference, and its command writes the
                // negated pad flag back into the same preference.
                _collectSignatureTableItem ??= new TableViewItem()
                {
                    Title = AppResources.collect_signature,
                    TableCellType = "CheckboxLabelViewCell",
                    ShowSignaturePadCommand = ShowSignaturePadCommand,
                    IsShowSigneePad = !IsCollectSign,
                    CellIndex = 5
                };
                return _collectSignatureTableItem;
            }
        }
        /// <summary>
        /// Stores the injected services; the floating button is visible from the start, and
        /// CheckMandatory enables it.
        /// </summary>
        public TransferDetailsViewModel(IMvxMessenger _mvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService, ITransferProcessorService _transferProcessor, IDBManagerService _dBManagerService, IUserPreferences _userPreferences) : base(_mvxMessenger, _userDialogs, _networkService)
        {
            mvxMessenger = _mvxMessenger;
            mDBManagerService = _dBManagerService;
            mUserPreferences = _userPreferences;
            mTransferProcessor = _transferProcessor;
            NavigationTitle = AppResources.transfer_details;
            IsFloatingButtonVisible = true;
        }
        public override void Start()
        {
            base.Start();
        }
        /// <summary>
        /// Reads the cart's stored details record, copies every form value onto it and writes it
        /// back through Insert. A missing location, employee or signee becomes a null id, while an
        /// empty note or task code becomes an empty string. It runs after each mandatory refresh
        /// and each signature change, so the record follows the form as it is edited.
        /// </summary>
        private void UpdateTransferDetails()
        {
            DBTransferDetails transferDetails = DBTransferDetails.GetTransferDetails(TransferCartId);
            transferDetails.FromLocationId = _fromLocation == null ? null : _fromLocation.LocationID;
            transferDetails.DestinationLocationId = DestinationLocation == null ? null : DestinationLocation.LocationID;
            transferDetails.ToResponsibleEmployeeId = ResponsibleEmployee == null ? null : ResponsibleEmployee.ResponsibleEmployeeId;
            transferDetails.ReturnDate = string.IsNullOrEmpty(ReturnDate) ? null : ReturnDate;
            transferDetails.TransferNote = string.IsNullOrEmpty(Note) ? "" : Note;
            transferDetails.TaskCode = string.IsNullOrWhiteSpace(TaskCode) ? "" : TaskCode;
            transferDetails.SigneeId = Signee == null ? null : Signee.ResponsibleEmployeeId;
            transferDetails.SignatureBase64 = Base64Signature;
            transferDetails.SignaturePoints = SignaturePoints;
            mDBManagerService.Insert(transferDetails);
        }
        /// <summary>
        /// Reverse of UpdateTransferDetails. Destination ids resolve through CacheManager and
        /// employee ids through the database service, and blank ids yield null so the cells show
        /// empty.
        /// </summary>
        private void LoadTransferDetails()
        {
            DBTransferDetails transferDetails = DBTransferDetails.GetTransferDetails(TransferCartId);
            DestinationLocation = string.IsNullOrWhiteSpace(transferDetails.DestinationLocationId) ? null : CacheManager.GetLocationByID(transferDetails.DestinationLocationId);
            ResponsibleEmployee = string.IsNullOrWhiteSpace(transferDetails.ToResponsibleEmployeeId) ? null : mDBManagerService.GeResponsibleEmpByID(transferDetails.ToResponsibleEmployeeId);
            ReturnDate = transferDetails.ReturnDate;
            Note = transferDetails.TransferNote;
            TaskCode = transferDetails.TaskCode;
            Signee = string.IsNullOrWhiteSpace(transferDetails.SigneeId) ? null : mDBManagerService.GeResponsibleEmpByID(transferDetails.SigneeId);
            Base64Signature = transferDetails.SignatureBase64;
            SignaturePoints = transferDetails.SignaturePoints;
        }
        /// <summary>
        /// Receives navigation parameters. The cart id must be set before LoadTransferDetails, and
        /// loading must happen before the cell properties are first read, because each cell
        /// captures the loaded values only once.
        /// </summary>
        public void Init(string fromLocation = "", string transferCartId = "", bool isGenericError = false)
        {
            if (!string.IsNullOrEmpty(fromLocation))
            {
                _fromLocation = JsonConvert.DeserializeObject<DBLocations>(fromLocation);
            }
            if (!string.IsNullOrEmpty(transferCartId))
            {
                TransferCartId = transferCartId;
            }
            IsGenericError = isGenericError;
            // The floating icon is chosen from the preference: forward when a signature step
            // follows, accept when submitting directly.
            IsCollectSign = mUserPreferences.GetBool("CollectTransferSignature");
            string imageName = IsCollectSign ? "ic_action_forward" : "ic_action_accept";
            FloatingButtonImageName = imageName;
            LoadTransferDetails();

            // Error mode is entered when the processor reopens this screen after a generic
            // failure. Each stored error code becomes a row showing its resource text, and the
            // section is added ahead of the main form.
            if (IsGenericError)
            {
                TransferErrors = mDBManagerService.GetDBTransferErrorsByCartId(TransferCartId);
                foreach (string error in TransferErrors.ErrorCodeList)
                {
                    ValidationIssuesHeader.Add(new TableViewItem()
                    {
                        Title = "",
                        TableCellType = "LabelTableViewCell",
                        Text = OTUtilities.GetResourceStringByKey(error)
                    });
                }
                FormItemSource.Add(ValidationIssuesHeader);
            }

            // The add order fixes the on-screen order: location, employee, return date, note, task
            // code, signature checkbox.
            HeaderItem.Add(ToLocationTableItem);
            HeaderItem.Add(ToEmployeeTableItem);
            HeaderItem.Add(ReturnDateTableItem);
            HeaderItem.Add(TransferNoteTableItem);
            HeaderItem.Add(TaskCodeTableItem);
            HeaderItem.Add(CollectSignatureTableItem);
            FormItemSource.Add(HeaderItem);
            // Also writes the details record back, so opening the form saves the current values
            // once.
            UpdateMandatoryFields();
        }
        public bool IsSameFromLocation
        {
            get
            {
                if (!OTUtilities.IsConnected)
                {
                    return false;
                }
                return false;
            }
        }
        /// <summary>
        /// Offline this is always false. Online it asks the database whether the cart holds a
        /// container or employee location; when it does, UpdateMandatoryFields makes both picker
        /// cells mandatory.
        /// </summary>
        public bool IsContainerOrEmployeeLocationInCart
        {
            get
            {
                if (!OTUtilities.IsConnected)
                {
                    return false;
                }
                if (mDBManagerService.IsContainerOrEmployeeLocationAvailableInCart(TransferCartId))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region commands
        /// <summary>
        /// Bound to the signature checkbox cell; each read returns a new command instance.
        /// </summary>
        public MvxCommand<bool> ShowSignaturePadCommand
        {
            get
            {
                return new MvxCommand<bool>(ExecuteShowSignaturePadCommand);
            }
        }
        /// <summary>
        /// The forward icon means the next tap opens the signature pad, and the accept icon means
        /// it submits. The preference stores the opposite of the pad flag.
        /// </summary>
        void ExecuteShowSignaturePadCommand(bool isShowSignPad)
        {
            IsShowSigneePad = isShowSignPad;
            string imageName = isShowSignPad ? "ic_action_forward" : "ic_action_accept";
            FloatingButtonImageName = imageName;
            mUserPreferences.SetBool("CollectTransferSignature", !isShowSignPad);
        }
        private MvxCommand<TableViewItem> _LocationSearchCommand;
        public IMvxCommand LocationSearchCommand
        {
            get { return _LocationSearchCommand ?? (_LocationSearchCommand = new MvxCommand<TableViewItem>(ExecuteLocationSearchCommand)); }
        }
        /// <summary>
        /// Remembers the tapped cell and subscribes before navigating so the picker's reply is
        /// caught, passing along the cell's selection type.
        /// </summary>
        void ExecuteLocationSearchCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            SubscribeToLocationSelectionMessage();
            ShowViewModel<LocationSelectionViewModel>(new { LocationSelectionType = item.LocationSelectionType });
        }
        #region methods
        private MvxSubscriptionToken _tokenLocationSelected;
        /// <summary>
        /// Drops any earlier subscription first, so repeated taps leave a single active handler.
        /// </summary>
        public void SubscribeToLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();
            _tokenLocationSelected = mvxMessenger.Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage);
        }
        public void CheckAndUnsubscribeFromLocationSelectionMessage()
        {
            if (_tokenLocationSelected != null)
            {
                mvxMessenger.Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
                _tokenLocationSelected = null;
            }
        }
        /// <summary>
        /// Handles the picker's reply. A disposed view model just unsubscribes. A location that
        /// cannot be a transfer destination only shows a toast, and the subscription stays so
        /// another pick is still received.
        /// </summary>
        void OnLocationSelectedMessage(LocationSelectedMessage msg)
        {
            try
            {
                if (IsDisposed)
                {
                    CheckAndUnsubscribeFromLocationSelectionMessage();
                    return;
                }
                if (msg.selectedLocation.CanBeTransferDestination)
                {
                    CheckAndUnsubscribeFromLocationSelectionMessage();
                    // A change counts when there was no destination before or the location id
                    // differs. Example: destination A is replaced by B, so the saved signature is
                    // cleared.
                    bool isValueChanged = false;
                    if (DestinationLocation == null)
                    {
                        isValueChanged = true;
                    }
                    else if (!DestinationLocation.LocationID.Equals(msg.selectedLocation.LocationID))
                    {
                        isValueChanged = true;
                    }
                    DestinationLocation = msg.selectedLocation;
                    currentSelectedItem.Text = DestinationLocation.FormattedDisplayNameSingleLine;
                    // The new destination's manager can also replace the responsible employee;
                    // that too counts as a change and clears any signature.
                    if(UpdateResponsibleEmployee(DestinationLocation))
                    {
                        if (IsToEmployeeSelectedManually)
                        {
                            ToastMessage = AppResources.to_employee_updated;
                            IsToEmployeeSelectedManually = false;
                        }
                        isValueChanged = true;
                    }
                    if (isValueChanged)
                    {
                        ClearSigneeAndSignature();
                    }
                    // Re-evaluates the mandatory flags and saves the details with the new
                    // destination.
                    UpdateMandatoryFields();
                }
                else
                {
                    ToastMessage = AppResources.cannot_transfer_to_unassigned_employee_location;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Acts only when a signee exists; it then wipes the signature data, saves the details and
        /// tells the user the signature was removed.
        /// </summary>
        private void ClearSigneeAndSignature()
        {
            //Clear signature and Signee
            if (Signee != null)
            {
                Base64Signature = null;
                SignaturePoints = null;
                Signee = null;
                UpdateTransferDetails();
                ToastMessage = AppResources.signature_removed;
            }
        }
        #endregion
        private MvxCommand<TableViewItem> _ResponsiblePersonCommand;
        public IMvxCommand ResponsiblePersonCommand
        {
            get { return _ResponsiblePersonCommand ?? (_ResponsiblePersonCommand = new MvxCommand<TableViewItem>(ExecuteResponsiblePersonCommand)); }
        }
        /// <summary>
        /// Remembers the cell and subscribes for the employee picker's reply before opening it.
        /// </summary>
        void ExecuteResponsiblePersonCommand(TableViewItem item)
        {
            currentSelectedItem = item;
            _tokenResponsiblePersonSelected = mvxMessenger.Subscribe<ResponsiblePersonSelectedMessage>(OnResponsiblePersonSelectedMessage);
            ShowViewModel<ResponsiblePersonSelectionViewModel>();
        }
        #region methods
        /// <summary>
        /// Unsubscribes on the first reply. The signature is cleared when no employee was set
        /// before or the picked employee id differs. The new employee is then stored, shown, saved
        /// through UpdateMandatoryFields and marked as chosen by hand.
        /// </summary>
        void OnResponsiblePersonSelectedMessage(ResponsiblePersonSelectedMessage msg)
        {
            try
            {
                if (IsDisposed && _tokenResponsiblePersonSelected != null)
                {
                    mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenResponsiblePersonSelected);
                    _tokenResponsiblePersonSelected = null;
                    return;
                }
                if (_tokenResponsiblePersonSelected != null)
                {
                    mvxMessenger.Unsubscribe<ResponsiblePersonSelectedMessage>(_tokenResponsiblePersonSelected);
                    _tokenResponsiblePersonSelected = null;
                }
                if (ResponsibleEmployee == null)
                {
                    ClearSigneeAndSignature();
                }
                else if (!ResponsibleEmployee.ResponsibleEmployeeId.Equals(msg.selectedEmp.ResponsibleEmployeeId))
                {
                    ClearSigneeAndSignature();
                }
                ResponsibleEmployee = msg.selectedEmp;
                currentSelectedItem.Text = msg.selectedEmp.FullName;
                UpdateMandatoryFields();
                IsToEmployeeSelectedManually = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Empties the cell and swaps its buttons; the backing Note, TaskCode or ReturnDate value
        /// is not changed here. Each read returns a new command.
        /// </summary>
        public IMvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
            }
        }
        private void ExecuteClearButtonCommand(TableViewItem item)
        {
            item.Text = null;
            item.HideClearButton = true;
            item.HideEditButton = false;
        }
        public IMvxCommand CurrentTextFieldCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldCommand);
            }
        }
        /// <summary>
        /// Runs when editing starts. A cell with text hides its edit button, and date and note
        /// cells also show their clear button; an empty cell does the reverse. Task-code cells only
        /// have their edit button toggled here.
        /// </summary>
        public void ExecuteCurrentTextFieldCommand(TableViewItem item)
        {
            if (!string.IsNullOrEmpty(item.Text) && item.Text.Length > 0)
            {
                if (item.TableCellType == "DateTimeTableViewCell")
                {
                    item.HideClearButton = false;
                }
                else if (item.TableCellType == "LabelTVTableViewCell")
                {
                    item.HideClearButton = false;
                }
                item.HideEditButton = true;
            }
            else
            {
                if (item.TableCellType == "DateTimeTableViewCell")
                {
                    item.HideClearButton = true;
                }
                else if (item.TableCellType == "LabelTVTableViewCell")
                {
                    item.HideClearButton = true;
                }
                item.HideEditButton = false;
            }
        }
        public IMvxCommand CurrentTextFieldEndCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
            }
        }
        /// <summary>
        /// Runs when editing ends and copies the cell text into Note or TaskCode while hiding the
        /// clear button. A date cell with a value stores it and keeps its clear button; an empty
        /// one stores an empty string and shows the edit button again.
        /// </summary>
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            item.HideEditButton = false;
            if (item.TableCellType == "LabelTVTableViewCell")
            {
                item.HideClearButton = true;
                Note = item.Text;
            }
            else if (item.TableCellType == "LabelTFTableViewCell")
            {
                item.HideClearButton = true;
                TaskCode = item.Text;
            }
            else if (item.TableCellType == "DateTimeTableViewCell")
            {
                item.HideClearButton = true;
                if (!string.IsNullOrEmpty(item.Text))
                {
                    ReturnDate = item.Text;
                    item.HideClearButton = false;
                    item.HideEditButton = true;
                    return;
                }
                ReturnDate = string.Empty;
                item.HideClearButton = true;
                item.HideEditButton = false;
            }
        }
        /// <summary>
        /// Called on each text change. The buttons follow whether item.Text is empty, and the text
        /// is copied into the property that matches the cell type. UpdateMandatoryFields then runs,
        /// so every keystroke also saves the details record.
        /// </summary>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem item)
        {
            if (string.IsNullOrEmpty(item.Text))
            {
                item.HideEditButton = false;
                item.HideClearButton = true;
            }
            else
            {
                item.HideEditButton = true;
                item.HideClearButton = false;
            }
            if (item.TableCellType == "LabelTVTableViewCell")
            {
                Note = item.Text;
            }
            else if (item.TableCellType == "LabelTFTableViewCell")
            {
                TaskCode = item.Text;
            }
            else if (item.TableCellType == "DateTimeTableViewCell")
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    ReturnDate = item.Text;
                }
                else
                {
                    ReturnDate = string.Empty;
                }
            }
            UpdateMandatoryFields();
        }
        /// <summary>
        /// Looks up the location's manager through LocManagerID. If the manager is found, it
        /// becomes the responsible employee and the employee cell shows that name. The method
        /// returns true only when the employee id actually changes; a null location or unknown
        /// manager changes nothing and returns false.
        /// </summary>
        private bool UpdateResponsibleEmployee(DBLocations location)
        {
            bool isValueChanged = false;
            if (location != null)
            {
                DBResponsibleEmp temp = mDBManagerService.GeResponsibleEmpByID(location.LocManagerID);
                if (temp != null)
                {
                    if (ResponsibleEmployee == null)
                    {
                        isValueChanged = true;
                    }
                    else if (!ResponsibleEmployee.ResponsibleEmployeeId.Equals(temp.ResponsibleEmployeeId))
                    {
                        isValueChanged = true;
                    }
                    ResponsibleEmployee = temp;
                    ToEmployeeTableItem.Text = temp.FullName;
                }
            }
            return isValueChanged;
        }
        /// <summary>
        /// Later checks overwrite flags set by earlier ones, so the block order decides the final
        /// IsMandatory values. IsEnabled on the employee cell is set only by the employee-location
        /// check.
        /// </summary>
        private void UpdateMandatoryFields()
        {
            if (DestinationLocation == null && ResponsibleEmployee == null)
            {
                ToLocationTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsMandatory = true;
            }
            else if (DestinationLocation != null && ResponsibleEmployee != null)
            {
                ToLocationTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsMandatory = true;
            }
            else if (DestinationLocation != null && ResponsibleEmployee == null)
            {
                ToLocationTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsMandatory = false;
            }
            else if (DestinationLocation == null && ResponsibleEmployee != null)
            {
                ToLocationTableItem.IsMandatory = false;
                ToEmployeeTableItem.IsMandatory = true;
            }
            if (DestinationLocation != null && DestinationLocation.IsEmployeeLocation)
            {
                ToEmployeeTableItem.IsMandatory = false;
                ToEmployeeTableItem.IsEnabled = false;
            }
            else
            {
                ToEmployeeTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsEnabled = true;
            }
            if(IsSameFromLocation)
            {
                ToLocationTableItem.IsMandatory = false;
                ToEmployeeTableItem.IsMandatory = true;
            }
            else
            {
                ToLocationTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsMandatory = true;
            }
            if(IsContainerOrEmployeeLocationInCart)
            {
                ToLocationTableItem.IsMandatory = true;
                ToEmployeeTableItem.IsMandatory = true;
            }
            // Checks the mandatory state first and then saves, so both run after every location,
            // employee or text change.
            CheckMandatory();    
            UpdateTransferDetails();
        }
        /// <summary>
        /// Scans every cell in every form section. It enables the floating button when no mandatory
        /// cell has empty text. Example: a filled location with a mandatory but empty employee cell
        /// leaves IsFloatingButtonEnable as it was.
        /// </summary>
        public void CheckMandatory()
        {
            bool isMandatory = false;
            foreach (TableHeaderItem headerItem in FormItemSource)
            {
                foreach (TableViewItem tableViewItem in headerItem)
                {
                    if (tableViewItem.IsMandatory && (string.IsNullOrEmpty(tableViewItem.Text)))
                    {
                        isMandatory = true;
                    }
                }
            }
            if (!isMandatory)
            {
                IsFloatingButtonEnable = true;
            }
        }
        /// <summary>
        /// In error mode, going back returns to the transfer queue; otherwise null leaves the base
        /// navigation unchanged.
        /// </summary>
        public override System.Type PopToViewModelType()
        {
            if (IsGenericError)
            {
                return typeof(TransferQueueViewModel);
            }
            return null;
        }

        /// <summary>
        /// In signature mode this opens the pad; otherwise it submits. Submission rejects a note
        /// that fails OTUtilities.IsValidCode, then turns on the busy indicator and awaits 100 ms
        /// before the database work.
        /// </summary>
        public override async void OnFloatingButtonClick()
        {
            if (IsShowSigneePad)
            {
                ShowSignaturePad();
            }
            else
            {
                if (Note != null && !OTUtilities.IsValidCode(OTCodeType.NOTE, Note.Trim()))
                {
                    ToastMessage = AppResources.enter_valid_note;
                    return;
                }
                IsBusy = true;
                await Task.Delay(100);
                DBTransferCart transferCart = mDBManagerService.GetTransferCart(TransferCartId);
                List<DBTransferItem> list = mDBManagerService.GetTransferItemsForCart(TransferCartId);               
                // A missing cart or a cart with no items returns to the home screen without
                // submitting.
                if (transferCart == null)
                {
                    IsBusy = false;
                    ShowViewModel<HomeViewModel>();
                    return;
                }
                if (list.Count <= 0)
                {
                    IsBusy = false;
                    ShowViewModel<HomeViewModel>();
                    return;
                }
                DBUsers user = OTUtilities.LoggedInUser;
                DateTime now = DateTime.UtcNow;
                string currentDateTimeUTC = now.Ticks.ToString();
                // Converts the displayed return date into the server's date format through
                // ILocalize.
                string expectedReturnDate = Mvx.Resolve<ILocalize>().GetServerSupportedDateFromDisplayDate(ReturnDate);
                // Normalises each item's type for the request. Location items use their own id as
                // the source, and non-serial categories get one quantity request per asset-item
                // location. Every item is then saved back.
                foreach (DBTransferItem transferItem in list)
                {
                    if(transferItem.TransferItemType == "Locations")
                    {
                        transferItem.transferFromLocation = transferItem.locationId;
                        transferItem.TransferItemType = "LOCATIONS";
                    }
                    else if (transferItem.assetCategoryId != "1")//NON-SERIAL
                    {
                        transferItem.expectedReturnDate = null;
                        List<DBAssetItem> assetItems = mDBManagerService.GetAllAssetItemsForAssetId(transferItem.assetId, TransferCartId);
                        transferItem.assetItemTransferRequests = new List<QuantityFromLocation>();
                        foreach (DBAssetItem assetItem in assetItems)
                        {
                            // Only asset items whose selected quantity passes IsValidNumber
                            // produce a request, and the quantity is sent with the generic decimal
                            // separator.
                            if (OTUtilities.IsValidNumber(assetItem.SelectedQuantity))
                            {
                                var temp = new QuantityFromLocation(assetItem.LocationId, OTUtilities.GetGenericNumberDecimalSeparatorString(assetItem.SelectedQuantity));
                                transferItem.assetItemTransferRequests.Add(temp);
                            }
                        }
                        if (transferItem.assetCategoryId == "2")//COMMODITY
                        {
                            transferItem.TransferItemType = "COMMODITY";
                        }
                        else if (transferItem.assetCategoryId == "3")//CONSUMABLE
                        {
                            transferItem.TransferItemType = "CONSUMABLE";
                        }
                    }
                    else//SERIAL && DIGITAL
                    {
                        if(transferItem.TransferItemType != "OTHERS")
                        {
                            transferItem.TransferItemType = "ASSET";
                        }
                    }
                    mDBManagerService.Insert(transferItem);
                }
                transferCart.expectedReturnDate = expectedReturnDate;
                transferCart.transferNote = string.IsNullOrEmpty(Note) ? "" : Note;
                transferCart.taskCode = string.IsNullOrWhiteSpace(TaskCode) ? "" : TaskCode;
                // The dates are stamped only on the first submission, so resubmitting a failed
                // cart keeps its original times. Local time is used for display and UTC for
                // transferDate, both in one invariant format.
                if (string.IsNullOrEmpty(transferCart.DisplayReportDate))
                {
                    transferCart.DisplayReportDate = DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    transferCart.transferDate = DateTime.UtcNow.ToString("MM-dd-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                }
                transferCart.transferedBy = user.EmployeeID;
                transferCart.assetTransferRequests = list;
                transferCart.userCurrentLocation = OTUtilities.LoggedInUserSettings.LocationID;
                transferCart.signeeId = Signee == null ? null : Signee.ResponsibleEmployeeId;
                // The signature image is attached only when a signee id is present.
                if(!string.IsNullOrEmpty(transferCart.signeeId))
                {
                    transferCart.receiverSign = Base64Signature;
                }                
                transferCart.transferToEmp = ResponsibleEmployee?.ResponsibleEmployeeId;
                // Without a chosen destination, the transfer goes to the source location's id, or
                // to an empty string when there is no source either.
                if (DestinationLocation == null)
                {
                    transferCart.transferToLocation = _fromLocation == null ? "" : _fromLocation.LocationID;
                }
                else
                {
                    transferCart.transferToLocation = DestinationLocation.LocationID;
                }
                // The state is set before PayLoad is serialised, so the stored JSON already
                // contains the pending state and every field set above.
                transferCart.TransferCartState = OTConstants.TransferCartState.Pending.ToString();
                transferCart.PayLoad = JsonConvert.SerializeObject(transferCart);
                mDBManagerService.Insert(transferCart);
                // Removes errors from any earlier failed attempt, since the cart is being
                // resubmitted.
                mDBManagerService.DeleteTransferError(TransferCartId);
                // Online, this view model registers for completion callbacks and starts the
                // transfers, and the busy indicator stays on until OnPendingTransferJobCompleted.
                // Offline, the cart stays pending and the app returns home with a toast.
                if (OTUtilities.IsConnected)
                {
                    mTransferProcessor.RegisterPendingNotificationDelegate(this);
                    await mTransferProcessor.StartAllTransfers();
                }
                else
                {
                    await Task.Delay(100);
                    IsBusy = false;
                    ShowViewModel<HomeViewModel>();
                    InvokeOnMainThread(() =>
                    {
                        ToastMessage = AppResources.transfer_executed;
                    });
                }
            }
        }
        public IMvxCommand OpenSignaturePadCommand
        {
            get
            {
                return new MvxCommand(ShowSignaturePad);
            }
        }
        /// <summary>
        /// The pad opens only when the floating button is enabled. The previous signee, or else the
        /// responsible employee, is passed as JSON. Candidate ids are the destination manager and
        /// the responsible employee joined by ", ", for example "M1, E7", or only "E7" when no
        /// destination is set.
        /// </summary>
        private void ShowSignaturePad()
        {
            if (!IsFloatingButtonEnable)
            {
                ToastMessage = AppResources.enter_mandatory_fields;
                return;
            }
            // Subscribes before navigating so the completed signature is received.
            SubscribeToSignatureCompletedMessage();
            string oldSigneeJsonString = string.Empty;
            oldSigneeJsonString = (Signee != null) ? Newtonsoft.Json.JsonConvert.SerializeObject(Signee) : string.Empty;
            if (string.IsNullOrWhiteSpace(oldSigneeJsonString))
            {
                oldSigneeJsonString = (ResponsibleEmployee != null) ? Newtonsoft.Json.JsonConvert.SerializeObject(ResponsibleEmployee) : string.Empty;
            }
            List<string> idList = new List<string>();
            if (DestinationLocation != null)
            {
                idList.Add(DestinationLocation.LocManagerID);
            }
            if (ResponsibleEmployee != null)
            {
                idList.Add(ResponsibleEmployee.ResponsibleEmployeeId);
            }
            string LocationManagerIdnEmpIds = string.Empty;
            foreach (string item in idList)
            {
                if (!string.IsNullOrWhiteSpace(LocationManagerIdnEmpIds))
                {
                    LocationManagerIdnEmpIds += ", ";
                }
                LocationManagerIdnEmpIds += item;
            }
            ShowViewModel<SignatureViewModel>(new { SigneeJsonString = oldSigneeJsonString, LocationManagerIdnEmpIds = LocationManagerIdnEmpIds, signaturePoints = SignaturePoints });
        }
        #region methods
        MvxSubscriptionToken tokenSignatureCompleted;
        /// <summary>
        /// Removes any earlier subscription first so only one signature handler is active.
        /// </summary>
        private void SubscribeToSignatureCompletedMessage()
        {
            UnsubscribeToSignatureCompletedMessage();
            tokenSignatureCompleted = mvxMessenger.Subscribe<SignatureCompletedMessage>(OnSignatureCompletedMessage);
        }
        private void UnsubscribeToSignatureCompletedMessage()
        {
            if (tokenSignatureCompleted != null)
            {
                mvxMessenger.Unsubscribe<SignatureCompletedMessage>(tokenSignatureCompleted);
                tokenSignatureCompleted = null;
            }
        }
        /// <summary>
        /// Stores the signature and signee, leaves signature mode and saves the details. It then
        /// calls OnFloatingButtonClick, which now takes the submit path because IsShowSigneePad is
        /// false; that call is not awaited.
        /// </summary>
        void OnSignatureCompletedMessage(SignatureCompletedMessage msg)
        {
            UnsubscribeToSignatureCompletedMessage();
            Base64Signature = msg.SignatureBase64String;
            SignaturePoints = msg.SignaturePointsJson;
            Signee = msg.Signee;
            IsShowSigneePad = false;
            UpdateTransferDetails();
            OnFloatingButtonClick();
        }
        #endregion
        #endregion        
        #region ITransferPendingNotificationService
        public void OnPeningTransferJobStarted(string transactionId)
        {
        }
        /// <summary>
        /// Ignores jobs for other carts. For this cart it unregisters the callback, clears the busy
        /// state and chooses the next screen from the status; toasts are set through
        /// InvokeOnMainThread.
        /// </summary>
        public void OnPendingTransferJobCompleted(string oldTransactionId, string status, string newTransferCartId, string errorType)
        {
            if (!string.IsNullOrEmpty(oldTransactionId) && oldTransactionId.Equals(TransferCartId))
            {
                mTransferProcessor.UnregisterPendingNotificationDelegate(this);
                IsBusy = false;
                if (status.Equals("SUCCESS"))
                {
                    ShowViewModel<TransferQueueViewModel>(new { popToViewModel = typeof(TransferQueueViewModel).ToString() });
                    InvokeOnMainThread(() =>
                    {
                        ToastMessage = AppResources.transfer_successfully_completed;
                    });
                }
                else if (status.Equals("FAILED"))
                {
                    if (string.IsNullOrEmpty(newTransferCartId))
                    {
                        ShowViewModel<TransferQueueViewModel>(new { popToViewModel = typeof(TransferQueueViewModel).ToString() });
                    }
                    if (errorType.Equals("ASSET"))
                    {
                        ShowViewModel<TransferCartViewModel>(new { transferCartId = newTransferCartId });
                    }
                    else if (errorType.Equals("GENERIC"))
                    {
                        ShowViewModel<TransferDetailsViewModel>(new { transferCartId = newTransferCartId, isGenericError = true, allowSameViewModel = true });
                    }
                    else if (errorType.Equals("CIR901"))
                    {
                        ShowViewModel<HomeViewModel>();
                    }
                }
                else
                {
                    ShowViewModel<TransferQueueViewModel>(new { popToViewModel = typeof(TransferQueueViewModel).ToString() });
                    InvokeOnMainThread(() =>
                    {
                        ToastMessage = AppResources.transfer_executed;
                    });
                }
            }
        }
        #endregion
        #region delete failed transfer        
        /// <summary>
        /// The discard menu item appears only in error mode.
        /// </summary>
        public override void ResetRightNavigationMenu()
        {
            if (IsGenericError)
            {
                RightNavigationMenuItems.Add(DeleteScanMenuItem);
            }
        }
        MenuItem _deleteScanMenuItem;
        public MenuItem DeleteScanMenuItem
        {
            get
            {
                // Created once and reused; its command asks for confirmation before anything is
                // deleted.
                _deleteScanMenuItem ??= new MenuItem { ImageName = "discard", Command = new MvxCommand(ShowCancelFailedTransferConfirmation) };
                return _deleteScanMenuItem;
            }
        }
        /// <summary>
        /// Asks only when there is a cart id; Yes runs the cancellation, and No closes the dialog
        /// without action.
        /// </summary>
        private void ShowCancelFailedTransferConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(TransferCartId))
            {
                ShowAlertDialog(AppResources.cancel_failed_transfer_confirmation, null, AppResources.yes, new MvxCommand(() => { CancelFailedTransferCommand(); }), AppResources.no, null);
            }
        }
        /// <summary>
        /// In error mode, deletes the failed cart and returns to the transfer queue.
        /// </summary>
        private void CancelFailedTransferCommand()
        {
            if (IsGenericError)
            {
                mDBManagerService?.DeleteTransferCart(TransferCartId);
                Task.Delay(100);
                ShowViewModel<TransferQueueViewModel>(new { popToViewModel = typeof(TransferQueueViewModel).ToString() });
            }
        }
        #endregion
    }
}
