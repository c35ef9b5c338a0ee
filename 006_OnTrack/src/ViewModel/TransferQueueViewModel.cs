/*
 * Lists every transfer cart that is not in the Open state, sorted by report date. It refreshes the
 * list whenever the transfer processor reports that a transfer run, a status job or a pending job
 * has finished. The view model registers itself with the processor and starts all transfers when
 * it is built, and it unregisters on disposal. Init records whether failed carts exist.
 * CheckAndShowTransferCartViewModel combines that flag with the count of non-open carts to open
 * the open cart, show a toast, or pop the queue.
 */
using System;
using System.Collections.Generic;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using System.Threading.Tasks;

namespace OnTrack.ViewModel
{
	public class TransferQueueViewModel:BaseListViewModel<DBTransferCart>,ITransferNotificationService,ITransferStatusNotificationService,ITransferPendingNotificationService
	{
        private IDBManagerService dbManagerService;
		private IMvxMessenger mvxMessanger;
		private ITransferProcessorService mTransferProcessor;
		private bool _hasFailedCarts = false;
		private bool _fromHomeScreen = false;

		public TransferQueueViewModel (IDBManagerService dbService, IMvxMessenger iMvxMessanger,IUserDialogs _userDialogs, INetworkService _networkService,IUserPreferences _userPreferences,ITransferProcessorService _transferProcessorService ) : base (iMvxMessanger,_userDialogs,_networkService)
        {
			dbManagerService = dbService;
            mvxMessanger = iMvxMessanger;
            NavigationTitle = AppResources.transfer_queue;
			IsFloatingButtonVisible = true;
			FloatingButtonImageName = "plus_icon";
			IsFloatingButtonEnable = true;
            mTransferProcessor = _transferProcessorService;
			// Registration comes before StartAllTransfers so that completion callbacks from this
			// run reach this instance.
			mTransferProcessor.RegisterAllTransferNotificationDelegate (this);
			mTransferProcessor.StartAllTransfers ();
			this.PropertyChanged += Handle_PropertyChanged;
		}

        public void Init(bool fromHomeScreen = false)
        {
            _fromHomeScreen = fromHomeScreen;
			// Counts only carts in the Failed state; CheckAndShowTransferCartViewModel reads the
			// result.
			int temp = dbManagerService.GetRecordsCount<DBTransferCart>(null, "TransferCartState == '" + OTConstants.TransferCartState.Failed.ToString() + "'", null);
            _hasFailedCarts = temp > 0;
        }

        public string ToastMessageToShow { get; set; }

        /// <summary>
        /// Blocks re-entry while a delayed navigation or toast from the home-screen path is still
        /// pending.
        /// </summary>
        bool _isCheckingInProgress = false;

		public async void CheckAndShowTransferCartViewModel ()
        {
            if (_isCheckingInProgress) return;
            var temp = Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'",null);
            // The home-screen path runs once, because the flag is cleared here. Example: from home
            // with 0 non-open carts, the open cart is shown. With 3 non-open carts and a failed
            // one, the toast is shown. With 3 and none failed, nothing happens and the guard stays
            // false.
            if (_fromHomeScreen)
            {
                _fromHomeScreen = false;

                _isCheckingInProgress = temp == 0 || _hasFailedCarts;
                if (temp == 0)
				{
					// The await returns control to the caller of this async void method. The
					// navigation then runs on the main thread.
					await Task.Delay(10);
                    InvokeOnMainThread(() =>
                    {
						ShowViewModel<TransferCartViewModel> (new { fromQtRadar = "false", transferCartId = DBTransferCart.GetOpenTransferCart().TransferCartId.ToString() });
                        _isCheckingInProgress = false;
                    });
                }
                else if (_hasFailedCarts)
				{
					await Task.Delay(10);
                    InvokeOnMainThread(() =>
                    {
                        ToastMessageToShow = AppResources.failed_transfers_cleared_after_30_days;
						this.RaisePropertyChanged("ToastMessageOnQueueScreen");
                        _isCheckingInProgress = false;
                    });
                }
            }
			else if (temp == 0)
			{
				// Outside the home-screen path an empty queue closes this screen. This branch
				// never sets the guard.
				await Task.Delay(10);
                InvokeOnMainThread(() =>
                {
					ShowViewModel<TransferQueueViewModel>(new { str = "pop" });
                });
            }
        }

		private void Handle_PropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Each time the view reappears, the queue is read again from the database.
			if (e.PropertyName.Equals ("ViewWillAppear"))
				RefreshAllTabs ();
			if (e.PropertyName.Equals ("IsNoResultFound"))
				UpdateEmptyListMessageAndImage ();
		}

		private void UpdateEmptyListMessageAndImage(){
			if (IsNoResultFound) {
				if (OTUtilities.IsConnected) {
					EmptyListMessage = AppResources.transfer_empty;
					EmptyListImage = "transfer_listview";
				} else {
					EmptyListMessage = AppResources.transfer_empty_offline;
					EmptyListImage = "wifi_gray";
				}
			}
		}

        public override string GetFormattedWhereClause(int ForTabIndex = 0)
        {
			return "TransferCartState != '" + OTConstants.TransferCartState.Open.ToString () + "'";
        }

        
        public override List<string> GetOrderByColumns()
        {
			string tableName = typeof(DBTransferCart).Name;
            List<string> ListOfShortByColumn = new List<string>();
            ListOfShortByColumn.Add(string.Format("{0}.DisplayReportDate", tableName));
			return ListOfShortByColumn;
        }
            
        
        public override void OnFloatingButtonClick()
        {
			var temp = dbManagerService.GetRecordsCount<DBTransferCart>(null, "TransferCartState != '" + OTConstants.TransferCartState.Open + "'",null);
			// Fewer than 100 non-open carts are allowed: 99 opens the open cart, and 100 shows the
			// limit toast.
			if (temp < 100)
				ShowViewModel<TransferCartViewModel> (new { transferCartId = DBTransferCart.GetOpenTransferCart().TransferCartId.ToString() });
			else
				ToastMessage = AppResources.pending_transfer_limit_reached;
        }

		public override void OnRightButtonClick(DBTransferCart item){
            OnItemClick(item);
        }

        public override void OnItemClick(DBTransferCart item)
        {
            // Pending and in-progress carts only show a toast. A failed cart opens either the
            // generic failure details or the cart's validation errors. Any other state, or a
            // failed cart with no error record, does nothing.
            if (item.TransferCartState.Equals(OTConstants.TransferCartState.Pending.ToString())
				|| item.TransferCartState.Equals(OTConstants.TransferCartState.InProgress.ToString()))
			{
				ToastMessage = AppResources.transfers_submitted_after_online;
            }
			else {
				if (item.TransferCartState.Equals(OTConstants.TransferCartState.Failed.ToString())) {
					DBTransferErrors errors = dbManagerService.GetDBTransferErrorsByCartId (item.TransferCartId);
					if (errors == null)
						return;
					
					if (errors.IsGenericFailure) {
						//show TransferFailureResponseDetail screen
						ShowViewModel<TransferDetailsViewModel> (new { transferCartId = item.TransferCartId ,needToShowResponseDetail = true});
					} else {
						// show validation error
						ShowViewModel<TransferCartViewModel> (new { transferCartId = item.TransferCartId });
					}
				}
			}
			
        }


		public override string GetAccessoryImageForItem(DBTransferCart item)
		{
			// Only failed carts get an arrow, the one state in which a tap navigates.
			if (item.TransferCartState.Equals(OTConstants.TransferCartState.Failed.ToString())){
				return "arrow";
			}else 
				return "";
		}
            
        public override void OnDisposed()
        {
            base.OnDisposed();
            if(mTransferProcessor != null)
            {
				// Pairs with the registration in the constructor.
				mTransferProcessor.UnregisterAllTransferNotificationDelegate (this);
            }
			
        }

		                #region ITransferNotificationService implementation

		public void OnAllTransferServiceStarted ()
		{
		}

		/// <summary>
		/// Start callbacks do nothing. Each completion callback refreshes all tabs so that changes
		/// made by the processor appear.
		/// </summary>
		public void OnAllTransferServiceCompleted ()
		{
            RefreshAllTabs();
		}

        #endregion

		#region ITransferStatusNotificationService implementation

		public void OnTransferStatusJobStarted ()
		{
		}

		public void OnTransferStatusJobDone ()
		{
			RefreshAllTabs();
		}
		#endregion

		#region ITransferPendingNotificationService implementation

		public void OnPeningTransferJobStarted (string transactionId)
		{
		}

		public void OnPendingTransferJobCompleted (string transactionId, string status, string newTransferCartId, string errorType)
		{
			RefreshAllTabs();
		}
		#endregion
	}
}
