/*
 * Drives the step of adding an asset where the user supplies its identifiers: a table of scan
 * code, alternate code and an optional serial number cell. Init deserializes the navigation
 * arguments into _asset and ActionsValue and builds the cells. The cells are then filled by
 * typing, by scanner messages or by a tag-type selection screen. On Next the codes are validated
 * and checked against the local unsynced queue and, when online, against the server. Only then
 * does ShowTemplatesScreen copy the cell texts into _asset and navigate on with it as JSON.
 * CurrentTextfieldIndex decides which cell scanned values land in, and everything that reads
 * _headerItem needs Init to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acr.UserDialogs;
using OnTrack.ViewModel.DataModels;
using System.Collections.ObjectModel;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// Implements ITextFieldChanged so every cell reports edits back through OnTextChanged; scanner
	/// reads arrive through the OnTagScanned and OnTagSelected overrides of the scanner base class.
	/// </summary>
	public class AddItemSecondViewModel : ScannerBaseViewModel, ITextFieldChanged
	{
		
		/// <summary>
		/// Asset under construction: deserialized in Init or created empty, then updated by scans
		/// and id selections, and finally overwritten from the cell texts in ShowTemplatesScreen
		/// before being serialized for the next screen.
		/// </summary>
		AssetHolder _asset;
		private readonly IAPIManagerService mAPIManagerService;
		private readonly IDeviceManager mDeviceManagerService;
		/// <summary>
		/// Alternate code chosen in Init; the navigation argument wins over a value already stored
		/// in the asset.
		/// </summary>
		private string _alternateCode = "";
        /// <summary>
        /// Messenger tokens kept so the BLE tag and id-selection handlers can unsubscribe after
        /// their message arrives.
        /// </summary>
        MvxSubscriptionToken _tagSelected, _idSelected;
        public bool ShowElipsisMenu;
        /// <summary>
        /// Index of the cell that receives scanned or selected values: 0 scan code, 1 alternate
        /// code, 2 serial number.
        /// </summary>
        int _currentTextfieldIndex;
        bool _isnextButtonEnable;
		/// <summary>
		/// Single section; all cell code reads _headerItem[0], which exists only after Init has
		/// built it.
		/// </summary>
		List<TableHeaderItem> _headerItem;

		/// <summary>
		/// Deserialized from the actions argument in Init; its hasQuantity, isEltezaAsset and
		/// showSerialNumberSelection flags pick the title, the cells, the asset category and the
		/// analytics label.
		/// </summary>
		public Actions ActionsValue
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the current textfield index.
		/// </summary>
		/// <value>The index of the current textfield.</value>
		public int CurrentTextfieldIndex
		{
			get { return _currentTextfieldIndex; }
		
			set
			{
				// After storing the index, every cell's clear button and image are recomputed.
				// Keyboard-less cells in the first two rows always show the button, as qr_code
				// when empty or clear when filled. The current editable cell shows clear only when
				// it has text, and all other cells hide it.
				SetProperty(ref _currentTextfieldIndex, value);
				// Example: index 1, alternate text "A1", scan cell keyboard-less and empty; cell 0
				// shows a visible qr_code button and cell 1 a visible clear button.
				foreach (TableViewItem items in _headerItem[0])
				{
					items.HideClearButton = true;
					if (!items.AllowKeyboardInput && (items.CellIndex < 2))
					{
						items.HideClearButton = false;

						if (String.IsNullOrEmpty(items.Text))
						{
                            items.AddImageName = "qr_code";
						}
						else
						{
                            items.AddImageName = "clear";
						}

					}
					else if (items.CellIndex == CurrentTextfieldIndex)
					{
                        items.AddImageName = "clear";

						if (string.IsNullOrEmpty(items.Text))
						{
							items.HideClearButton = true;
						}
						else
						{
							items.HideClearButton = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is next button enable.
		/// </summary>
		/// <value><c>true</c> if this instance is next button enable; otherwise, <c>false</c>.</value>
		public bool IsNextButtonEnable
		{
			get
			{
				return _isnextButtonEnable;
			}
			set
			{
				SetProperty(ref _isnextButtonEnable, value);
			}
		}

		public List<TableHeaderItem> HeaderItem
		{
			get
			{
				return _headerItem;
			}
			set
			{
				SetProperty(ref _headerItem, value);
			}
		}

        //Method to initialize view model
        public void Init(string actions, string _altrnateCode, string assetDetails = "", bool BLETagAttached = false)
		{
			// The actions JSON must deserialize to an object, because the title, the cells and the
			// category below all read its flags directly.
			ActionsValue = JsonConvert.DeserializeObject<Actions>(actions);
			if (!string.IsNullOrEmpty(assetDetails))
			{
				_asset = JsonConvert.DeserializeObject<AssetHolder>(assetDetails);
			}
			// An empty assetDetails, or one that deserializes to null, gives a fresh asset.
			if (_asset == null)
			{
				_asset = new AssetHolder();
			}
			if (ActionsValue != null)
			{
                // Title precedence: the IsBrimetoTheme check first, then isEltezaAsset, then
                // hasQuantity (title looked up by resource key), otherwise the default add-asset
                // title.
                if (OTUtilities.IsBrimetoTheme())
                {
                    NavigationTitle = AppResources.asset_id_screen_title;
                }
                else if (ActionsValue.isEltezaAsset)
				{
					NavigationTitle = AppResources.add_elteza_asset;
				}
                else if (ActionsValue.hasQuantity)
                {
                    NavigationTitle = OTUtilities.GetResourceStringByKey(ActionsValue.Title);
                }
				else
				{
					NavigationTitle = AppResources.add_asset;
				}
			}
			// This BLE flag is provisional; ExecuteNextCommand recomputes HasBLETag from the tag
			// subtypes before the duplicate check.
			if (BLETagAttached)
			{
				_asset.HasBLETag = "Y";
			}
			else
			{
				_asset.HasBLETag = "N";
			}
            int rowId = DateTimeHelper.UTCTimeStampSeconds();
            _asset.Origin = "MOBILEREADER";
            _asset.RowID = rowId;
			// btnEnable and altEnable enable the two code cells, and enter enables the serial
			// cell. selected marks the scan cell on keyboard-capable setups. editOnlyAlternateCode
			// becomes the scan cell's IsMandatory and enterNextCode the alternate cell's.
			bool btnEnable = true, altEnable = true;
			bool enter = true, selected = OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader(), isSelected = false, enterNextCode = true, editOnlyAlternateCode = true;

            // A prefilled scan code makes the alternate code optional.
            if (_asset != null && !string.IsNullOrEmpty(_asset.ScanCode))
			{
                btnEnable = true;
                enterNextCode = false;
			}

			// A prefilled serial number makes the serial cell read-only.
			if (_asset != null && !string.IsNullOrEmpty(_asset.SerialNumber))
			{
				enter = false;
			}

			// An alternate code passed as argument is shown read-only, while one stored in the
			// asset stays editable; either way the scan code becomes optional.
			if (!string.IsNullOrEmpty(_altrnateCode))
			{
				_alternateCode = _altrnateCode;
				altEnable = false;
				editOnlyAlternateCode = false;
			}
			else if (_asset != null && !string.IsNullOrEmpty(_asset.AlternateCode))
			{
				_alternateCode = _asset.AlternateCode;
				altEnable = true;
				editOnlyAlternateCode = false;
			}

			// When both codes are known, both cells are marked mandatory again. Example: ScanCode
			// "S1" and argument "A1" first set enterNextCode and editOnlyAlternateCode to false,
			// and this block turns both back to true.
			if (!string.IsNullOrWhiteSpace(_asset.ScanCode) && !string.IsNullOrWhiteSpace(_alternateCode))
			{
				editOnlyAlternateCode = true;
				enterNextCode = true;
			}

			// Toast only when the argument replaced an alternate code already stored in the asset.
			if (_asset != null && !string.IsNullOrEmpty(_asset.AlternateCode) && !string.IsNullOrEmpty(_altrnateCode))
			{
				ToastMessage = AppResources.alternate_code_overwritten_message;
			}

            // Next starts enabled when either code is present; OnTextChanged at the end of Init
            // recomputes it.
            if (!string.IsNullOrWhiteSpace(_asset.ScanCode) || !string.IsNullOrWhiteSpace(_alternateCode))
			{
				IsNextButtonEnable = true;
			}
			else
			{
				IsNextButtonEnable = false;
			}

		    // Builds a new section on every Init; the cells added below go into this same list
		    // through HeaderItem[0].
		    _headerItem = new List<TableHeaderItem> { new TableHeaderItem { Title = AppResources.asset_identification } };

			var tableViewItemCollection = new ObservableCollection<TableViewItem>();

            // Scan cell: keyboard input only for the IsBrimetoTheme or IsATReader setups. On iOS
            // the tap command is attached only for the Elteza theme. The tag image is hidden for
            // quantity assets and for the Elteza theme on an AT reader.
            tableViewItemCollection.Add(new TableViewItem
			    {
                    Title = AppResources.scan_code,
                    IsMandatory = editOnlyAlternateCode,
                    PlaceHolderText = OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader() ? AppResources.scan_enter_scancode_id 
                 : AppResources.add_scan_code,
				    CellIndex= 0,
				    IsSelected = selected,
				    Text = _asset.ScanCode,
				    IsEnabled = btnEnable,
				    TextChangeDelegate = this,
				    AllowKeyboardInput = OTUtilities.IsBrimetoTheme() || OTUtilities.IsATReader(),
                    RespectiveCommand= mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ? OTUtilities.IsEltezaTheme() ? ScancodeClickCommand : null : ScancodeClickCommand,
                    ImageName = ActionsValue.hasQuantity ? string.Empty : OTUtilities.IsEltezaTheme() && OTUtilities.IsATReader() ? string.Empty : _asset.ScanCodeTagTypeDisplayString,
				    DisableTextSelection= true,
                    AddImageName = "qr_code"
			    }
            ); 

            // Alternate cell: always accepts keyboard input, gets no tap command on iOS, and shows
            // its tag image only for the IsBrimetoTheme setup on non-quantity assets.
            tableViewItemCollection.Add(new TableViewItem
			    {
			    Title = AppResources.alternate_code,
			    IsMandatory = enterNextCode,
                PlaceHolderText =  OTUtilities.IsBrimetoTheme() ? AppResources.scan_enter_alternative_id 
				    : AppResources.enter_alternate_code,
				    Text = _alternateCode,
				    CellIndex= 1,
				    IsEnabled = altEnable,
				    IsSelected = isSelected,
				    TextChangeDelegate = this,
				    AllowKeyboardInput = true,
                    RespectiveCommand= mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ? null : AlternatecodeClickCommand,
                    ImageName = OTUtilities.IsBrimetoTheme() && !ActionsValue.hasQuantity ? _asset.AlternateCodeTagTypeDisplayString : string.Empty,
				    DisableTextSelection= true
			    }
            ); 

            // The serial cell exists only with this flag, so the section has two or three cells;
            // code that reads index 2 must check the same flag.
            if (ActionsValue.showSerialNumberSelection)
			{
                tableViewItemCollection.Add(new TableViewItem
				{
				Title = AppResources.select_serial_number,
				IsMandatory = false,
				Text = _asset.SerialNumber ,
				IsEnabled = enter, 
                PlaceHolderText = OTUtilities.IsBrimetoTheme() ? AppResources.scan_enter_serial_number : AppResources.enter_serial_number,
				CellIndex = 2,
				TextChangeDelegate = this,
				AllowKeyboardInput = enter,
                RespectiveCommand= mDeviceManagerService.GetDeviceOSPlatform() == DeviceOSPlatform.IOS ? null : SerialNumberClickCommand,
				DisableTextSelection= true
				}
                ); 
			}

            // Category precedence is quantity, then Elteza, then generic. ShowTemplatesScreen
            // routes on the commodity value, and IsEltezaAssetFlow feeds IsEltezaFlow.
            if (ActionsValue.hasQuantity)
            {
                _asset.AssetCategoryID = AppResources.commodity;
            }
            else if (ActionsValue.isEltezaAsset)
			{
				_asset.AssetCategoryID = AppResources.elteza_unique_asset;
				IsEltezaAssetFlow = true;
			}
			else
			{
				_asset.AssetCategoryID = AppResources.generic_asset;
			}
            // Every cell shares the same clear, focus and end-of-editing commands, which receive
            // the cell itself as parameter.
            foreach (TableViewItem item in tableViewItemCollection)
            {
                item.ClearButtonCommand = ClearButtonCommand;
                item.CurrentTextFieldCommand = CurrentTextFiledCommand;
                item.CurrentTextFieldEndCommand = CurrentTextFieldEndCommand;
                HeaderItem[0].Add(item);
            }

            // Runs the text-change logic once for the scan cell so that mandatory marks, tag type
            // and Next match the prefilled values; this also sets CurrentTextfieldIndex to 0. An
            // empty ScanCode clears ScanCodeTagTypeCode. A one-character ScanCode such as "X"
            // counts as a new character (OldText null, length 1) and gets the theme's default tag
            // type.
            OnTextChanged(0, string.IsNullOrEmpty(_asset.ScanCode), null);
		}

        /// <summary>
        /// Gets the scancode click command.
        /// </summary>
        /// <value>The scancode click command.</value>
        public IMvxCommand ScancodeClickCommand
        {
            get
            {
                return new MvxCommand(OnScancodeClick);
            }
        }

        /// <summary>
        /// Called when scancode is clicked
        /// </summary>
        void OnScancodeClick()
        {
            // Only the Elteza theme without an AT reader reacts to a tap on the scan cell: it
            // focuses index 0 and opens tag type selection. Any other setup does nothing.
            if (OTUtilities.IsEltezaTheme() && !OTUtilities.IsATReader())
            {
                CurrentTextfieldIndex = 0;
                HandleTagTypeSelection();
            }
        }


        /// <summary>
        /// Gets the alternatecode click command.
        /// </summary>
        /// <value>The alternatecode click command.</value>
        public IMvxCommand AlternatecodeClickCommand
        {
            get
            {
                return new MvxCommand(OnAlternatecodeClick);
            }
        }

        /// <summary>
        /// Called when alternatecode is clicked
        /// </summary>
        void OnAlternatecodeClick()
        {

        }


        /// <summary>
        /// Gets the serial number click command.
        /// </summary>
        /// <value>The serial number click command.</value>
        public IMvxCommand SerialNumberClickCommand
        {
            get
            {
                return new MvxCommand(OnSerialNumberClick);
            }
        }

        /// <summary>
        /// Called when serial number is clicked
        /// </summary>
        void OnSerialNumberClick()
        {

        }


        /// <summary>
        /// Quantity wins, then serial-number selection, otherwise ELTEZA. The label is also sent in
        /// the duplicate request, and any exception, such as ActionsValue being null, gives null.
        /// </summary>
        public override string GetDefaultAnalyticsLabel()
        {
            try
            {
                if (ActionsValue.hasQuantity)
                {
                    return "COMMODITY";
                }
                if (ActionsValue.showSerialNumberSelection)
                {
                    return "GENERIC";
                }
                return "ELTEZA";
            }
            catch (Exception)
            {
            }
            return null;
        }

        public override string GetDefaultAnalyticsWorkflow()
        {
            return "ADD_ASSET";
        }

        //Constructor
        public AddItemSecondViewModel(IAPIManagerService service, IMvxMessenger iMvxMessanger,Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService,IDeviceManager deviceManagerService
        ) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            if (ActionsValue != null)
            {
                NavigationTitle = OTUtilities.GetResourceStringByKey(ActionsValue.Title);
            }
            mAPIManagerService = service;
            mDeviceManagerService = deviceManagerService;
        }

		/// <summary>
		/// True only when Init took the isEltezaAsset branch, meaning the asset is not a quantity
		/// asset.
		/// </summary>
		public override bool IsEltezaFlow()
		{
			return IsEltezaAssetFlow;
		}

        public override Type PopToViewModelType()
        {
            return typeof(AddItemViewModel);
        }

        public MvxCommand SelectNextCommand
        {
            get
            {
                return new MvxCommand(ExecuteNextCommand);
            }
        }

        /// <summary>
        /// Returns the default tag type code for the given id field.
        /// </summary>
        /// <param name="idSelectionFor">Id field.</param>
        private string GetDefaultTagType(IdSelectionFor idSelectionFor)
        {
            // The code depends only on the theme and the field; SERIAL_NUMBER and any other value
            // give an empty string.
            switch (idSelectionFor)
            {
                case IdSelectionFor.SCAN_CODE:
                    // Tag type codes must exist in the configured tag types.
                    // HandleBarcodeAndRFIDTagFromDRADERIO reads .Code from the lookup without a null
                    // check.
                    return OTUtilities.IsEltezaTheme() ? "H_SCN_BARCD" : "T_SCN_INVBARC";
                case IdSelectionFor.ALTERNATE_CODE:
                    return OTUtilities.IsEltezaTheme() ? "H_ALT_INVN" : "T_ALT_INVBARC";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Called when user clicks on NEXT ID button
        /// </summary>
        void ExecuteNextCommand()
        {
			// Drops a pending id-selection subscription first, so OnIdSelected no longer rewrites
			// the cells once validation starts.
			UnsubscribeIdSelectedMessage();
            try
            {
                // Codes are read from the cells rather than from _asset. The trimmed values are
                // used for validation and the queue and server checks, while the cells keep their
                // own text, which ShowTemplatesScreen later copies into the asset.
                TableViewItem scanCodeCell = _headerItem[0][0];
                string scanCode = scanCodeCell.Text;
                if (!string.IsNullOrWhiteSpace(scanCode))
                {
                    scanCode = scanCode.Trim();
                    if (!OTUtilities.IsValidCode(OTCodeType.SCAN_CODE, scanCode))
                    {
                        ToastMessage = AppResources.enter_valid_scan_code;
                        return;
                    }
					// A hand-typed code has no tag type yet, so the theme default is filled in; a
					// tag type set by a scan or a selection is kept.
					if (string.IsNullOrEmpty(_asset.ScanCodeTagTypeCode))
					{
                        _asset.ScanCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.SCAN_CODE);
					}
                }
                TableViewItem alternateCodeCell = _headerItem[0][1];
                string alternateCode = alternateCodeCell.Text;
                if (!string.IsNullOrWhiteSpace(alternateCode))
                {
                    alternateCode = alternateCode.Trim();
                    if (!OTUtilities.IsValidCode(OTCodeType.ALTERNATE_CODE, alternateCode))
                    {
                        ToastMessage = AppResources.enter_valid_alternate_code;
                        return;
                    }
					if (string.IsNullOrEmpty(_asset.AlternateCodeTagTypeCode))
					{
                        _asset.AlternateCodeTagTypeCode = GetDefaultTagType(IdSelectionFor.ALTERNATE_CODE);
					}
                }
                // Tests the raw cell texts, so whitespace in both cells ends here with a toast;
                // past this point at least one trimmed code is non-empty.
                if (string.IsNullOrWhiteSpace(scanCodeCell.Text) && string.IsNullOrWhiteSpace(alternateCodeCell.Text))
                {
                    ToastMessage = AppResources.enter_scancode_id_alternative_id;
                    return;
                }
                // The serial number is validated only when the cell text is not null; its clear
                // button is hidden either way.
                if (ActionsValue.showSerialNumberSelection)
                {
                    TableViewItem serialNumberNameCell = _headerItem[0][2];
                    string serialNumber = serialNumberNameCell.Text;
                    serialNumberNameCell.HideClearButton = true;
                    if (serialNumber != null)
                    {
                        serialNumber = serialNumber.Trim();
                        if (!OTUtilities.IsValidCode(OTCodeType.SERIAL_NUMBER, serialNumber))
                        {
                            ToastMessage = AppResources.enter_valid_serial_number;
                            return;
                        }
                    }
                }
                // The local queue is checked before the server. The scan code is compared with
                // both queued codes, the alternate code only with queued alternate codes.
                if (CheckUnSyncAssetRegistrationQueue(scanCode, true))
                {
                    return;
                }
                if (CheckUnSyncAssetRegistrationQueue(alternateCode, false))
                {
                    return;
                }
				// Overrides the flag set in Init: "Y" when either code's tag subtype is BLE.
				_asset.HasBLETag = (_asset.ScanCodeTagSubType == "BLE" || _asset.AlternateCodeTagSubType == "BLE") ? "Y" : "N";
                // Online, navigation waits for the server duplicate check; offline, it goes
                // straight to template selection.
                if (OTUtilities.IsConnected)
				{
                    if ((!string.IsNullOrWhiteSpace(scanCode) && scanCode.Length > 0) || (!string.IsNullOrWhiteSpace(alternateCode) && alternateCode.Length > 0))
					{
						// The bool result is not read here; the request callbacks decide whether
						// to navigate or show an error.
						OTUtilities.RunAsync(CheckForDuplicate(scanCode, alternateCode));
					}
                }
                else
                {
                    ShowTemplatesScreen();
                }
            }
            catch (Exception)
            {
            }
        }

        //Check for duplicates from server
        public async Task<bool> CheckForDuplicate(string scanCode, string alternateCode)
        {
            try
            {
                // IsBusy stays set until one of the callbacks or the catch clears it.
                IsBusy = true;
				// The request carries the BLE flag, the analytics label, both trimmed codes and
				// the asset id.
				DuplicateAssetRequest DuplicateAssetRequest = new DuplicateAssetRequest(_asset.HasBLETag, GetDefaultAnalyticsLabel(), scanCode, alternateCode,_asset.assetId);
                DuplicateAssetRequest.SuccessRequest += (sender, e) =>
                {
                    // Expected shape: response.stat, then response.result.exist and
                    // response.result.errorCode. Example: a JSON boolean false in exist prints as
                    // "False", so the asset is new and template selection opens. A stat other than
                    // SUCCESS only clears IsBusy, with no message.
                    var json = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    JObject resObject = json["response"];
                    if (resObject["stat"].ToString() == "SUCCESS")
                    {
                        if (resObject["result"]["exist"].ToString() == "False")
                        {
                            ShowTemplatesScreen();
                        }
                        else
                        {
                            var errCode = resObject["result"]["errorCode"].ToString();
                            ShowDuplicateErrorMessage(errCode);
                            IsBusy = false;
                        }
                    }
                    IsBusy = false;
                };

                DuplicateAssetRequest.FailedRequest += (sender, e) =>
                {
                    IsBusy = false;
                    ToastMessage = AppResources.network_server_error;
                };

                //execute server call
                await mAPIManagerService.ProcessRequest(DuplicateAssetRequest);
            }
            catch (Exception)
            {
                IsBusy = false;
            }
            // Always false; the outcome is reported only through the callbacks.
            return false;
        }

        /// <summary>
        /// Maps a server error code to a localized toast and an analytics event. A code that
        /// matches no case shows and tracks nothing.
        /// </summary>
        public void ShowDuplicateErrorMessage(string errCode)
        {
            String message = null;
            String analyticsMessage = null;

            switch (errCode)
            {
                case "CIR1068":
                    message = AppResources.CIR1068;
                    analyticsMessage = "CIR1068_SCANCODE_ALTERNATECODE_MATCH_UNREGISTERED_ELTEZA_ASSET_ADD";
                    break;

                case "CIR1069":
                    message = AppResources.CIR1069;
                    analyticsMessage = "CIR1069_SCANCODE_ALTERNATECODE_MATCH_ANOTHER_UNREGISTERED_ELTEZA_ASSET";
                    break;

                case "CIR2010":
                    message = AppResources.CIR2010;
                    analyticsMessage = "CIR2010_DUPLICATE_SCANCODE_ALTERNATECODE";
                    break;

				case "CIR2003":
					// This message alone is formatted, using the asset's current ScanCode.
					message = string.Format(AppResources.CIR2003, _asset.ScanCode);
					analyticsMessage = "CIR2003_SCANCODE_ALTERNATECODE_MATCH_ELTEZA_TAG_ADDBLE_ASSET";
					break;

                case "CIR2013":
                    message = AppResources.CIR2013;
                    analyticsMessage = "CIR2013_ONLY_USE_ELTEZA_TAG_FOR_UNIQUE_ASSET";
                    break;
                case "CIR2012":
                    message = AppResources.CIR2012;
                    analyticsMessage = "CIR2012_CANNOT_REGISTER_ELTEZA_TAG_CONTACT_CUSTOMER_SUPPORT";
                    break;

                case "CIR2005":
                    message = AppResources.CIR2005;
                    analyticsMessage = "CIR2005_ELTEZA_TAG_ID_MUST_PLACE_INALTERNATE_CODE_FIELD";
                    break;

                case "CIR2004":
                    message = AppResources.CIR2004;
                    analyticsMessage = "CIR2004_ONLY_ELTEZA_SMART_TAG_IN_ALTERNATE_CODE";
                    break;

                case "CIR2011":
                    message = AppResources.CIR2011;
                    analyticsMessage = "CIR2011_SCANCODE_ALTERNATECODE_MATCHES_ANOTHER_ASSET_ID";
                    break;

                case "CIR1072":
                    message = AppResources.CIR1072;
                    analyticsMessage = "CIR1072_SCANCODE_ALTERNATECODE_EXISTS_FOR_UNREGESTERED_ELTEZA_ASSET_ADD";
                    break;

                case "CIR2020":
                    message = AppResources.CIR2020;
                    analyticsMessage = "SCAN_CODE_MATCHES_ANOTHER_ASSET";
                    break;

                case "CIR2021":
                    message = AppResources.CIR2021;
                    analyticsMessage = "ALTERNATE_CODE_MATCHES_ANOTHER_ASSET";
                    break;

                case "CIR2022":
                    message = AppResources.CIR2022;
                    analyticsMessage = "SCAN_CODE_AND_ALTERNATE_CODE_MATCHES_ANOTHER_ASSET";
                    break;

                case "CIR2023":
                    message = AppResources.CIR2023;
                    analyticsMessage = "BLE_TAG_MUST_BE_IN_ALTERNATE_FIELD";
                    break;

                case "CIR2024":
                    message = AppResources.CIR2024;
                    analyticsMessage = "CONTACT_CUSTOMER_CARE_TAG_REGISTERED_BY_OTHER_ACCOUNT";
                    break;

                case "BLE-SC-2005":
                    message = AppResources.BLE_SC_2005;
                    analyticsMessage = "ELTEZA_SCANCODE_MUST_BE_PLACED_IN_SCANCODE_FIELD";
                    break;

                case "CIR-SCTAG-10001":
                    message = AppResources.CIR_SCTAG_10001;
                    analyticsMessage = "INVALID_SCAN_CODE_TAG_TYPE";
                    break;

                case "CIR-ACTAG-10001":
                    message = AppResources.CIR_ACTAG_10001;
                    analyticsMessage = "INVALID_ALTERNATE_CODE_TAG_TYPE";
                    break;

                case "BLE-MSC-2006":
                    message = AppResources.BLE_MSC_2006;
                    analyticsMessage = "THERE_SHOULD_BE_ELTEZA_SMART_TAG_IDS_IN_THE_SCAN_CODE_FIELD";
                    break;
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                ToastMessage = message;
            }
            if (!string.IsNullOrWhiteSpace(analyticsMessage))
            {
                AnalyticsManager.Track_App_Event("ANALYTICS_CATEGORY_ADD_CODE_VALIDATION_FAILURE", analyticsMessage);
            }
        }

        /// <summary>
        /// Navigates to Templates screen
        /// </summary>
        public void ShowTemplatesScreen()
        {
            // Cell position fixes the asset field it fills: 0 scan code, 1 alternate code, 2
            // serial number.
            for (int itemIndex = 0; itemIndex < _headerItem[0].Count; itemIndex++)
            {
                TableViewItem item = _headerItem[0][itemIndex];
                switch (itemIndex)
                {
                    case 0:
                        _asset.ScanCode = item.Text;
                       break;
                    case 1:
                        _asset.AlternateCode = item.Text;
                        break;
                    case 2:
                        _asset.SerialNumber = item.Text;
                        break;
                }
            }

            // A template-mapped asset opens details marked as an existing template, and a
            // commodity opens details directly. All others pick a template first. The asset is
            // passed as a JSON string.
            var jsonString = JsonConvert.SerializeObject(_asset);
            if (_asset.IsTemplateMapped)
            {
                ShowViewModel<AssetDetailViewModel>(new { assetDetails = jsonString, isExistingTemplate = "true" });
            }
            else if (_asset.AssetCategoryID == AppResources.commodity)
            {
                ShowViewModel<AssetDetailViewModel>(new { assetDetails = jsonString });
            }
            else
            {
                ShowViewModel<TemplateSelectionViewModel>(new { assetDetails = jsonString });
            }
        }

        /// <summary>
        /// Clear button command
        /// </summary>
        public IMvxCommand ClearButtonCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteClearButtonCommand);
            }
        }

        /// <summary>
        /// Execute clear button command
        /// </summary>
        /// <param name="item">Item Index</param>
        void ExecuteClearButtonCommand(TableViewItem item)
        {
            // On an empty keyboard-less cell the button shows qr_code and runs the cell's tap
            // command, or nothing when that command is null, as on iOS. Otherwise it clears the
            // text.
            if(string.IsNullOrEmpty(item.Text) && !item.AllowKeyboardInput)
            {
                item.RespectiveCommand?.Execute(item);
            }
            else
            {
                item.Text = null;
            }
        }

        /// <summary>
        /// Gets the current text filed command.
        /// </summary>
        /// <value>The current text filed command.</value>
        public IMvxCommand CurrentTextFiledCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFiledCommand);
            }
        }

        /// <summary>
        /// Executes the current text filed command.
        /// </summary>
        /// <param name="item">Item Index</param>
        public void ExecuteCurrentTextFiledCommand(TableViewItem item)
        {
            // Focusing a cell makes it the target for scans and refreshes every clear button
            // through the index setter.
            CurrentTextfieldIndex = item.CellIndex;
        }

        /// <summary>
        /// Gets the current text field end command.
        /// </summary>
        /// <value>The current text field end command.</value>
        public IMvxCommand CurrentTextFieldEndCommand
        {
            get
            {
                return new MvxCommand<TableViewItem>(ExecuteCurrentTextFieldEndCommand);
            }
        }

        /// <summary>
        /// Executes the current text field end command.
        /// </summary>
        /// <param name="item">Item.</param>
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            // Leaving a cell hides its button; the CurrentTextfieldIndex setter shows it again on
            // the next focus.
            item.HideClearButton =true;
        }

        /// <summary>
        /// Gets the change keyboard command.
        /// </summary>
        /// <value>The change keyboard command.</value>
        public IMvxCommand ChangeKeyboardCommand
        {
            get
            {
                return new MvxCommand(ChangeKeyboard);
            }
        }

        /// <summary>
        /// Changes the keyboard.
        /// </summary>
        void ChangeKeyboard()
        {
            // Selects the next cell after a scan, or deselects the last cell. Example: with three
            // cells, index 1 selects cell 2 and index 2 deselects cell 2. CurrentTextfieldIndex
            // itself stays unchanged.
            if (CurrentTextfieldIndex < _headerItem[0].Count)
            {
                if (CurrentTextfieldIndex == _headerItem[0].Count - 1)
                {
                    _headerItem[0][CurrentTextfieldIndex].IsSelected = false;
                    return;
                }
                _headerItem[0][CurrentTextfieldIndex + 1].IsSelected = true;
            }
        }

        /// <summary>
        /// Ons the text changed.
        /// </summary>
        /// <param name="cellIndex">Cell index.</param>
        /// <param name="isFieldEmpty">Is field empty.</param>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            // Called by the cells through ITextFieldChanged and once from Init.
            TableViewItem scanCodeCell = _headerItem[0][0];
            TableViewItem alternateCodeCell = _headerItem[0][1];
            var hasNewCharacter = false;
            try
            {
                // A change counts as a new character when the length differs from the previous
                // text by exactly one. Example: "AB" to "ABC" gives 1, true; null to "ABCD" gives
                // 4, false, as with a paste or a scan.
                TableViewItem tvItem = _headerItem[0][cellIndex];
                var oldTextLength = string.IsNullOrEmpty(tvItem.OldText) ? 0 : tvItem.OldText.Length;
                var newTextLength = string.IsNullOrEmpty(tvItem.Text) ? 0 : tvItem.Text.Length;
                hasNewCharacter = Math.Abs(newTextLength - oldTextLength) == 1;
            }
            catch (Exception)
            {  
            }

            // OldText is refreshed for both code cells on every call, so the next call compares
            // against this text; the serial cell's OldText is not touched here.
            scanCodeCell.OldText = scanCodeCell.Text;
            alternateCodeCell.OldText = alternateCodeCell.Text;

            CurrentTextfieldIndex = cellIndex;

            // Both cells start as mandatory and are then relaxed: while one code cell has text the
            // other is optional, and emptying the edited cell while the other is also empty keeps
            // both mandatory. Example: scan "S" with an empty alternate makes only the scan cell
            // mandatory.
            scanCodeCell.IsMandatory  = true;
            alternateCodeCell.IsMandatory = true;

            if (cellIndex == 0)
            {
                if (string.IsNullOrEmpty(alternateCodeCell.Text))
                {
                    alternateCodeCell.IsMandatory = false;
                    if(isFieldEmpty)
                    {
                        scanCodeCell.IsMandatory = true;
                        alternateCodeCell.IsMandatory = true;
                    }
                }
                else if(isFieldEmpty)
                {
                    scanCodeCell.IsMandatory = false;
                }

                // Emptying the scan cell drops its tag type. A one-character change applies the
                // default scan tag type: for the IsBrimetoTheme setup with its image, for an AT
                // reader without it.
                if (isFieldEmpty)
                {
                    scanCodeCell.ImageName = string.Empty;
                    _asset.ScanCodeTagTypeCode = string.Empty;
                }
                else if (hasNewCharacter)
                {
                    if (OTUtilities.IsBrimetoTheme())
                    {
                        TagType tagType = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("T_SCN_INVBARC"));
                        scanCodeCell.ImageName = tagType.TagName;
                        _asset.ScanCodeTagTypeCode = tagType.Code;
                    }
                    else if(OTUtilities.IsATReader())
                    {
                        TagType tagType = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("H_SCN_BARCD"));
                        _asset.ScanCodeTagTypeCode = tagType.Code;
                    }
                }
            }
            else if (cellIndex == 1)
            {
                // Mirrors the scan-cell rules, but a default tag type is applied only for the
                // IsBrimetoTheme setup.
                if (string.IsNullOrEmpty(scanCodeCell.Text))
                {
                    scanCodeCell.IsMandatory = false;
                    if (isFieldEmpty)
                    {
                        scanCodeCell.IsMandatory = true;
                        alternateCodeCell.IsMandatory = true;
                    }
                }
                else if(isFieldEmpty)
                {
                    alternateCodeCell.IsMandatory = false;
                }

                if (isFieldEmpty)
                {
                    alternateCodeCell.ImageName = string.Empty;
                    _asset.AlternateCodeTagTypeCode = string.Empty;
                }
                else if (hasNewCharacter && OTUtilities.IsBrimetoTheme())
                {
                    TagType tagType = TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals("T_ALT_INVBARC"));
                    alternateCodeCell.ImageName = tagType.TagName;
                    _asset.AlternateCodeTagTypeCode = tagType.Code;
                }
            }
            else
            {
                
				// Serial-cell edits only recompute Next, which is enabled when either code cell
				// has text; the empty code cell is made optional and the method returns early.
				if (!string.IsNullOrEmpty(scanCodeCell.Text))
				{
					if (string.IsNullOrEmpty(alternateCodeCell.Text))
					{
						alternateCodeCell.IsMandatory = false;
					}
					IsNextButtonEnable = true;
                    return;
				}

                if (!string.IsNullOrEmpty(alternateCodeCell.Text))
                {
					if (string.IsNullOrEmpty(scanCodeCell.Text))
					{
						scanCodeCell.IsMandatory = false;
					}
					IsNextButtonEnable = true;
				}
                else
                {
					IsNextButtonEnable = false;
                }

                return;
            }

			// Next is enabled when the edited code cell is non-empty or either code cell has text.
			// Example: emptying the scan cell while the alternate holds "A" keeps it enabled.
			if (!isFieldEmpty || !string.IsNullOrEmpty(scanCodeCell.Text) || !string.IsNullOrEmpty(alternateCodeCell.Text))
			{
				IsNextButtonEnable = true;
			}
			else
			{
				IsNextButtonEnable = false;
			}

        }

		public override void OnTagScanned(TagScannedMessage obj)
		{
			base.OnTagScanned(obj);
			// RFID reads are ignored here; other scanner values go into the current cell, and
			// selection then moves on.
			if (!string.IsNullOrEmpty(obj.Tag) && ScannerManager.Type != ScannerType.RFID)
			{
				HandleBarcodeAndRFIDTagFromDRADERIO(obj.Tag);
				ChangeKeyboard();
			}
		}

		public override void OnTagSelected(TagSelectedMessage obj)
		{
                // A selected tag fills the current cell without moving the selection.
                HandleBarcodeAndRFIDTagFromDRADERIO(obj.Tag);
        }

		void HandleBarcodeAndRFIDTagFromDRADERIO(string tagValue)
		{
			// Writes the value into the current cell and the matching asset field with the theme's
			// default tag type. The scan cell shows the image unless an AT reader is used outside
			// the IsBrimetoTheme setup, and the alternate cell only with that theme. Any index
			// from 2 up only sets SerialNumber.
			TableViewItem item = _headerItem[0][CurrentTextfieldIndex];
			item.Text = tagValue;
			if (CurrentTextfieldIndex == 0)
			{
				var tagTypeCode = GetDefaultTagType(IdSelectionFor.SCAN_CODE);
				TagType tagType = TagType.GetScanCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals(tagTypeCode));
				_asset.ScanCode = tagValue;
				_asset.ScanCodeTagTypeCode = tagType.Code;
                if (OTUtilities.IsBrimetoTheme() || !OTUtilities.IsATReader())
				{
					item.ImageName = tagType.TagName;
				}
			}
			else if (CurrentTextfieldIndex == 1)
			{
				var tagTypeCode = GetDefaultTagType(IdSelectionFor.ALTERNATE_CODE);
				TagType tagType = TagType.GetAlternateCodeTagTypes(OTConfiguration.APPID, OTUtilities.IsBLEModuleEnabled).FirstOrDefault(i => i.Code.Equals(tagTypeCode));
				_asset.AlternateCode = tagValue;
				_asset.AlternateCodeTagTypeCode = tagType.Code;
                if (OTUtilities.IsBrimetoTheme())
				{
					item.ImageName = tagType.TagName;
				}
			}
			else
			{
				_asset.SerialNumber = tagValue;
			}
		}

        //Check if the current code is in unsync queue, if yes then restrict adding duplicate code
        private bool CheckUnSyncAssetRegistrationQueue(string code,bool IsScancode)
        {
            // Returns true, after showing a toast, when the code already appears in a queued asset
            // record (Type 0); an empty code returns false without reading the database.
            bool addDetail = false;

            if (string.IsNullOrEmpty(code))
            {
                return addDetail;
            }

            // Loads every unsynced record and deserializes each asset record on every call.
            List<DBUnsyncedData> assetsToRegisterList = Mvx.Resolve<IDBManagerService>().GetAllRecords<DBUnsyncedData>();

			if (assetsToRegisterList != null && assetsToRegisterList.Count > 0)
			{
				foreach (var obj in assetsToRegisterList)
				{
					//type==0 get the asset detail storage only
					if (obj.Type == 0)
					{
						AssetHolder asObj = JsonConvert.DeserializeObject<AssetHolder>(obj.JSONData);
						string scancode = asObj.ScanCode;
						string alternatecode = asObj.AlternateCode;
						if (IsScancode)
						{
							// The comparison ignores case. Example: queued ScanCode "ab12" matches
							// "AB12", and the first match ends the loop.
							if (!string.IsNullOrEmpty(scancode) && scancode.ToLower() == code.ToLower())
							{
								ToastMessage = string.Format(AppResources.asset_already_in_unsync, asObj.ScancodeAndAlternateCodeString);
								addDetail = true;
								break;
							}

							if (!string.IsNullOrEmpty(alternatecode) && alternatecode.ToLower() == code.ToLower())
							{
								ToastMessage = string.Format(AppResources.asset_already_in_unsync, asObj.ScancodeAndAlternateCodeString);
								addDetail = true;
								break;
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(alternatecode) && alternatecode.ToLower() == code.ToLower())
							{
								ToastMessage = string.Format(AppResources.asset_already_in_unsync, asObj.ScancodeAndAlternateCodeString);
								addDetail = true;
								break;
							}
						}
					}
				}
			}

            return addDetail;
        }

		/// <summary>
		/// Bluetooth stuff
		/// </summary>

		public IMvxCommand ScanWithBluetoothCommand
		{
			get
			{
				return new MvxCommand(ScanWithBluetooth);
			}
		}

		public void ScanWithBluetooth()
		{
			// Subscribes before navigating so the BLE screen's selection reaches BLETagSelected;
			// the token is kept for unsubscribing.
			_tagSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<BLETagSelectedMessage>(
				   BLETagSelected, MvxReference.Weak);
			ShowViewModel<BLEAddItemViewModel>();
		}

		public void BLETagSelected(BLETagSelectedMessage message)
		{
			// Only the current cell's text is set; _asset receives it when ShowTemplatesScreen
			// copies the cells. Unsubscribing after the first message makes the handler run once.
			_headerItem[0][CurrentTextfieldIndex].Text = message.TagSerialNumber;
			if (_tagSelected != null)
			{
				Mvx.Resolve<IMvxMessenger>().Unsubscribe<BLETagSelectedMessage>(_tagSelected);
			}
		}
        public ICommand ScanCommand
        {
            get
            {
                return new MvxCommand(StartScanning);
            }
        }

        void StartScanning()
        {
            HandleTagTypeSelection();
        }

        void HandleTagTypeSelection()
        {
            try
            { if (OTUtilities.IsBLEModuleEnabled && !ActionsValue.hasQuantity && CurrentTextfieldIndex < 2)
                {
                    // The tag-type screen receives the asset, the actions and which field the
                    // chosen id belongs to.
                    var assetToRegister = JsonConvert.SerializeObject(_asset);
                    var actionValue = JsonConvert.SerializeObject(ActionsValue);
                    var idSelectionFor = IdSelectionFor.SCAN_CODE;
                    if (CurrentTextfieldIndex == 1)
                    {
                        idSelectionFor = IdSelectionFor.ALTERNATE_CODE;
                    }

                    // The block below is not an else branch, so it also runs after
                    // StartScanningCommand. Its own condition decides whether ReplaceTagViewModel
                    // opens: that happens for the Brimeto theme, or whenever the scan code field
                    // (index 0) is current.
                    if (OTUtilities.IsEltezaTheme() && CurrentTextfieldIndex == 1)
                    {
                        StartScanningCommand.Execute(this);
                    }
                    {
                        if(OTUtilities.IsBrimetoTheme() || CurrentTextfieldIndex == 0)
                        ShowViewModel<ReplaceTagViewModel>(new { flowType = OTConstants.OTScanFlowType.OTScan_Add, actions = actionValue, assetDetails = assetToRegister, idSelectionFor = idSelectionFor });
                    }

                    // Subscribes even when only the scanner was started; OnIdSelected unsubscribes
                    // on its first message.
                    SubscribeIdSelectedMessage();
                }
                else if (OTUtilities.IsATReader() && OTUtilities.IsEltezaTheme())
                {
                    //For DRADERIO
                    RaisePropertyChanged("TOGGLE_BARCODE_RFID");
                }
                else
                {
                    StartScanningCommand.Execute(this);
                }
            }
            catch (Exception)
            {
            }
        }

		public void SubscribeIdSelectedMessage()
		{
			// Weak subscription whose token is stored in _idSelected for
			// UnsubscribeIdSelectedMessage.
			_idSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<IdSelectedMessage>(OnIdSelected, MvxReference.Weak);
		}

		public void UnsubscribeIdSelectedMessage()
		{
			// Does nothing when no subscription was made.
			if (_idSelected != null)
			{
				Mvx.Resolve<IMvxMessenger>().Unsubscribe<IdSelectedMessage>(_idSelected);
			}
		}

		public void OnIdSelected(IdSelectedMessage message)
		{
            UnsubscribeIdSelectedMessage();
			// Copies the id and tag type into both the asset and the matching cell, so the two
			// stay in step; any value other than SCAN_CODE goes to the alternate code.
			if (message.IdSelectionFor == IdSelectionFor.SCAN_CODE)
			{
				_asset.ScanCode = message.ID;
				_asset.ScanCodeTagTypeCode = message.TagType.Code;
				_headerItem[0][0].Text = message.ID;
				_headerItem[0][0].ImageName = message.TagType.TagName;
			}
			else
			{
				_asset.AlternateCode = message.ID;
				_asset.AlternateCodeTagTypeCode = message.TagType.Code;
				_headerItem[0][1].Text = message.ID;
				_headerItem[0][1].ImageName = message.TagType.TagName;
			}
		}
    }
}
