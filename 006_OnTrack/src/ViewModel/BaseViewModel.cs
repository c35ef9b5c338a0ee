/*
 * Provides the shared base for the app's MvvmCross view models: navigation helpers, toast and
 * loading-dialog state, permission checks, analytics hooks, walkthrough display and the logic that
 * adds a scanned code to the open transfer cart. The constructor subscribes the instance to its
 * own PropertyChanged event, so setting IsBusy shows or hides the loading dialog and raising the
 * "ResetRightNavigationMenu" name clears the right-hand menu. Toasts go through ToastMessage,
 * ScannerToastMessage or ToastMessageWithAction, and each of these starts a timer that later
 * clears IsToastVisible. AddToTransferCart sets IsBusy and hands off to
 * ValidateAndInsertToDataBase. That method resolves the code from the local database when offline
 * or through a server lookup when online, writes transfer items to the open cart and clears IsBusy
 * at the end. Subclasses adjust behaviour by overriding the many virtual hooks that return
 * defaults or do nothing here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.Localize;
using OnTrack.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.PictureChooser;


namespace OnTrack.ViewModel
{
    /// <summary>
    /// Base view model from which all real view models are inherited from.
    /// <para>Base view model is supposed to provide a place for all common code, like UI Elements / commands common to all inherited pages / logic related to page navigation and so on.</para>
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel
    {
        #region MVVMCross

        /// <summary>
        /// Backing field for <see cref="NavigationTitle"/> property.
        /// </summary>
        string title = string.Empty;

        /// <summary>
        /// Gets or sets the title property for page to navigate.
        /// </summary>
        public string NavigationTitle
        {
            // Returns the stored title; it starts as an empty string rather than null.
            get
            {
                return title;
            }
            set
            {
                title = value;

                // Raised after the field is written so a bound view reading NavigationTitle in its
                // handler sees the new value.
                RaisePropertyChanged(() => NavigationTitle);
            }
        }

        #endregion MVVMCross

        #region Variables
        /// <summary>
        /// Height given to the toast area; StartToastTimer sets it to 50 and the constructor resets
        /// it to 0.
        /// </summary>
        public float MessageHeight = 0;
        /// <summary>
        /// Public flag with no reader in this class; the Elteza redirect in OnNetworkStateChanged
        /// uses the virtual IsEltezaFlow instead.
        /// </summary>
        public bool IsEltezaAssetFlow = false;
        /// <summary>
        /// Dialog service from the constructor; every toast, alert and loading indicator in this
        /// class goes through it.
        /// </summary>
        IUserDialogs mUserDialogs;
        /// <summary>
        /// Network service from the constructor, read once there to seed IsNetworkConnected.
        /// </summary>
        INetworkService mNetworkService;
        /// <summary>
        /// Messenger resolved in the constructor and used only by Subscribe and Unsubscribe for tag
        /// selection messages.
        /// </summary>
        private IMvxMessenger iMvxMessenger;
        /// <summary>
        /// Token of the current TagSelectedMessage subscription, or null when none is active.
        /// </summary>
        protected MvxSubscriptionToken _selectedTagToken = null;
        /// <summary>
        /// Backing field for IsNetworkConnected.
        /// </summary>
        bool isNetworkConnected;
        /// <summary>
        /// Backing field for PlaceHolderText.
        /// </summary>
        string _placeHolderText = null;
        /// <summary>
        /// JSON of the last AssetHolder received by AssetHolderCommand; handed to the tags list
        /// when it is opened with flow index 1.
        /// </summary>
        string assetText = string.Empty;
        /// <summary>
        /// Token for a language change subscription; CheckAndUnsubscribeFromLanguageChangedMessage
        /// releases it and sets it back to null.
        /// </summary>
        public MvxSubscriptionToken _tokenLanguageChanged;
        /// <summary>
        /// Counts outstanding IsBusy = true requests so that nested busy sections keep the loading
        /// dialog up until the last one ends.
        /// </summary>
        private int _progressDialogReferenceCounter;
        /// <summary>
        /// Backing field for IsBusy; changes to it raise the "IsBusy" name that OnPropertyChanged
        /// reacts to.
        /// </summary>
        private bool _isBusy = false;
        /// <summary>
        /// Backing field for IsToastVisible.
        /// </summary>
        private bool _isToastVisible;
        /// <summary>
        /// Backing field for ShowToast.
        /// </summary>
        private bool _showToast;
        /// <summary>
        /// Last value assigned to ToastMessage, kept even when the toast is deferred because the
        /// app is in the background.
        /// </summary>
        private String _toastMessage;
        private List<MenuItem> formMenus = new List<MenuItem>();
        private bool isScanningSupportedForm = false;
        private bool displayTagsListForm = false;
        private bool _isFloatingButtonEnable = false;
        private bool _isFloatingButtonVisible = false;
        /// <summary>
        /// Default image name for the floating action button until a subclass sets
        /// FloatingButtonImageName.
        /// </summary>
        private string floatingButtonImageName = "ic_action_accept";
        /// <summary>
        /// Backing field for IsDisposed, set by Dispose.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Chooses the action label used by ToastMessageWithAction; it must be set before that
        /// property is assigned.
        /// </summary>
        public OTConstants.SnackBarActionType ActionType;
        private List<MenuItem> optionsMenu = new List<MenuItem>();
        /// <summary>
        /// Token for the walkthrough completion subscription; HandleWalkthroughCompletionMessage
        /// releases it after one message.
        /// </summary>
        private MvxSubscriptionToken walkthroughMessageSubscriptionToken;
        /// <summary>
        /// Lazily created by the RightNavigationMenuItems getter; subclasses may fill or replace
        /// it.
        /// </summary>
        protected List<MenuItem> _rightNavigationMenuItems;
        #endregion

        #region Properties
        private OTTimer ToastTimer { get; set; } // storing timer as class member will make sure it will not be Garbage Collected


        /// <summary>
        /// Seeded from the network service in the constructor and updated by OnNetworkStateChanged.
        /// </summary>
        public bool IsNetworkConnected
        {
            get { return isNetworkConnected; }
            set
            {
                isNetworkConnected = value;
                // Raised with a string name on every assignment, even when the value does not
                // change.
                RaisePropertyChanged("IsNetworkConnected");
            }
        }
        /// <summary>
        /// Placeholder text for a bound input; raises a change on every assignment.
        /// </summary>
        public string PlaceHolderText
        {
            get
            {
                return _placeHolderText;
            }
            set
            {
                _placeHolderText = value;
                RaisePropertyChanged(() => PlaceHolderText);
            }
        }

        /// <summary>
        /// Reference-counted busy flag; only the first true and the final false actually change the
        /// value and raise "IsBusy".
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                // Already busy: nested requests only adjust the counter. For example, true, true,
                // false, false gives counter values 1, 2, 1 and 0, and IsBusy flips back to false
                // only on the last false.
                if (_isBusy)
                {
                    if (value)
                    {
                        _progressDialogReferenceCounter++;
                        return;
                    }
                    else
                    {

                        // Releasing one request; the flag is cleared only once no requests remain
                        // outstanding.
                        _progressDialogReferenceCounter--;
                        if (_progressDialogReferenceCounter <= 0)
                        {
                            SetProperty<bool>(ref _isBusy, value, "IsBusy");
                            return;
                        }
                    }
                }
                else
                {
                    // Not busy: the first true starts the count at 1 and raises the change that
                    // shows the loading dialog.
                    if (value)
                    {
                        _progressDialogReferenceCounter++;
                        SetProperty<bool>(ref _isBusy, value, "IsBusy");
                        return;
                    }
                    else
                    {
                        // Setting false while not busy raises no notification but puts the counter
                        // back to 0.
                        _progressDialogReferenceCounter = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Called when the action on a toast shown through ToastMessageWithAction is tapped; the
        /// base does nothing.
        /// </summary>
        public virtual void SnackBarClickedAction()
        {
        }

        /// <summary>
        /// Bound visibility of the toast area; set by StartToastTimer and cleared when
        /// StopToastTimer runs.
        /// </summary>
        public bool IsToastVisible
        {
            get
            {
                return _isToastVisible;
            }
            set
            {
                SetProperty<bool>(ref _isToastVisible, value, "IsToastVisible");
            }
        }

        /// <summary>
        /// Assigning the value already held stores its negation, so repeated assignments of true
        /// alternate true and false and every set raises a change.
        /// </summary>
        public bool ShowToast
        {
            get
            {
                return _showToast;
            }
            set
            {
                _showToast = _showToast == value ? !value : value;
                RaisePropertyChanged(() => ShowToast);
            }
        }

        /// <summary>
        /// Only one timer runs at a time: a new toast disposes the previous timer, so only the
        /// newest toast gets its full time on screen.
        /// </summary>
        public void StartToastTimer()
        {
            if (ToastTimer != null)
            {
                ToastTimer.Dispose();
            }

            this.MessageHeight = 50;
            IsToastVisible = true;
            // StopToastTimer is passed as the timer callback along with 3000, the same value used
            // as the toast duration below.
            ToastTimer = new OTTimer(StopToastTimer, null, 3000, 0);
        }

        /// <summary>
        /// Timer callback; does nothing when no timer is held, so a late callback after a newer
        /// toast has replaced the timer cannot hide the toast twice.
        /// </summary>
        public void StopToastTimer(object args)
        {
            if (ToastTimer != null)
            {
                ToastTimer.Dispose();
                ToastTimer = null;
                // Visibility is cleared only when a timer was present.
                IsToastVisible = false;

            }
        }

        /// <summary>
        /// Shows the toast area for a positive height and hides it otherwise, updating both the
        /// shared OTUtilities flag and this instance's IsToastVisible.
        /// </summary>
        private void MessageHeightAction(float height)
        {
            if (height > 0)
            {
                this.MessageHeight = height;
                OTUtilities.IsToastVisible = true;
                IsToastVisible = true;
            }
            else
            {
                OTUtilities.IsToastVisible = false;
                IsToastVisible = false;
            }
        }

        /// <summary>
        /// Write-only toast used by scanner flows: the getter always returns an empty string, and
        /// unlike ToastMessage the toast shows even while the app is in the background.
        /// </summary>
        public string ScannerToastMessage
        {
            get
            {
                return string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    ShowToast = true;
                    StartToastTimer();
                    // Each toast is shown for 3000, matching the timer that StartToastTimer
                    // creates.
                    mUserDialogs.Toast(new ToastConfig(value).SetDuration(3000));
                }
            }
        }
        /// <summary>
        /// Shows a toast for non-empty text; null or empty values are stored but never shown.
        /// </summary>
        public string ToastMessage
        {
            get
            {
                return _toastMessage;
            }
            set
            {
                _toastMessage = value;
                // While the app is not in the foreground the text goes to App.PendingToast and
                // App.PendingToastString instead of being shown now.
                if (!App.AppInForeground && !string.IsNullOrEmpty(value))
                {
                    App.PendingToast = true;
                    App.PendingToastString = value;
                }
                else if (!string.IsNullOrEmpty(value))
                {
                    ShowToast = true;
                    StartToastTimer();
                    mUserDialogs.Toast(new ToastConfig(value).SetDuration(3000));
                }
            }
        }

        /// <summary>
        /// Write-only: every assignment opens an alert with the given text through the dialog
        /// service.
        /// </summary>
        public string Message
        {
            set
            {
                mUserDialogs.Alert(value);
            }
        }

        #endregion
        #region Commands


        /// <summary>
        /// A new command object is created on each read of the getter.
        /// </summary>
        public IMvxCommand TagsListCommand
        {
            get
            {
                return new MvxCommand<int>(ExecuteTagsListCommand);
            }
        }

        /// <summary>
        /// Flow index 1 passes the asset JSON captured by AssetHolderCommand and the subclass
        /// actions payload; any other index passes only the index. If AssetHolderCommand has not
        /// run, assetText is still an empty string.
        /// </summary>
        private void ExecuteTagsListCommand(int index)
        {
            if (index == 1)
            {
                ShowViewModel<TagsListViewModel>(new { rfidFlowIndex = index, assetText = assetText, actions = GetActionsPayload(), });
            }
            else
            {
                ShowViewModel<TagsListViewModel>(new { rfidFlowIndex = index });
            }
        }

        /// <summary>
        /// Actions text sent to the tags list for flow index 1; the base returns an empty string.
        /// </summary>
        public virtual string GetActionsPayload()
        {
            return string.Empty;
        }

        public IMvxCommand AssetHolderCommand
        {
            get
            {
                return new MvxCommand<AssetHolder>(ExecuteAssetHolderCommand);
            }
        }

        /// <summary>
        /// Stores the holder as JSON so it can travel as a navigation parameter.
        /// </summary>
        private void ExecuteAssetHolderCommand(AssetHolder holder)
        {
            assetText = JsonConvert.SerializeObject(holder);
        }

        public IMvxCommand SelectScanModeCommand
        {
            get
            {
                return new MvxCommand(SelectScanMode);
            }
        }

        /// <summary>
        /// Opens the scan mode selection page with no parameters.
        /// </summary>
        private void SelectScanMode()
        {
            ShowViewModel<ScanModeSelectionViewModel>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Menu items for the form; setting a new list raises a change.
        /// </summary>
        public List<MenuItem> FormMenus
        {
            get
            {
                return formMenus;
            }
            set
            {
                SetProperty<List<MenuItem>>(ref formMenus, value, "FormMenus");
            }
        }
        public bool IsScanningSupportedForm
        {
            get
            {
                return isScanningSupportedForm;
            }
            set
            {
                SetProperty<bool>(ref isScanningSupportedForm, value, "IsScanningSupportedForm");
            }
        }
        public bool DisplayTagsListForm
        {
            get
            {
                return displayTagsListForm;
            }
            set
            {
                SetProperty<bool>(ref displayTagsListForm, value, "DisplayTagsListForm");
            }
        }
        /// <summary>
        /// Plain auto-property with no change notification.
        /// </summary>
        public OTConstants.RfidFlow CurrentRfidFlowForm { get; set; }

        /// <summary>
        /// Unsubscribing first means repeated calls never leave two active TagSelectedMessage
        /// subscriptions.
        /// </summary>
        public void Subscribe()
        {
            Unsubscribe();
            _selectedTagToken = iMvxMessenger.Subscribe<TagSelectedMessage>(OnTagSelectedForm);
        }

        /// <summary>
        /// Safe to call when not subscribed, because the token is checked before unsubscribing.
        /// </summary>
        public void Unsubscribe()
        {
            if (_selectedTagToken != null)
            {
                iMvxMessenger.Unsubscribe<TagSelectedMessage>(_selectedTagToken);
                _selectedTagToken = null;
            }
        }

        /// <summary>
        /// Receives TagSelectedMessage once Subscribe has run; the base does nothing.
        /// </summary>
        public virtual void OnTagSelectedForm(TagSelectedMessage obj)
        {
        }

        public void ShowScandItOverlay()
        {
        }

        /// <summary>
        /// Navigation parameters are all strings, so the flags arrive as "True" or "False". When
        /// IsOnlineOnly is true and OTUtilities.IsConnected is false, the method returns without
        /// navigating or any message.
        /// </summary>
        public void ShowAssetDetailViewModel(String code = "", string assetId = "", string assetItemId = "", bool IsOnlineOnly = true, bool IsIdentifyWorkflow = false)
        {
            if (IsOnlineOnly && !OTUtilities.IsConnected)
            {
                return;
            }
            var uiInputs = new Dictionary<string, string>();
            uiInputs.Add("code", code);
            uiInputs.Add("assetId", assetId);
            uiInputs.Add("assetItemId", assetItemId);
            uiInputs.Add("isOnlineOnly", IsOnlineOnly.ToString());
            uiInputs.Add("isIdentifyWorkflow", IsIdentifyWorkflow.ToString());
            ShowViewModel<AssetViewDetailsViewModel>(uiInputs);
        }

        public void ShowHomeViewModel()
        {
            ShowViewModel<HomeViewModel>();
        }

        /// <summary>
        /// The asset travels as a JSON string in the assetDetails parameter.
        /// </summary>
        public void ShowEditAssetViewModel(DBAssets asset, bool _isFromAssetDetail = false)
        {
            String assetObj = JsonConvert.SerializeObject(asset);
            ShowViewModel<EditAssetViewModel>(new { assetDetails = assetObj, isFromAssetDetail = _isFromAssetDetail });
        }

        /// <summary>
        /// Cleanup hook; the base does nothing.
        /// </summary>
        public virtual void CleanUp()
        {
        }

        /// <summary>
        /// Treats value as milliseconds since 1970-01-01 and prefixes the localized date or date
        /// and time with the local weekday name. For example, "86400000" is 1970-01-02 00:00 UTC,
        /// which gives "Friday" in UTC or zones east of it but "Thursday" at UTC-5. Input that
        /// long.Parse rejects, such as null or "abc", returns an empty string.
        /// </summary>
        public string GetFormatedDateTime(String value, Boolean isTimeRequired = true)
        {
            try
            {
                var date = new DateTime(1970, 1, 1);
                TimeSpan span = TimeSpan.FromMilliseconds(long.Parse(value));
                date = date.Add(span);
                // The constructed DateTime has Unspecified kind, so ToLocalTime treats it as UTC
                // before converting.
                DateTime convertedTime = date.ToLocalTime();
                var day = convertedTime.ToString("dddd");
                if (isTimeRequired)
                {
                    // The original millisecond string, not the converted DateTime, is passed to
                    // the localizer.
                    return day + ", " + Mvx.Resolve<ILocalize>().GetDisplayDateTime(value);
                }
                else
                {
                    return day + ", " + Mvx.Resolve<ILocalize>().GetDisplayDate(value);
                }
            }
            catch (Exception e)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Enabled state of the floating action button; raises a change only when the value
        /// differs.
        /// </summary>
        public bool IsFloatingButtonEnable
        {
            get
            {
                return _isFloatingButtonEnable;
            }
            set
            {
                SetProperty<bool>(ref _isFloatingButtonEnable, value, "IsFloatingButtonEnable");
            }
        }

        public bool IsFloatingButtonVisible
        {
            get
            {
                return _isFloatingButtonVisible;
            }
            set
            {
                SetProperty<bool>(ref _isFloatingButtonVisible, value, "IsFloatingButtonVisible");
            }
        }

        public string FloatingButtonImageName
        {
            get
            {
                return floatingButtonImageName;
            }
            set
            {
                SetProperty<string>(ref floatingButtonImageName, value, "FloatingButtonImageName");
            }
        }

        /// <summary>
        /// Bound to the floating action button; a new command is created on each read and calls the
        /// OnFloatingButtonClick hook.
        /// </summary>
        public IMvxCommand FloatingButtonClickCommand
        {
            get
            {
                return new MvxCommand(OnFloatingButtonClick);
            }
        }

        /// <summary>
        /// Takes the dialog and network services, resolves the messenger and sets app-wide toast
        /// colours.
        /// </summary>
        public BaseViewModel(IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService)
        {
            mUserDialogs = _userDialogs;
            mNetworkService = _networkService;

            iMvxMessenger = Mvx.Resolve<IMvxMessenger>();

            // ToastConfig defaults are static, so each view model construction sets them again for
            // every toast in the app.
            ToastConfig.DefaultActionTextColor = System.Drawing.Color.PowderBlue;
            ToastConfig.DefaultBackgroundColor = System.Drawing.Color.FromArgb(51, 51, 51);
            ToastConfig.DefaultMessageTextColor = System.Drawing.Color.White;

            // Routes this instance's own property changes to OnPropertyChanged; this is what links
            // IsBusy to the loading dialog.
            PropertyChanged += OnPropertyChanged;

            // Seeds connectivity from the network service at construction; later changes arrive
            // through OnNetworkStateChanged.
            IsNetworkConnected = mNetworkService.IsConnected;
            MessageHeight = 0;


            //Block added to show Walkthrough on first time initialization 
            if (ShowWalkthroughOnStart())
            {
                // Runs from the base constructor, so an override of ShowWalkthroughOnStart and the
                // walkthrough hooks runs before any subclass constructor body has set its own
                // fields.
                CheckAndShowWalkthrough();
            }

        }
        public virtual void OnFloatingButtonClick()
        {

        }
        /// <summary>
        /// Form validation hook; the base always reports invalid.
        /// </summary>
        public virtual bool ValidateFormData()
        {
            return false;
        }

        /// <summary>
        /// Back-press hook: the base refreshes the hierarchy list and returns true.
        /// </summary>
        public virtual bool HandleBackNavigation()
        {
            RefreshHierarchyListOnBackPress();
            return true;
        }

        public virtual void RefreshHierarchyListOnBackPress() { }
        /// <summary>
        /// Specify the viewmodel type to navigation back on the stack on backpress
        /// </summary>
        /// <returns></returns>
        public virtual Type PopToViewModelType()
        {
            // Returning null means no specific view model type is named for the back press.
            return null;
        }
        /// <summary>
        /// Fills missing workflow or label from the virtual defaults and tracks an entry event only
        /// if a workflow remains. With the base defaults and no arguments nothing is tracked.
        /// </summary>
        public void TriggerAnalyticsWorkflow(string workflow = null, string label = null)
        {
            if (string.IsNullOrEmpty(workflow))
            {
                workflow = GetDefaultAnalyticsWorkflow();
            }
            if (string.IsNullOrEmpty(label))
            {
                label = GetDefaultAnalyticsLabel();
            }
            if (!string.IsNullOrEmpty(workflow))
            {
                AnalyticsManager.Track_App_Page(workflow, "WORKFLOW_ENTER", label);
            }
        }
        /// <summary>
        /// The label argument is not used. Only the workflow is defaulted, and whitespace-only
        /// workflows are skipped.
        /// </summary>
        public virtual void TriggerAnalyticsEditAssetFromWorkFlow(string workflow = null, string label = null)
        {
            if (string.IsNullOrEmpty(workflow))
            {
                workflow = GetDefaultAnalyticsWorkflow();
            }
            if (!string.IsNullOrWhiteSpace(workflow))
            {

                // Edit events are tracked with no label and a value of 0.
                AnalyticsManager.Track_App_Event(workflow, "EDIT_ASSET", null, 0);
            }
        }
        /// <summary>
        /// Default analytics label for TriggerAnalyticsWorkflow; the base returns null.
        /// </summary>
        public virtual string GetDefaultAnalyticsLabel()
        {
            return null;
        }
        /// <summary>
        /// Default analytics workflow name used by all three trigger methods; the base returns
        /// null, which suppresses tracking.
        /// </summary>
        public virtual string GetDefaultAnalyticsWorkflow()
        {
            return null;
        }


        /// <summary>
        /// In the Elteza flow, losing the connection sends the user home with a toast, and then the
        /// subclass hook runs for every state change.
        /// </summary>
        public void OnNetworkStateChanged(bool IsConnected)
        {
            // Stored first so the Elteza check and HandleNetworkStateChange both see the new
            // state.
            IsNetworkConnected = IsConnected;
            if (IsEltezaFlow() && !IsNetworkConnected)
            {
                ShowHomeViewModel();
                // Assigned after navigating home, so the offline toast follows the redirect, or is
                // deferred if the app is in the background.
                ToastMessage = AppResources.cannot_register_elteza_asset_offline;
            }
            HandleNetworkStateChange();
        }
        public virtual void HandleNetworkStateChange()
        {
        }

        /// <summary>
        /// Tracks the entry analytics event and clears the right navigation menu.
        /// </summary>
        public void Init()
        {
            TriggerAnalyticsWorkflow();
            ResetRightNavigationMenu();
        }

        /// <summary>
        /// Marks a subclass as part of the Elteza flow, which OnNetworkStateChanged sends home when
        /// offline.
        /// </summary>
        public virtual bool IsEltezaFlow()
        {
            return false;
        }
        /// <summary>
        /// Handles this instance's own property changes; only "IsBusy" and
        /// "ResetRightNavigationMenu" get special handling.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsBusy"))
            {
                try
                {
                    // IsBusy changes only on the first true or last false, so the loading dialog
                    // is shown and hidden once per outermost busy section.
                    if (this.IsBusy)
                    {
                        mUserDialogs.ShowLoading(AppResources.loading);
                    }
                    else
                    {
                        mUserDialogs.HideLoading();
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.PropertyName.Equals("ResetRightNavigationMenu"))
            {
                // Any code can clear the right-hand menu by raising a property change with this
                // name.
                ResetRightNavigationMenu();
            }

        }

        /// <summary>
        /// Reads the logged-in user from OTUtilities; may be null, which every permission check
        /// below handles.
        /// </summary>
        public DBUsers CurrentLoggedInUser()
        {
            return OTUtilities.LoggedInUser;
        }

        /// <summary>
        /// Identifying assets depends only on connectivity, not on the user's role.
        /// </summary>
        public bool CanIdentifyAssets()
        {
            Boolean canIdentify = false;
            if (OTUtilities.IsConnected)
            {
                canIdentify = true;
            }
            return canIdentify;
        }

        /// <summary>
        /// Asks the database service for the "Assets"/"add" role of the logged-in user; false when
        /// nobody is logged in.
        /// </summary>
        public bool CanAddAssets()
        {
            Boolean canAdd = false;
            var user = CurrentLoggedInUser();
            if (user != null)
            {
                canAdd = Mvx.Resolve<IDBManagerService>().RoleValueFor("Assets", "add", user.EmployeeID);
            }

            return canAdd;
        }

        /// <summary>
        /// Same check as CanAddAssets but for the "Transfer"/"add" role.
        /// </summary>
        public bool CanTrasferAssets()
        {
            Boolean canTransfer = false;
            var user = CurrentLoggedInUser();
            if (user != null)
            {
                canTransfer = Mvx.Resolve<IDBManagerService>().RoleValueFor("Transfer", "add", user.EmployeeID);
            }

            return canTransfer;
        }

        /// <summary>
        /// Requires a connection, a logged-in user and a SubscribedModules value containing
        /// "FIELDREQ". Contains works on the value as a whole, so it also matches when FIELDREQ is
        /// only part of a longer entry.
        /// </summary>
        public bool CanRequestAssets()
        {
            Boolean canRequest = false;
            var user = CurrentLoggedInUser();
            if (OTUtilities.IsConnected && user != null && user.SubscribedModules != null && user.SubscribedModules.Contains("FIELDREQ"))
            {
                canRequest = true;
            }
            return canRequest;
        }
        /// <summary>
        /// True only when the user's SignatureRequired value equals "Y", ignoring case.
        /// </summary>
        public bool CanConfirmDelivery()
        {
            Boolean canConfirmDelivery = false;
            var user = CurrentLoggedInUser();
            if (user != null && String.Equals(user.SignatureRequired.ToLower(), "Y".ToLower()))
            {
                canConfirmDelivery = true;
            }
            return canConfirmDelivery;
        }

        /// <summary>
        /// Same check as CanAddAssets but for the "Assets"/"edit" role.
        /// </summary>
        public bool CanEditAsset()
        {
            Boolean canRequest = false;
            var user = CurrentLoggedInUser();
            if (user != null)
            {
                canRequest = Mvx.Resolve<IDBManagerService>().RoleValueFor("Assets", "edit", user.EmployeeID);
            }

            return canRequest;
        }


        /// <summary>
        /// Unsubscribes through a freshly resolved messenger and clears the token, so a second call
        /// does nothing.
        /// </summary>
        public void CheckAndUnsubscribeFromLanguageChangedMessage()
        {
            if (_tokenLanguageChanged != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<LanguageChangedMessage>(_tokenLanguageChanged);
                _tokenLanguageChanged = null;
            }
        }

        /// <summary>
        /// Looks up the open transfer cart from the database on every read;
        /// ValidateAndInsertToDataBase reads it many times.
        /// </summary>
        public string OpenTransferCartId
        {
            get
            {
                DBTransferCart cart = DBTransferCart.GetOpenTransferCart();
                return cart.TransferCartId;
            }
        }

        /// <summary>
        /// Location id of the app's current location, used to preselect quantity for stock held
        /// there.
        /// </summary>
        public string UserCurrentLocationId
        {
            get
            {
                return OTUtilities.AppLocation.LocationID;
            }
        }

        /// <summary>
        /// Starts the busy section and does not await the async method; ValidateAndInsertToDataBase
        /// clears IsBusy itself on every path, including its early return.
        /// </summary>
        public void AddToTransferCart(DBAssets asset)
        {
            IsBusy = true;
            ValidateAndInsertToDataBase(asset);
        }

        /// <summary>
        /// Case-insensitive match of each open-cart item's code against the candidate's ScanCode or
        /// AlternateCode. A null candidate code never matches, because item.code.ToLower() cannot
        /// be null.
        /// </summary>
        private bool CheckIfAssetAlreadyInDBForCurrentCart(DBTransferItem asset)
        {
            List<DBTransferItem> assets = Mvx.Resolve<IDBManagerService>().GetTransferItemsForCart(DBTransferCart.GetOpenTransferCart().TransferCartId);
            foreach (DBTransferItem item in assets)
            {
                String code = item.code.ToLower();
                if (code == asset.ScanCode?.ToLower() || code == asset.AlternateCode?.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the quantity editor for the item in the open cart; the item's ScanCode is sent as
        /// "code".
        /// </summary>
        public void showEditQuantityViemModel(DBTransferItem transferItem)
        {
            var uiInputs = new Dictionary<string, string>();
            uiInputs.Add("code", transferItem.ScanCode);
            uiInputs.Add("assetId", transferItem.assetId);
            uiInputs.Add("transferCartId", OpenTransferCartId);
            uiInputs.Add("assetCategoryId", transferItem.assetCategoryId);
            ShowViewModel<EditQuantityViewModel>(uiInputs);
        }

        /// <summary>
        /// Adds the scanned code to the open transfer cart, showing a toast for the outcome.
        /// Quantity-tracked items (category "2" or "3") open the quantity editor, and any exception
        /// ends in the network error toast. IsBusy is cleared on every exit path.
        /// </summary>
        public async Task ValidateAndInsertToDataBase(DBAssets asset)
        {
            IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();

            List<DBTransferItem> Result = new List<DBTransferItem>();

            String code = asset.Code;
            try
            {
                // The first lookup uses the raw asset code against items already in the cart.
                List<DBTransferItem> items = dbManagerService.GetTransferItemsBySearchString(code, OpenTransferCartId);
                if (items.Count > 0)
                {
                    // An existing category "2" or "3" item is not added again; its quantity editor
                    // opens instead and the method returns early.
                    if (items[0].assetCategoryId == "2" || items[0].assetCategoryId == "3")
                    {
                        showEditQuantityViemModel(items[0]);
                        ToastMessage = AppResources.transfer_item_present;
                        IsBusy = false;
                        return;
                    }
                }
                // Offline path: the transfer item is built from local tables.
                if (!OTUtilities.IsConnected)
                {
                    // Searches the cart again with the same code and cart id; a match shows the
                    // "already present" toast.
                    if (dbManagerService.GetTransferItemsBySearchString(code, OpenTransferCartId).Count == 0)
                    {
                        // Ticks serve as a unique ID. Items start marked as offline, and the
                        // location branch below marks them "NO".
                        DBTransferItem dBTransferItem = new DBTransferItem { ID = DateTime.Now.Ticks, OfflineItem = "YES", TransferCartId = OpenTransferCartId };
                        Boolean isQtyCartItem = false;
                        DBLocations dBLocations = dbManagerService.GetLocationByCode(code);
                        // Only active locations that are containers or employee locations count as
                        // location items; other codes fall through to commodity and asset lookup.
                        if (dBLocations != null && dBLocations.IsActiveLocation && (dBLocations.IsContainer || dBLocations.IsEmployeeLocation))
                        {
                            dBTransferItem.ScanCode = dBLocations.LocScanCode;
                            dBTransferItem.LocationStateCode = dBLocations.LocStateCode;
                            dBTransferItem.LocationCategoryCode = dBLocations.LocCategoryCode;
                            dBTransferItem.FriendlyName = dBLocations.LocName;
                            dBTransferItem.TenantLocationId = dBLocations.TenantLocationId;
                            dBTransferItem.locationId = dBLocations.LocationID;
                            dBTransferItem.TransferItemType = "Locations";
                            dBTransferItem.OfflineItem = "NO";

                        }
                        else
                        {

                            // Commodity lookup comes before asset lookup, so a code known in both
                            // tables is treated as a commodity or consumable.
                            List<DBCommodities> Commodities = dbManagerService.GetCommodityByCode(code);
                            if (Commodities == null || Commodities.Count == 0)
                            {
                                List<DBAssets> dBAssets = dbManagerService.GetAssetByCode(code);

                                if (dBAssets.Count > 0)
                                {
                                    dBTransferItem.assetCategoryId = dBAssets[0].AssetCategoryId;
                                    dBTransferItem.ScanCode = dBAssets[0].ScanCode;
                                    dBTransferItem.AlternateCode = dBAssets[0].AlternateCode;
                                    dBTransferItem.assetId = dBAssets[0].AssetId;
                                    dBTransferItem.TransferItemType = "ASSET";
                                    dBTransferItem.assetStatusId = dBAssets[0].assetStatusId;
                                    dBTransferItem.assetStatusCode = dBAssets[0].assetStateCode;
                                    dBTransferItem.AssetStatusName = dBAssets[0].AssetStateName;
                                    dBTransferItem.SerialNo = dBAssets[0].SerialNo;
                                    dBTransferItem.AssetNotes = dBAssets[0].AssetNotes;
                                    dBTransferItem.EquipmentNumber = dBAssets[0].EquipmentNumber;
                                    // Any local asset whose category is not "1" is treated as
                                    // quantity-tracked and opens the quantity editor after
                                    // insertion.
                                    isQtyCartItem |= (dBAssets[0].AssetCategoryId != "1");
                                }
                                else
                                {
                                    // A code unknown locally is still added, as category "1" of
                                    // type "OTHERS" with the code as its scan code.
                                    dBTransferItem.ScanCode = code;
                                    dBTransferItem.assetCategoryId = "1";
                                    dBTransferItem.TransferItemType = "OTHERS";
                                }

                            }
                            else if (Commodities.Count > 0)
                            {
                                if (Commodities[0] != null)
                                {
                                    // COMDT commodities map to category "2" and CONS to category
                                    // "3"; any other category code leaves the category and type
                                    // unset.
                                    if (Commodities[0].assetCategoryCode == "COMDT")
                                    {
                                        dBTransferItem.assetCategoryId = "2";
                                        dBTransferItem.TransferItemType = "COMMODITY";
                                    }
                                    else if (Commodities[0].assetCategoryCode == "CONS")
                                    {
                                        dBTransferItem.assetCategoryId = "3";
                                        dBTransferItem.TransferItemType = "CONSUMABLE";
                                    }
                                    dBTransferItem.ScanCode = Commodities[0].ScanCode;
                                    dBTransferItem.AlternateCode = Commodities[0].AlternateCode;
                                    dBTransferItem.assetId = Commodities[0].AssetId;
                                    isQtyCartItem = true;
                                }
                            }
                            else
                            {
                                dBTransferItem.ScanCode = code;
                                dBTransferItem.assetCategoryId = "1";
                                dBTransferItem.TransferItemType = "OTHERS";
                            }
                        }
                        // Duplicate check against the open cart by scan or alternate code before
                        // anything is written.
                        if (!CheckIfAssetAlreadyInDBForCurrentCart(dBTransferItem))
                        {
                            // Non-location items take their descriptive fields from the asset
                            // passed in, which can overwrite values copied from the local lookup,
                            // such as assetId.
                            if (string.IsNullOrEmpty(dBTransferItem.locationId))
                            {
                                dBTransferItem.Manufacturer = asset.Manufacturer;
                                dBTransferItem.Model = asset.Model;
                                dBTransferItem.assetId = asset.AssetId;
                                dBTransferItem.Descriptions = asset.Descriptions;
                                dBTransferItem.FriendlyName = asset.FriendlyName;
                                ToastMessage = string.Format(AppResources.asset_added_to_transfer_cart, dBTransferItem.code);
                            }
                            else if (!String.IsNullOrEmpty(dBTransferItem.locationId))
                            {
                                ToastMessage = string.Format(AppResources.container_location_added_to_transfer_cart, dBTransferItem.FriendlyName);
                            }
                            // Ordering: quantity totals are computed before the insert, and the
                            // previous-cart flag is set after it.
                            dBTransferItem.setTotalSelectedQtyDouble();
                            dbManagerService.Insert(dBTransferItem);
                            dBTransferItem.SetIsInPreviousCarts();
                            // Added items invalidate the stored transfer details, so they are
                            // deleted after each successful insert.
                            DBTransferDetails.DeleteTransferDetails("");

                            // The quantity editor opens only after the item is stored, so the
                            // editor finds it in the cart.
                            if (isQtyCartItem)
                            {
                                isQtyCartItem = false;
                                showEditQuantityViemModel(dBTransferItem);
                            }
                        }
                        else
                        {
                            ToastMessage = AppResources.transfer_item_present;
                        }
                    }
                    else
                    {
                        ToastMessage = AppResources.transfer_item_present;
                    }
                }
                else
                {
                    // Online path: the single code is sent to the server lookup and each returned
                    // item is merged into the cart.
                    Boolean ShowKeyboad = false;

                    List<string> LookData = new List<string>();
                    ShowKeyboad = true;

                    LookData.Add(code);

                    if (LookData.Count > 0)
                    {
                        // The list holds exactly one code. The tuple result is read as Item1 for
                        // success, Item2 for the returned items and Item3 for an error.
                        var data = await AssetDetailedListRequest.FetchTransfersListNew(LookData, true, true, 0, 50, OTConstants.LookUp_List, false, true, true);
                        if (data != null && data.Item1)
                        {
                            Boolean _isResultClean = false;
                            // A successful lookup with no items for the single code shows "cannot
                            // be found".
                            if (LookData.Count == 1 && data.Item2.Count == 0)
                            {
                                ToastMessage = AppResources.asset_cannot_be_found;
                            }
                            foreach (DBTransferItem dBTransferItem in data.Item2)
                            {
                                // An item whose assetId is already in the cart is not duplicated.
                                // The call also copies the new codes and notes onto the existing
                                // row.
                                if (CheckIfAssetWithSameAssetId(dBTransferItem))
                                {
                                    ToastMessage = AppResources.transfer_item_present;
                                    if (dBTransferItem.assetCategoryId == "3" ||
                                        dBTransferItem.assetCategoryId == "2")
                                    {
                                        showEditQuantityViemModel(dBTransferItem);
                                    }
                                }
                                else
                                {
                                    // Ticks give the new row a unique ID, and the item is bound to
                                    // the open cart before insertion.
                                    dBTransferItem.ID = DateTime.Now.Ticks;
                                    dBTransferItem.TransferCartId = OpenTransferCartId;

                                    if (dBTransferItem.TransferItemType == "Locations")
                                    {
                                        // Only locations in state ACTLOC are added. Others get the
                                        // inactive-location toast, and the loop moves on to the
                                        // next returned item.
                                        if (dBTransferItem.LocationStateCode == "ACTLOC")
                                        {
                                            // A location whose code is already in the cart is
                                            // skipped silently.
                                            if (CheckIfAssetAlreadyInDBForCurrentCart(dBTransferItem))
                                            {
                                                continue;
                                            }
                                            if (CheckIfLocationWithSameLocationId(dBTransferItem))
                                            {
                                                ToastMessage = AppResources.transfer_item_present;
                                                // A location with the same id already in the cart
                                                // ends the loop with the "already present" toast.
                                                break;
                                            }
                                            Result.Add(dBTransferItem);
                                            dbManagerService.Insert(dBTransferItem);
                                            ToastMessage = string.Format(AppResources.container_location_added_to_transfer_cart, dBTransferItem.FriendlyName);
                                            // At most one location is added per lookup; the loop
                                            // stops after the first insertion.
                                            break;
                                        }
                                        ToastMessage = AppResources.cannot_add_inactive_location;
                                    }
                                    else
                                    {
                                        // Items outside category "1" bring their per-location
                                        // stock records as AssetItems, which are stored before the
                                        // item itself.
                                        if (dBTransferItem.assetCategoryId != "1")
                                        {
                                            if (ShowKeyboad && dBTransferItem != null && !CheckIfAssetAlreadyInDBForCurrentCart(dBTransferItem))
                                            {
                                                int count = 0;
                                                // Each stock record gets the next tick value, so IDs
                                                // within one batch stay distinct. For example, ticks
                                                // T gives T, T+1, T+2.
                                                long idTicks = DateTime.Now.Ticks;
                                                foreach (var item in dBTransferItem.AssetItems)
                                                {
                                                    // Only ONSITE or WARE records are stamped with IDs
                                                    // and bound to the cart; the whole AssetItems list
                                                    // is then passed to InsertAll.
                                                    if (item.AssetStateCode == "ONSITE" || item.AssetStateCode == "WARE")
                                                    {
                                                        item.ID = idTicks++;
                                                        item.AssetId = dBTransferItem.assetId;
                                                        item.TransferCartId = OpenTransferCartId;
                                                        if (OTUtilities.CheckStringQuantityGreaterThanZero(item.MeasuredQty))
                                                        {
                                                            // Stock at the user's current location is
                                                            // preselected with quantity "1"; records elsewhere
                                                            // keep their own value.
                                                            if (item.LocationId.Equals(UserCurrentLocationId))
                                                            {
                                                                item.SelectedQuantity = "1";
                                                            }

                                                            // Counts records with a positive measured quantity;
                                                            // zero means no usable stock anywhere.
                                                            count++;
                                                        }
                                                    }
                                                }
                                                dbManagerService.InsertAll(dBTransferItem.AssetItems);
                                                if (count > 0)
                                                {
                                                    showEditQuantityViemModel(dBTransferItem);
                                                }
                                                else if (count <= 0)
                                                {
                                                    // With no stock the loop ends before the item itself
                                                    // is added to the cart.
                                                    ToastMessage = AppResources.no_stock_at_any_location;
                                                    break;
                                                }

                                            }

                                        }
                                        // Applies to every non-location item, quantity-tracked or
                                        // not, once any stock handling above is done.
                                        if (!CheckIfAssetAlreadyInDBForCurrentCart(dBTransferItem))
                                        {
                                            dBTransferItem.setTotalSelectedQtyDouble();
                                            dBTransferItem.SetIsInPreviousCarts();
                                            Result.Add(dBTransferItem);
                                            dbManagerService.Insert(dBTransferItem);
                                            ToastMessage = string.Format(AppResources.asset_added_to_transfer_cart, dBTransferItem.code);
                                        }
                                        else
                                        {
                                            ToastMessage = AppResources.transfer_item_present;
                                        }
                                    }

                                    // Stops after 250 added items.
                                    if (Result.Count >= 250)
                                    {
                                        break;
                                    }
                                }
                            }

                            // Stored transfer details are cleared once per lookup, and only when
                            // something was added.
                            if (!_isResultClean && Result.Count > 0)
                            {
                                DBTransferDetails.DeleteTransferDetails("");
                            }
                        }
                        else if (data?.Item3 != null)
                        {
                            ToastMessage = AppResources.network_server_error;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ToastMessage = AppResources.network_server_error;
            }
            // Ends the busy section opened by AddToTransferCart, which lets the loading dialog
            // close.
            IsBusy = false;
        }


        /// <summary>
        /// Tracks an add-to-cart event under the default workflow; skipped when the workflow is
        /// null or whitespace.
        /// </summary>
        public virtual void TriggerAnalyticsAddToTransferCartFromWorkFlow()
        {
            var workFlow = GetDefaultAnalyticsWorkflow();
            if (!string.IsNullOrWhiteSpace(workFlow))
            {

                AnalyticsManager.Track_App_Event(workFlow, "ADD_TO_TRANSFER_CART", null, 0);
            }
        }

        /// <summary>
        /// Finds a cart row with the same non-empty assetId. On a match it copies the new scan
        /// code, alternate code and notes onto that row and writes it back through Insert before
        /// returning true.
        /// </summary>
        bool CheckIfAssetWithSameAssetId(DBTransferItem dBTransferItem)
        {
            IDBManagerService _dBManagerService = Mvx.Resolve<IDBManagerService>();
            List<DBTransferItem> items = _dBManagerService.GetTransferItemsForCart(OpenTransferCartId);
            foreach (var item in items)
            {
                if (!String.IsNullOrEmpty(item.assetId) && item.assetId.Equals(dBTransferItem.assetId))
                {
                    item.ScanCode = dBTransferItem.ScanCode;
                    item.AlternateCode = dBTransferItem.AlternateCode;
                    item.AssetNotes = dBTransferItem.AssetNotes;
                    _dBManagerService.Insert(item);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Location counterpart of CheckIfAssetWithSameAssetId. An empty locationId never matches,
        /// and a match copies only the scan code onto the existing row.
        /// </summary>
        bool CheckIfLocationWithSameLocationId(DBTransferItem dBTransferItem)
        {
            if (string.IsNullOrEmpty(dBTransferItem.locationId))
            {
                return false;
            }
            IDBManagerService _dBManagerService = Mvx.Resolve<IDBManagerService>();
            List<DBTransferItem> items = _dBManagerService.GetTransferItemsForCart(OpenTransferCartId);
            foreach (var item in items)
            {
                if (!String.IsNullOrEmpty(item.locationId) && item.locationId.Equals(dBTransferItem.locationId))
                {
                    item.ScanCode = dBTransferItem.ScanCode;
                    _dBManagerService.Insert(item);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Marks the instance disposed, raising a change on IsDisposed, and then runs the
        /// OnDisposed hook.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            OnDisposed();
        }

        /// <summary>
        /// Disposal hook for subclasses; the base does nothing.
        /// </summary>
        public virtual void OnDisposed()
        {

        }

        /// <summary>
        /// Set by Dispose; raises a change only when the value differs.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return isDisposed;
            }
            set
            {
                SetProperty<bool>(ref isDisposed, value, "IsDisposed");
            }
        }

        /// <summary>
        /// Re-checks the connection each time the view appears, so the Elteza offline redirect also
        /// applies on return to a page.
        /// </summary>
        public virtual void AssociatedViewDidAppear()
        {
            // Views listen for the plain name "ViewWillAppear", which is raised here even though
            // the view has already appeared.
            RaisePropertyChanged("ViewWillAppear");
            OnNetworkStateChanged(OTUtilities.IsConnected);
        }

        /// <summary>
        /// Raises "ViewWillDisappear" for listening views; the base does nothing else.
        /// </summary>
        public virtual void AssociatedViewWillDisappear()
        {
            RaisePropertyChanged("ViewWillDisappear");
        }

        /// <summary>
        /// Write-only toast with an action button: the getter always returns an empty string.
        /// </summary>
        public string ToastMessageWithAction
        {
            get
            {
                return string.Empty;
            }
            set
            {
                string ActionString = "";
                // Action_Add labels the button with goto_settings and Action_Transfer with undo;
                // any other type leaves the label empty.
                switch (ActionType)
                {
                    case OTConstants.SnackBarActionType.Action_Add:
                        ActionString = AppResources.goto_settings;
                        break;
                    case OTConstants.SnackBarActionType.Action_Transfer:
                        ActionString = AppResources.undo;
                        break;

                    default:
                        break;
                }
                if (!string.IsNullOrEmpty(value))
                {
                    ShowToast = true;
                    StartToastTimer();
                    // Tapping the action calls SnackBarClickedAction. Unlike ToastMessage, this
                    // toast shows even while the app is in the background.
                    mUserDialogs.Toast(new ToastConfig(value).SetDuration(3000).SetAction(x => x.SetText(ActionString).SetAction(() =>
                    {
                        SnackBarClickedAction();
                    })));
                }
            }
        }
        /// <summary>
        /// Options menu items; setting a new list raises a change.
        /// </summary>
        public List<MenuItem> OptionsMenu
        {
            get
            {
                return optionsMenu;
            }
            set
            {
                SetProperty<List<MenuItem>>(ref optionsMenu, value, "OptionsMenu");
            }
        }


        /// <summary>
        /// A new command is created on each read; executing it calls ShowOptionsMenu.
        /// </summary>
        public ICommand OptionsMenuCommand
        {
            get
            {
                return new MvxCommand(ShowOptionsMenu);
            }
        }

        /// <summary>
        /// Raises the "ShowOptionsMenu" name so the view can open its menu; no menu state changes
        /// here.
        /// </summary>
        public void ShowOptionsMenu()
        {
            RaisePropertyChanged("ShowOptionsMenu");
        }

        /// <summary>
        /// Determines whether this instance can show migration banner.
        /// </summary>
        /// <returns><c>true</c> if this instance can show migration banner; otherwise, <c>false</c>.</returns>
        public virtual bool CanShowMigrationBanner()
        {
            // The base never allows the migration banner.
            return false;
        }

        /// <summary>
        /// Shows the migration banner.
        /// </summary>
        public virtual void ShowMigrationBanner()
        {

        }

        /// <summary>
        /// Checks and show walkthrough.
        /// </summary>
        /// <returns><c>true</c> if shown, <c>false</c> otherwise.</returns>
        protected bool CheckAndShowWalkthrough(bool repeatIfAlreadyShown = false)
        {
            // Needs a supporting subclass, a type other than None and a valid walkthrough. An
            // already completed walkthrough shows again only when repeatIfAlreadyShown is true.
            if (CanShowWalkthrough() && ShowWalkthroughType() != WalkthroughManager.WalkthroughType.None)
            {
                if (WalkthroughManager.IsWalkthroughValid(ShowWalkthroughType()))
                {
                    if (repeatIfAlreadyShown || !WalkthroughManager.WalkthroughAlreadyCompleted(ShowWalkthroughType()))
                    {
                        // Subscribes before navigating so the completion message from the
                        // walkthrough page is not missed.
                        CheckAndSubscribeToWalkthroughMessage();
                        ShowViewModel<WalkthroughViewModel>(new { walkthroughType = ShowWalkthroughType()});
                        return true;
                    }
                }
            }
            return false;
        }

        protected void CheckAndSubscribeToWalkthroughMessage()
        {
            // Applies the same checks as CheckAndShowWalkthrough, so no subscription is made for a
            // view model that cannot show a walkthrough.
            if (CanShowWalkthrough() && ShowWalkthroughType() != WalkthroughManager.WalkthroughType.None)
            {
                walkthroughMessageSubscriptionToken = Mvx.Resolve<IMvxMessenger>().Subscribe<WalkthroughCompletionMessage>(HandleWalkthroughCompletionMessage);
            }
        }

        /// <summary>
        /// Safe to call repeatedly; the token is cleared after the first unsubscribe.
        /// </summary>
        protected void UnsubscribeFromWalkthroughMessage()
        {
            if(walkthroughMessageSubscriptionToken != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<WalkthroughCompletionMessage>(walkthroughMessageSubscriptionToken);
                walkthroughMessageSubscriptionToken = null;
            }
        }

        protected void HandleWalkthroughCompletionMessage(WalkthroughCompletionMessage message)
        {
            // Unsubscribes on the first message, whatever its content, so the handler runs once
            // per subscription.
            UnsubscribeFromWalkthroughMessage();
            // Completion is reported only for a finished walkthrough of this view model's own
            // type, so WalkthroughCompleted always receives false for abortedBeforeCompletion from
            // here.
            if (!message.AbortedBeforeCompletion && message.WalkthroughType == ShowWalkthroughType())
            {
                WalkthroughCompleted(message.WalkthroughType, message.AbortedBeforeCompletion);
            }
        }

        /// <summary>
        /// Subclasses should override to return true, if walkthrough to be shown when page loads first.
        /// </summary>
        /// <returns></returns>
        public virtual bool ShowWalkthroughOnStart()
        {
            // Read from the base constructor to decide whether to show the walkthrough.
            return false;
        }

        /// <summary>
        /// Subclasses should override to return true, if they support showing walkthroughs.
        /// </summary>
        /// <returns></returns>
        public virtual bool CanShowWalkthrough()
        {
            // The base never shows walkthroughs.
            return false;
        }

        /// <summary>
        /// Subclasses should override to specify which walkthrough to show.
        /// </summary>
        /// <returns>The walkthrough type.</returns>
        public virtual WalkthroughManager.WalkthroughType ShowWalkthroughType()
        {
            // None disables every walkthrough check above.
            return WalkthroughManager.WalkthroughType.None;
        }

        /// <summary>
        /// Subclasses should override to handle walkthrough completion.
        /// </summary>
        /// <param name="type">Type.</param>
        public virtual void WalkthroughCompleted(WalkthroughManager.WalkthroughType type, bool abortedBeforeCompletion)
        {
            
        }


        /// <summary>
        /// Opens the side menu unless the subclass has disabled it.
        /// </summary>
        public void ShowSideMenuViewModel()
        {
            if(IsSideMenuDisabled())
            {
                return;
            }
            ShowViewModel<SideMenuViewModel>();
        }

        /// <summary>
        /// The base keeps the side menu enabled.
        /// </summary>
        public virtual bool IsSideMenuDisabled()
        {
            return false;
        }

        /// <summary>
        /// Lazily creates the list, so the base getter never returns null.
        /// </summary>
        public virtual List<MenuItem> RightNavigationMenuItems
        {
            get
            {
                if (_rightNavigationMenuItems == null)
                {
                    _rightNavigationMenuItems = new List<MenuItem>();
                }
                return _rightNavigationMenuItems;
            }
        }

        /// <summary>
        /// True only for a non-empty list; the null check covers overrides of
        /// RightNavigationMenuItems.
        /// </summary>
        public bool HasRightNavigationMenu
        {
            get
            {
                return RightNavigationMenuItems != null && RightNavigationMenuItems.Count > 0;
            }
        }
        // Return true to clear the right navigation menus stack. 
        public virtual bool ShouldClearMenus()
        {
            // The base never asks for the right navigation menus to be cleared.
            return false;
        }
        /// <summary>
        /// Clears the list in place and raises a change so the view rebuilds the menu; Init and the
        /// "ResetRightNavigationMenu" property name both call this.
        /// </summary>
        public virtual void ResetRightNavigationMenu()
        {
            RightNavigationMenuItems.Clear();
            RaisePropertyChanged(() => RightNavigationMenuItems);
        }

        /// <summary>
        /// Property name views listen for to show an alert built by ShowAlertDialog.
        /// </summary>
        public const string AlertDialogProperyName = "AlertDialogProperyName";

        protected void ShowAlertDialog(string message, string alertDialogTitle = null, string positiveActionText = null, ICommand positiveActionCommand = null, string negativeActionText = null, ICommand negativeActionCommand = null, string neutralActionText = null, ICommand neutralActionCommand = null, object additionalAlertPayload = null)
        {
            // Every alert gets a positive button; without text it uses the localized "ok".
            if (positiveActionText == null)
            {
                positiveActionText = AppResources.ok;
            }
            AlertDialogEventArgsHolder eventArgs = new AlertDialogEventArgsHolder(propertyName: AlertDialogProperyName, message: message, alertDialogTitle: alertDialogTitle, positiveActionText: positiveActionText, positiveActionCommand: positiveActionCommand, negativeActionText: negativeActionText, negativeActionCommand: negativeActionCommand, neutralActionText: neutralActionText, neutralActionCommand: neutralActionCommand, additionalAlertPayload: additionalAlertPayload);
            // The alert travels as a property change whose event args carry all its texts and
            // commands, so a view must cast the args to read them.
            RaisePropertyChanged(eventArgs);
        }
        #endregion
    }
}
