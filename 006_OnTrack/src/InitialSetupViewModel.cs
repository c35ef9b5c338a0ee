/*
 * Drives a first-run setup form where the user must pick a default location and a language before
 * going on. On construction it loads or creates the user's settings row, builds one table section
 * with a location cell and a language cell, fills the language from the device locale, and
 * subscribes to the locations-job result before starting that job. Tapping a cell opens a
 * selection screen and subscribes for its selected message. The handler unsubscribes, stores the
 * choice, which also rewrites the matching form cell, and for locations re-checks whether the
 * floating button may be enabled. The floating button saves location and locale, publishes change
 * messages, drops the locations subscription and navigates home.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;

namespace OnTrack
{
    public class InitialSetupViewModel : BaseFormViewModel
    {
        // Database Models
        DBSettings _userSettings;

        // Timer to show task delta to user
        OTTimer TimerDelta { get; set; }

        // Subscribed Message Tokens
        MvxSubscriptionToken _tokenLocationsMessage;

        public InitialSetupViewModel(IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessenger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.setup;
            IsFloatingButtonVisible = true;
            // Initialise runs inside the constructor and adds to FormItemSource, so the base class
            // must already have created that collection.
            Initialise();
        }
        public void Init(string defaultLocationDeletedMessage)
        {
            // A null or empty message shows no toast.
            if (!string.IsNullOrEmpty(defaultLocationDeletedMessage))
            {
                ToastMessage = defaultLocationDeletedMessage;
            }
        }


        DBLocations _defaultLocation;

        public DBLocations DefaultLocation
        {
            get
            {
                return _defaultLocation;
            }
            set
            {
                SetProperty<DBLocations>(ref _defaultLocation, value);
                // Index [0][0] is the location cell because Initialise adds it first to the
                // section at FormItemSource[0]; assigning null leaves the old cell text in place.
                if (_defaultLocation != null && this.FormItemSource != null)
                {
                    this.FormItemSource[0][0].Text = _defaultLocation.FormattedDisplayNameSingleLine;
                }

            }
        }

        string _defaultLanguage;

        public string DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            set
            {
                SetProperty<string>(ref _defaultLanguage, value);
                // Index [0][1] is the language cell, added second in Initialise; null keeps the
                // previous text.
                if (_defaultLanguage != null && this.FormItemSource != null)
                {
                    this.FormItemSource[0][1].Text = _defaultLanguage;
                }
            }
        }

        /// <summary>
        ///  Initialize Variables
        /// </summary>
        void Initialise()
        {
            _userSettings = OTUtilities.LoggedInUserSettings;
            // With no stored settings a default en-US row is made, keyed by the trimmed,
            // lower-cased user name, e.g. " User1 " becomes "user1".
            if (_userSettings == null)
            {
                _userSettings = new DBSettings();
                _userSettings.Locale = "en-US";
                _userSettings.UserName = OTUtilities.UserName.Trim().ToLower();
            }

            // The row is inserted straight away, whether it was loaded or newly created.
            Mvx.Resolve<IDBManagerService>().Insert(_userSettings);

            /// Header
            FormItemSource.Add(new TableHeaderItem
            {
                Title = AppResources.initial_setup
            });


            /// LocationData
            var _locationData = new TableViewItem
            {
                Title = AppResources.current_location,
                PlaceHolderText = AppResources.select_location,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = ShowLocationsCommand,
                IsMandatory = true,
            };

            // On a new instance DefaultLocation is still null here, so the cell starts with its
            // placeholder.
            if (DefaultLocation != null)
            {
                _locationData.Text = DefaultLocation.FormattedDisplayNameSingleLine;
            }

            FormItemSource[0].Add(_locationData);

            /// Language
            var languageData = new TableViewItem
            {
                Title = AppResources.language,
                PlaceHolderText = AppResources.select_language,
                TableCellType = "SearchTFTableViewCell",
                RespectiveCommand = ShowLanguagesCommand,
                IsMandatory = true,
                Text = DefaultLanguage
            };
            // DefaultLanguage is still null at this point; the real value reaches the cell through
            // the setter two lines below.
            languageData.Text = DefaultLanguage;
            FormItemSource[0].Add(languageData);

            string _culture = Mvx.Resolve<IDeviceManager>().GetLocaleString();
            // Assigning through the property rather than the field is what writes the device
            // language name into FormItemSource[0][1].
            DefaultLanguage = OTUtilities.GetLanguageName(_culture);

            // Locations Completed Message
            _tokenLocationsMessage = Mvx.Resolve<IMvxMessenger>().Subscribe<LocationsMessage>(OnLocationsJobsCompleted);
            Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedLocationsJob), null); // Start Locations Jobs
        }
        public override bool IsSideMenuDisabled()
        {
            return true;
        }

        #region ValidationCommand

        public IMvxCommand ValidationCommand
        {
            get
            {
                return new MvxCommand(ExecuteValidationCommand);
            }
        }

        /// <summary>
        /// Enables the floating button only when both location and language are set; it is re-run
        /// after each location selection.
        /// </summary>
        public void ExecuteValidationCommand()
        {
            if (DefaultLocation != null && DefaultLanguage != null)
            {
                IsFloatingButtonEnable = true;
            }
            else
            {
                IsFloatingButtonEnable = false;
            }
        }

        #endregion

        #region ShowLocationsCommand
        public IMvxCommand ShowLocationsCommand
        {
            get
            {
                return new MvxCommand(OnLocationsClick);
            }
        }

        /// <summary>
        /// Restarts the locations job, then subscribes before navigating so the selection screen's
        /// message reaches OnLocationSelectedMessage.
        /// </summary>
        public void OnLocationsClick()
        {
            Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(PagedLocationsJob), null);
            SubscribeToLocationSelectionMessage();
            ShowViewModel<LocationSelectionViewModel>(new
            {
                locationSelectionType = OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation
            });
        }

        #endregion

        #region ShowLanguagesCommand
        public IMvxCommand ShowLanguagesCommand
        {
            get
            {
                return new MvxCommand(OnLanguageClick);
            }
        }

        /// <summary>
        /// Subscribes before navigating so the chosen language reaches OnLanguageSelectedMessage.
        /// </summary>
        public void OnLanguageClick()
        {
            SubscribeToLanguageSelectionMessage();
            ShowViewModel<LanguageSelectionViewModel>();
        }

        #endregion

        #region OnValidationComplete
        public override void OnFloatingButtonClick()
        {
            // Without a location nothing is saved and the user stays on this screen.
            if (DefaultLocation == null)
            {
                return;
            }
            this.IsBusy = true;
            var _dbService = Mvx.Resolve<IDBManagerService>();

            // Get User Settings
            _userSettings = OTUtilities.LoggedInUserSettings;
            // Same fallback as Initialise, but this one also fills EmployeeID.
            if (_userSettings == null)
            {
                _userSettings = new DBSettings();
                _userSettings.Locale = "en-US";
                _userSettings.UserName = OTUtilities.UserName.Trim().ToLower();
                _userSettings.EmployeeID = OTUtilities.EmployeeId;
            }
            _userSettings.LocationID = DefaultLocation.LocationID;
            // The display name is turned back into a locale code and applied to localisation
            // before the change messages and navigation.
            _userSettings.Locale = OTUtilities.GetLanguageCode(DefaultLanguage);
            Mvx.Resolve<ILocalize>().SetLocale(_userSettings.Locale);
            // Scan mode is stored only on devices where IsATReader is true.
            if(OTUtilities.IsATReader())
                _userSettings.ScanMode = (int)ScannerManager.Type;
            _dbService.Insert(_userSettings);
            ToastMessage = AppResources.downloading_assets;
            Mvx.Resolve<IMvxMessenger>().Publish<LocationChangedMessage>(new LocationChangedMessage(this, _userSettings?.LocationID, true, false));
            Mvx.Resolve<IMvxMessenger>().Publish<LanguageChangedMessage>(new LanguageChangedMessage(this, DefaultLanguage));

            // The screen is being left, so the locations-job subscription is dropped and later
            // completions no longer toast here.
            if (_tokenLocationsMessage != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LocationsMessage>(_tokenLocationsMessage);
                _tokenLocationsMessage = null;
            }

            ShowViewModel<HomeViewModel>(new
            {
                trackerPosition = "InitialSetup",
            });
            // IsBusy is cleared as soon as the navigation request returns.
            this.IsBusy = false;
        }

        #endregion

        #region - Observer Methods -
        MvxSubscriptionToken _tokenLocationSelected;

        /// <summary>
        /// Any earlier subscription is removed first, so repeated taps leave exactly one live
        /// subscription.
        /// </summary>
        public void SubscribeToLocationSelectionMessage()
        {
            CheckAndUnsubscribeFromLocationSelectionMessage();
            _tokenLocationSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<LocationSelectedMessage>(OnLocationSelectedMessage);
        }

        public void CheckAndUnsubscribeFromLocationSelectionMessage()
        {
            if (_tokenLocationSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LocationSelectedMessage>(_tokenLocationSelected);
                _tokenLocationSelected = null;
            }
        }

        private void OnLocationSelectedMessage(LocationSelectedMessage msg)
        {
            // One-shot: it unsubscribes before applying the choice, then the setter updates the
            // cell and validation runs.
            CheckAndUnsubscribeFromLocationSelectionMessage();
            DefaultLocation = msg.selectedLocation;
            this.ExecuteValidationCommand();
        }

        MvxSubscriptionToken _tokenLanguageSelected;

        public void SubscribeToLanguageSelectionMessage()
        {
            CheckAndUnsubscribeFromLanguageSelectionMessage();
            _tokenLanguageSelected = Mvx.Resolve<IMvxMessenger>().Subscribe<LanguageSelectedMessage>(OnLanguageSelectedMessage);
        }

        public void CheckAndUnsubscribeFromLanguageSelectionMessage()
        {
            if (_tokenLanguageSelected != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LanguageSelectedMessage>(_tokenLanguageSelected);
                _tokenLanguageSelected = null;
            }
        }

        private void OnLanguageSelectedMessage(LanguageSelectedMessage msg)
        {
            // The setter rewrites the language cell; the floating-button state is not re-evaluated
            // here.
            CheckAndUnsubscribeFromLanguageSelectionMessage();
            DefaultLanguage = msg.selectedLanguage;
        }

        void OnLocationsJobsCompleted(LocationsMessage tokenMsg)
        {
            // A null token means the subscription was dropped, so the message is ignored.
            if (_tokenLocationsMessage == null)
            {
                return;
            }
            // Counts root locations, leaving out empty location groups, by joining the two SQL
            // clauses with AND.
            int _locationsCount = Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBLocations>(null, " "+ DBLocations.RootLocationsClause + " AND " + DBLocations.SkipEmptyLocationGroupsClause + "  ", null);
            if (_locationsCount <= 0)
            {
                // The toast is set on the main thread because the message may arrive from the
                // background job's thread.
                InvokeOnMainThread(() =>
                {
                    ToastMessage = AppResources.no_locations;
                });
            }
        }
        #endregion - Observer Methods -

    }
}
