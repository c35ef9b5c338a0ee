/*
 * Builds a one-section form for sending API calls to a custom host and port, and saves what the
 * user enters. SetupFormItemSource prefills an IP / machine name field and a port field from the
 * stored custom configuration through OTConfiguration, then adds a read-only warning row. The two
 * field items are kept in fields so that OnFloatingButtonClick can pass their current Text to
 * OTConfiguration.SaveCustomConfiguration. The toast text depends on what that save returns, and
 * the handler then navigates with a "pop" parameter.
 */
using OnTrack.ViewModel.DataModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using System.Collections.ObjectModel;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using System;
using MvvmCross.Core.ViewModels;

namespace OnTrack
{
    ///<summary>
    ///API Redirection ViewModel
    ///
    ///To redirect the APIs to a custom IP / machine name and port
    ///
    ///</summary>
    public class APIRedirectionViewModel : BaseFormViewModel
    {
        /// <summary>
        /// These two items are held for the save handler. The warning row is not held, so it never
        /// reaches the save call.
        /// </summary>
        TableViewItem ipAddressItem;
        TableViewItem portItem;

        ///<summary>
        /// _userPreferences
        ///
        ///IUserPreferences
        /// </summary> 
        private readonly IUserPreferences _userPreferences;

        private bool _fromLogin = false;
        public bool FromLogin
        {
            get { return _fromLogin; }
            set { SetProperty(ref _fromLogin, value); }
        }

        public APIRedirectionViewModel(IMvxMessenger iMvxMessenger, IUserPreferences userPreferences,
                                       IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessenger, _userDialogs, _networkService)
        {
            IsFloatingButtonVisible = true;
            IsFloatingButtonEnable = true;
            NavigationTitle = "API Redirection";
            _userPreferences = userPreferences;
            // This must run after _userPreferences is assigned, because it reads the stored IP and
            // port from it. Calling it earlier would pass null to OTConfiguration.
            SetupFormItemSource();
        }

        /// <summary>
        /// Init the view model.
        /// </summary>
        /// <param name="fromLogin">Whether the view was opened from login.</param>
        public void Init(bool fromLogin = true)
        {
            // When no argument is given, FromLogin becomes true.
            FromLogin = fromLogin;
        }

        #region Form Count

        private void SetupFormItemSource()
        {
            ObservableCollection<TableHeaderItem> tempData = new ObservableCollection<TableHeaderItem>();

            TableHeaderItem sectionData1 = new TableHeaderItem
            {
                Title = "API Redirection",
                ImageName = "Setup"
            };

            ipAddressItem = new TableViewItem
            {
                TableCellType = "LabelTFTableViewCell",
                Title = "IP / Machine Name",
                PlaceHolderText = "IP / Machine Name",
                Text = OTConfiguration.GetCustomIPAddress(_userPreferences),
            };
            sectionData1.Add(ipAddressItem);
            String port = OTConfiguration.GetCustomPort(_userPreferences);
            // A stored port that is null, empty or only whitespace shows as 8080. That value sits
            // in the field's Text, so saving without editing stores 8080 as the port.
            if (String.IsNullOrWhiteSpace(port))
            {
                port = "8080";
            }
            portItem = new TableViewItem
            {
                TableCellType = "LabelTFTableViewCell",
                Title = "Port",
                PlaceHolderText = "Port",
                Text = port,
            };
            sectionData1.Add(portItem);

            var customIPWARNING = new TableViewItem()
            {
                TableCellType = "LabelTVTableViewCell",
                Title = "WARNING!!!",
                Text = "Use this only if you know what you are doing. An empty 'IP / Machine Name' field resets the app to use default configuration."
            };
            sectionData1.Add(customIPWARNING);

            tempData.Add(sectionData1);

            FormItemSource = tempData;

            // Raised explicitly so that a bound view picks up the newly assigned collection.
            RaisePropertyChanged(nameof(FormItemSource));
        }

        #endregion Form Count

        public override void OnFloatingButtonClick()
        {
            base.OnFloatingButtonClick();

            // If either item is null, null is passed in its place. A false result is reported to
            // the user as a reset to the default configuration.
            if(OTConfiguration.SaveCustomConfiguration(_userPreferences, ipAddressItem?.Text, portItem?.Text))
            {
                ToastMessage = "Redirecting APIs to - " + OTConfiguration.PROXY_HOST;
            }
            else
            {
                ToastMessage = "App reset to use default configuration.";
            }
            ShowViewModel<APIRedirectionViewModel>(new { parameter = "pop" });
        }
    }
}
