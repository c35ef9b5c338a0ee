/*
 * Shows the summary of an inventory check for one location and then either resumes scanning or
 * submits the check to the server. Init takes the check as JSON plus a flag saying whether it is
 * partial progress. It reads the Found, Not Found and Unidentified counts from the local database,
 * loads the location, and builds the summary, found and issues sections. Start picks the title, or
 * goes home when Init got no check. The floating button resumes scanning or posts a report built
 * from the stored assets. Discarding waits for a dialog answer that arrives as a ClearListMessage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using OnTrack;
using OnTrack.Utility;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.ViewModel.Localize;
using Acr.UserDialogs;
using Mvx = MvvmCross.Platform.Mvx;
using OnTrack.ViewModel;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class CheckInventorySummaryViewModel : BaseFormViewModel
    {
        /// <summary>
        /// Both fields are set only in Init when a check string is given; request building,
        /// discarding and GoToCheckInventory all dereference them.
        /// </summary>
        DBInventoryCheck _inventoryCheck;
        DBLocations _location;

        /// <summary>
        /// Held only between opening the discard dialog and receiving its answer; null at all other
        /// times.
        /// </summary>
        MvxSubscriptionToken _tokenClearList;
        bool _continueProgress;

        public bool ContinueProgress
        {
            get
            {
                return _continueProgress;
            }
            set
            {
                SetProperty(ref _continueProgress, value);
            }
        }

        IDBManagerService _dbManager;

        /// <summary>
        /// Forward icon while resuming partial progress, accept icon when the check is ready to
        /// submit.
        /// </summary>
        public string FloatingButtonImageName
        {
            get
            {
                if(_continueProgress)
                {
                    return "ic_action_forward";
                }
                else
                {
                    return "ic_action_accept";
                }
            }
        }           

        /// <summary>
        /// Three outcomes: resume scanning, submit while connected, or show a no-network toast
        /// without sending anything.
        /// </summary>
        public async override void OnFloatingButtonClick()
        {
            if(ContinueProgress)
            {
                GoToCheckInventory();
            }
            else if(OTUtilities.IsConnected)
            {
                await PerformCheckInventory();
            }
            else
            {
                ToastMessage = AppResources.no_network_connection;
            }
        }

        /// <summary>
        /// IsBusy stays true until one of the two handlers runs. On success the app goes home and
        /// the success toast is set on the main thread. On failure only the error toast is set and
        /// the user stays on this screen.
        /// </summary>
        public async Task PerformCheckInventory()
        {
            IsBusy = true;
            CheckInventoryRequest request = new CheckInventoryRequest(GetCheckInventoryJsonRequest());
            request.SuccessRequest += (sender, e) =>
            {
                ShowViewModel<HomeViewModel>();

                InvokeOnMainThread(() =>
                {
                    ToastMessage = AppResources.validate_report_successful;
                });

                IsBusy = false;
            };

            request.FailedRequest += (sender, e) =>
            {
                IsBusy = false;
                ToastMessage = AppResources.network_server_error;
            };

            await Mvx.Resolve<IAPIManagerService>().ProcessRequest(request);
        }

        /// <summary>
        /// Reports every asset stored for the location plus the inventory entries marked
        /// Unidentified, each as a scan code, state and quantity. It then adds one query object
        /// that scopes the report to this location, from the check's start date to today.
        /// </summary>
        CheckInventoryJsonRequest GetCheckInventoryJsonRequest()
        {          
            List<DBAssets> assetList = Mvx.Resolve<IDBManagerService>().GetAllAssetsByLocation(_location.LocationID);
            List<DBAssets> additionalAssetList = Mvx.Resolve<IDBManagerService>().GetInventoryAssetsForLocation(_location.LocationID, "Unidentified");
            assetList.AddRange(additionalAssetList);

            CheckInventoryJsonRequest jsonReq = new CheckInventoryJsonRequest();
            jsonReq.mobileReports = new List<AssetValidationInfo>();
            jsonReq.queryObjects = new List<QueryObject>();
            foreach (DBAssets asset in assetList)
            {
                string scancode = asset.Code;
                string state = asset.InventoryCheckStatus;
                string quantity = asset.InventoryQty;
                // Category 1 assets always report a quantity of 1 and keep their stored state.
                if (asset.AssetCategoryId == "1")
                {
                    quantity = "1";
                }
                else
                {
                    // For other categories the state is recomputed from the counted and measured
                    // quantities. With a measured quantity of 10, a count of 10 or more gives
                    // Found, a count of 4 gives Partially Found unless the entry is already Not
                    // Found, and a count of 0 keeps the stored state. If either value fails to
                    // parse, the exception is swallowed and the stored state and quantity are sent
                    // unchanged.
                    try
                    {
                        double qty = double.Parse(quantity);
                        double measQty = double.Parse(asset.MeasuredQty);

                        if (string.IsNullOrEmpty(quantity))
                        {
                            quantity = "0";
                        }
                        if (qty >= measQty)
                        {
                            state = "Found";
                        }
                        else if (qty > 0 && qty < measQty && state != "Not Found")
                        {
                            state = "Partially Found";
                        }
                    }
                    catch (Exception)
                    {

                    }
                }

                jsonReq.mobileReports.Add(new AssetValidationInfo()
                {
                    scanCode = scancode,
                    state = state,
                    quantity = quantity
                });
            }
            // endDate is today in MM-dd-yyyy using the invariant culture, so its format does not
            // follow the device locale; startDate is passed on as stored.
            jsonReq.queryObjects.Add(new QueryObject()
            {
                action = "eq",
                columnName = "location.id",
                columnDisplayName = "Location",
                startDate = _inventoryCheck.StartDate,
                endDate = DateTime.Now.ToString("MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture),
                fieldIds = new List<string>()
                {
                    _location.LocationID
                },
                fieldNames = new List<string>()
                {
                    _location.FormattedDisplayNameSingleLine
                }
            });

            return jsonReq;       
        }

        public IMvxCommand DiscardConfirmationCommand
        {
            get
            {
                return new MvxCommand(ShowDiscardConfirmationCommand);
            }
        }

        public void ShowDiscardConfirmationCommand()
        {
        }

        public IMvxCommand DiscardCommand
        {
            get
            {
                return new MvxCommand(ExecuteDiscardCommand);
            }
        }

        /// <summary>
        /// The subscription is made before the dialog opens so that its ClearListMessage answer can
        /// be received; OnClearListResponse releases the token.
        /// </summary>
        public void ExecuteDiscardCommand()
        {
            _tokenClearList = Mvx.Resolve<IMvxMessenger>().Subscribe<ClearListMessage>(OnClearListResponse);            
            // The phrase parameter carries the name of a CustomeAlertViewModel member: ShowDialoug
            // here, and DissmissDialoug once the answer arrives.
            ShowViewModel<CustomeAlertViewModel>(new { phrase = nameof(CustomeAlertViewModel.ShowDialoug), locationName = _location.FormattedDisplayNameSingleLine });                        
        }

        void OnClearListResponse(ClearListMessage obj)
        {
            UnsubscribeClearListMessage();            
            ShowViewModel<CustomeAlertViewModel>(new { phrase = nameof(CustomeAlertViewModel.DissmissDialoug) });
            // Stored progress is deleted only when the user confirmed and this screen shows
            // partial progress; the summary of a finished check is never cleared here.
            if (obj.ClearListFlag && ContinueProgress)
            {
                DiscardInventoryCheckProgress();
            }
        }

        /// <summary>
        /// Does nothing when no subscription is held, and nulls the token so that a second call is
        /// a no-op.
        /// </summary>
        public void UnsubscribeClearListMessage()
        {
            if (_tokenClearList != null)
            {
                Mvx.Resolve<IMvxMessenger>().Unsubscribe<ClearListMessage>(_tokenClearList);
                _tokenClearList = null;
            }
        }
          
        /// <summary>
        /// Deletes the location's stored inventory check, then reopens scanning for the same
        /// location.
        /// </summary>
        public void DiscardInventoryCheckProgress()
        {
            _dbManager.DeleteInventoryCheckForLocation(_location.LocationID);
            GoToCheckInventory();
        }

        public CheckInventorySummaryViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService)
			:base(iMvxMessenger, _userDialogs, _networkService)
		{
			// Resolved once here for Init and the discard path; request building resolves its own
			// instance.
			_dbManager = Mvx.Resolve <IDBManagerService> ();
			
			IsFloatingButtonVisible = true;
            IsFloatingButtonEnable = true;                        
		}


		public void Init (string InventoryCheck, bool PartialProgressConfirmation)
		{
            // Set before the table is built, because the titles of the end date row and the total
            // row depend on it.
            ContinueProgress = PartialProgressConfirmation;

			// A null check string leaves the form empty and _inventoryCheck null, which makes
			// Start navigate home.
			if (InventoryCheck != null) {
				_inventoryCheck = JsonConvert.DeserializeObject<DBInventoryCheck> (InventoryCheck);

                int foundCount = _dbManager.GetInventoryCountForLocation(_inventoryCheck.LocationId, "Found");
                int notFoundCount = _dbManager.GetInventoryCountForLocation(_inventoryCheck.LocationId, "Not Found");
                int unidentifiedCount = _dbManager.GetInventoryCountForLocation(_inventoryCheck.LocationId, "Unidentified");

                // The total counts only Found and Not Found entries and replaces the deserialized
                // values: 7 found and 3 not found give a total of 10, whatever the unidentified
                // count is.
                _inventoryCheck.TotalAssetCount = foundCount + notFoundCount;
                _inventoryCheck.FoundAssetCount = foundCount;

                TableHeaderItem sumaryTable = new TableHeaderItem () {
					Title = AppResources.sumary,
					ImageName = "summary"
				};

				_location = _dbManager.GetLocationByID (_inventoryCheck.LocationId);
				
				sumaryTable.Add (new TableViewItem ()
				{
					Title = AppResources.current_location,
					Text = _location.FormattedDisplayNameSingleLine,
					TableCellType = TableCellTypes.LabelLabelTableViewCell
				});

				// The sublocation row appears only when the location has a parent other than
				// itself and that parent exists in the local database.
				if(_location.ParentLocID != null && _location.LocationID != _location.ParentLocID)
				{
					DBLocations parentLoc = _dbManager.GetLocationByID(_location.ParentLocID);
					if(parentLoc != null)
					{
						sumaryTable.Add (new TableViewItem () {
							Title = AppResources.sublocation_of,
							Text = parentLoc.FormattedDisplayNameSingleLine,
							TableCellType = TableCellTypes.LabelLabelTableViewCell
						});
					}
				}
                    
                // The server date is converted to milliseconds and then formatted for the device;
                // the last updated date below takes the same path.
                string startDate = Mvx.Resolve<ILocalize> ().GetDisplayDate (OTUtilities.ParseServerDateIntoMilliSeconds(_inventoryCheck.StartDate), false);
                sumaryTable.Add (new TableViewItem () {
					Title = AppResources.start_date,
					Text = startDate,
					TableCellType = TableCellTypes.LabelLabelTableViewCell
				});

                string endDateTitle = AppResources.end_date;
                string totalAssetTitle = AppResources.total_assets;
                // For partial progress only the titles change, to Last Updated and expected
                // assets; both rows still show the check's LastUpdatedDate and the computed total.
                if (ContinueProgress)
                {
                    endDateTitle = AppResources.last_updated;
                    totalAssetTitle = AppResources.total_expected_assets;
                }

                string lastUpdatedDate = Mvx.Resolve<ILocalize>().GetDisplayDate(OTUtilities.ParseServerDateIntoMilliSeconds(_inventoryCheck.LastUpdatedDate), false);
                sumaryTable.Add (new TableViewItem() {
					Title =  endDateTitle,
					Text = lastUpdatedDate,
					TableCellType = TableCellTypes.LabelLabelTableViewCell
				});

                // The leading space turns the integer count into a string.
                sumaryTable.Add(new TableViewItem() {
                    Title = totalAssetTitle,
                    Text = " " + _inventoryCheck.TotalAssetCount,
                    TableCellType = TableCellTypes.LabelLabelTableViewCell
                });
                // The percentage comes from the deserialized check, not from the counts computed
                // above.
                sumaryTable.Add (new ProgressIndicatorItem() {ProgressPercentage = _inventoryCheck.ProgressPercentage, TableCellType = TableCellTypes.ProgressIndicatorTableViewCell});
                
                FormItemSource.Add (sumaryTable);

				TableHeaderItem foundInventoryHeader = new TableHeaderItem () {
					Title = AppResources.found_or_resolved,
					ImageName = "resolved"
				};					
					
				foundInventoryHeader.Add (new TableViewItem () {
                    Title = AppResources.found,
					Text = " " + foundCount,
					TableCellType = TableCellTypes.LabelLabelTableViewCell
				});

				FormItemSource.Add (foundInventoryHeader);
        
				TableHeaderItem issuesInventoryHeader = new TableHeaderItem () {
					Title = AppResources.issues,
					ImageName = "issue"
				};
			    
                issuesInventoryHeader.Add(new TableViewItem() {
                    Title = AppResources.not_found,
                    Text = " " + notFoundCount,
                    TableCellType = TableCellTypes.LabelLabelTableViewCell
                });
                issuesInventoryHeader.Add(new TableViewItem() {
                    Title = AppResources.UNID,
                    Text = " " + unidentifiedCount,
                    TableCellType = TableCellTypes.LabelLabelTableViewCell
                });

                FormItemSource.Add(issuesInventoryHeader);
			}
        }
            

		public override void Start ()
		{
			if (_inventoryCheck != null) {
                if (ContinueProgress)
                {
                    NavigationTitle = AppResources.check_inventory_continue_progress;
                }
                else
                {
                    NavigationTitle = AppResources.check_inventory_sumary;
                }
			}
            else
            {
                ShowViewModel<HomeViewModel>();
            }
		}      

        /// <summary>
        /// Two navigation calls in order: a pop request with a false flag for this summary type,
        /// then the check inventory screen for the current location.
        /// </summary>
        void GoToCheckInventory()
        {
            ShowViewModel<CheckInventorySummaryViewModel>(new { pop = "pop", flag = false.ToString() });
            ShowViewModel<CheckInventoryViewModel>(new { checkInventoryLocationId = _location.LocationID });
        }
    }
}
