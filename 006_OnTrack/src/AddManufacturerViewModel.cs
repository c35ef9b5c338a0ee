/*
 * Drives a two-field form for adding an asset manufacturer. Init builds one section with a
 * mandatory name row and an optional address row. Every edit, clear, end of editing and network
 * change runs CheckMandatory, which enables the floating submit button only when the name is
 * filled and the network is up. On submit, the trimmed fields are validated and sent through
 * AddManufacturerRequest. On success the returned id is stored locally, a NewManufacturerMessage
 * is published and navigation is requested with a "pop" parameter. IsBusy covers the request and
 * is cleared once it completes.
 */
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;

namespace OnTrack
{
    public class AddManufacturerViewModel : BaseFormViewModel, ICheckMandatory, ITextFieldChanged
    {
        /// <summary>
        /// These two rows are kept so submit can read their text directly instead of searching
        /// FormItemSource.
        /// </summary>
        TableViewItem _manufacturerNameItem;
        TableViewItem _manufacturerAddressItem;

        public AddManufacturerViewModel(IMvxMessenger iMvxMessenger, Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base(iMvxMessenger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.add_manufacturer_title;
            IsFloatingButtonVisible = true;
        }

        /// <summary>
        /// searchText prefills the name row. The CheckMandatory call at the end sets the button
        /// state for that prefill, so a non-blank search text with the network up enables submit at
        /// once.
        /// </summary>
        public void Init(string searchText)
        {
            var tableItemSource = new System.Collections.ObjectModel.ObservableCollection<TableHeaderItem>();

            var tableHeaderItem = new TableHeaderItem { Title = AppResources.manufacturer_details };
            
            // CellIndex encodes section * 10 + row, which OnTextChanged decodes. Here 0 is section
            // 0, row 0, and the address row's 1 is section 0, row 1.
            _manufacturerNameItem = new TableViewItem
            {
                Title = AppResources.manufacturer_name,
                TableCellType = "LabelTFTableViewCell",
                IsMandatory = true,
                PlaceHolderText = AppResources.enter_manufacturer_name,
                Text = searchText,
                CellIndex = 0,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                TextChangeDelegate = this,
                CheckMandatoryDelegate = this
            };

            tableHeaderItem.Add(_manufacturerNameItem);

            _manufacturerAddressItem = new TableViewItem
            {
                Title = AppResources.manufacturer_office_address,
                TableCellType = "LabelTFTableViewCell",
                PlaceHolderText = AppResources.enter_office_address,
                CellIndex = 1,
                HideClearButton = true,
                HideEditButton = false,
                ClearButtonCommand = ClearButtonCommand,
                CurrentTextFieldCommand = CurrentTextFieldCommand,
                CurrentTextFieldEndCommand = CurrentTextFieldEndCommand,
                TextChangeDelegate = this,
                CheckMandatoryDelegate = this
            };

            tableHeaderItem.Add(_manufacturerAddressItem);

            tableItemSource.Add(tableHeaderItem);
            FormItemSource = tableItemSource;

            CheckMandatory();
        }

        public override void HandleNetworkStateChange()
        {
            if (!IsNetworkConnected)
            {
               ToastMessage = AppResources.no_network_connection;
            }

            CheckMandatory();
        }

        /// <summary>
        /// Scans every row of every section. Any mandatory row whose text is null, empty or
        /// whitespace keeps the button disabled, and so does being offline.
        /// </summary>
        public void CheckMandatory()
        {
            var isMandatoryDataMissing = false;
            foreach (var section in FormItemSource)
            {
                foreach (var item in section)
                {
                    if (item.IsMandatory && string.IsNullOrWhiteSpace(item.Text))
                    {
                        isMandatoryDataMissing = true;
                    }
                }
            }

            IsFloatingButtonEnable = (!isMandatoryDataMissing && IsNetworkConnected);
        }

        /// <summary>
        /// The network is checked again because it may drop after the button was enabled.
        /// Validation runs on trimmed text, and any failure shows a toast and returns before IsBusy
        /// is set.
        /// </summary>
        public override async void OnFloatingButtonClick()
        {
            if (!IsNetworkConnected)
            {
                ToastMessage = AppResources.no_network_connection;
                return;
            }
            
            if(_manufacturerNameItem.Text != null && !OTUtilities.IsValidCode(OTCodeType.MANUFACTURER, _manufacturerNameItem.Text.Trim())){
                ToastMessage = AppResources.enter_valid_manufacturer;
                return;
            }

            if (_manufacturerAddressItem.Text != null && !OTUtilities.IsValidCode(OTCodeType.OFFICE_ADDRESS, _manufacturerAddressItem.Text.Trim())){
                ToastMessage = AppResources.enter_valid_manufacturer_address;
                return;
            }

            IsBusy = true;
            // Awaiting the short delay yields back to the UI so the busy state can be shown before
            // the request is built.
            await Task.Delay(100);

            var mName = _manufacturerNameItem.Text.Trim();
            // A blank address is sent as an empty string, so the request and the local record
            // never get a null address.
            var address = string.IsNullOrWhiteSpace(_manufacturerAddressItem.Text) ? string.Empty : _manufacturerAddressItem.Text.Trim();

            var reqObj =  new AddManufacturerRequest(mName, address);
            reqObj.SuccessRequest += (sender, e) =>
            {
                // The id is read from response.result.assetManufacturerId. A blank id is shown as
                // a server error and nothing is saved.
                dynamic rootObject = JsonConvert.DeserializeObject<dynamic>(e.Response);
                string assetAssetManufacturerId = rootObject["response"]["result"]["assetManufacturerId"].ToString();
                if (string.IsNullOrWhiteSpace(assetAssetManufacturerId))
                {
                    ToastMessage = AppResources.network_server_error;
                    return;
                }

                var _DBService = Mvx.Resolve<IDBManagerService>();
                var currentUser = CurrentLoggedInUser();

                // The local record reuses the same trimmed values that were sent, tagged with the
                // current user's tenant.
                var newManufacturer = new DBManufactures()
                {
                    AssetManufactureID = assetAssetManufacturerId.Trim(),
                    AssetManufactureName = mName,
                    OfficeAddress = address,
                    tenantId = currentUser.TenantID
                };

                _DBService.Insert(newManufacturer);
                IsBusy = false;

                // Subscribers to NewManufacturerMessage receive the saved record before navigation
                // is requested.
                Mvx.Resolve<IMvxMessenger> ().Publish(new NewManufacturerMessage(this, newManufacturer));

                ShowViewModel<AddManufacturerViewModel>(new { param = "pop" });
            };

            reqObj.FailedRequest += (sender, e) =>
            {
                // The failure's error data is mapped to a localized message for the toast.
                ToastMessage = OTUtilities.GetErrorCodeResourceStringByKey(e.ErrorData);
            };

			await Mvx.Resolve<IAPIManagerService>().ProcessRequest(reqObj);

            // Runs after ProcessRequest completes on either outcome. The success handler also
            // clears IsBusy before it navigates.
            IsBusy = false;
        }

        /// <summary>
        /// Each getter returns a new command instance wrapping the same handler.
        /// </summary>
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

        public void ExecuteCurrentTextFieldCommand (TableViewItem item)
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
        /// When editing ends, the row returns to showing the edit button whatever its text, and the
        /// form state is evaluated again.
        /// </summary>
        public void ExecuteCurrentTextFieldEndCommand(TableViewItem item)
        {
            item.HideClearButton = true;
            item.HideEditButton = false;

            CheckMandatory();
        }

        /// <summary>
        /// The section is cellIndex / 10 and the row is cellIndex % 10, so 1 gives section 0, row
        /// 1. The passed tableViewItem is not used.
        /// </summary>
        public void OnTextChanged(int cellIndex, bool isFieldEmpty, TableViewItem tableViewItem)
        {
            var tableViewItem1 = FormItemSource[cellIndex / 10][cellIndex % 10];
            UpdateItemView(tableViewItem1);
        }
        /// <summary>
        /// Blank text shows the edit button and hides the clear button. Any other text does the
        /// reverse. Either way the submit state is rechecked.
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

            CheckMandatory();
        }
    }

}
