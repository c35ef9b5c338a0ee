/*
 * Drives a two-tab screen of unsynced data. Tab 0 lists pending transactions and tab 1 lists
 * failed transactions, and each is an UnsyncListViewModel held in TabsViewModels. Init must run
 * before any tab command, because it builds the tabs, subscribes to messenger notices and selects
 * the starting tab. Messenger notices and the delete and clear-list actions each refresh one tab's
 * list through its Show method. The More command opens a global ellipsis menu and waits for one
 * ClearListMessage answer, which may wipe all stored notifications.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using System;
using System.Collections.Generic;

namespace OnTrack.ViewModel
{
	public class UnsyncViewModel : BaseViewModel
	{
		UnsyncListViewModel PendingTransactionViewModel;
		UnsyncListViewModel FailedTransactionViewModel;
		MvxSubscriptionToken _tokenNotificationChange;
		MvxSubscriptionToken _tokenUnsyncChange;
		MvxSubscriptionToken _tokenEllipsisMenu;

		IDBManagerService mDBManagerService;

		IUserDialogs mUserDialogs;
		INetworkService mNetworkService;
		public List<SearchListViewModel> TabsViewModels { get; private set; }

		public UnsyncViewModel(IDBManagerService _dbService,  IUserDialogs _userDialogs,  INetworkService _networkService):base(_userDialogs, _networkService)
		{
			mDBManagerService = _dbService;
			mUserDialogs = _userDialogs;
			mNetworkService = _networkService;
		}

		private int _selectedIndex;
		public int SelectedIndex {
			get { return _selectedIndex; }
			set {
				SetProperty(ref _selectedIndex, value);
			}
		}

		private bool _isSaveButtonEnable;
		public bool IsSaveButtonEnable {
			get { return _isSaveButtonEnable; }
			set {
				SetProperty (ref _isSaveButtonEnable, value);
			}
		}

		public void Init(int ShowScreenIdx = 0){
			IsSaveButtonEnable = true;

			// The tokens are kept in fields because MvvmCross messenger subscriptions end once
			// their token is disposed or collected.
			_tokenNotificationChange = Mvx.Resolve<IMvxMessenger>().Subscribe<NotificationChangedMessage>(OnNotificationChange);
			_tokenUnsyncChange = Mvx.Resolve<IMvxMessenger>().Subscribe<UnsyncChangedMessage>(OnUnsyncChange);

			TabsViewModels = new List<SearchListViewModel>();

			PendingTransactionViewModel = new UnsyncListViewModel(mDBManagerService, UnsyncViewBasedOn.PendingTransaction, mUserDialogs, mNetworkService);
			FailedTransactionViewModel = new UnsyncListViewModel(mDBManagerService, UnsyncViewBasedOn.FailedTransaction, mUserDialogs, mNetworkService);

			TabsViewModels.Add(PendingTransactionViewModel);
			TabsViewModels.Add(FailedTransactionViewModel);

			// Initialize walks TabsViewModels, so it has to run after both tabs are added.
			Initialize();
			//id FailedTransactions - 1, PendingTransactions - 0
			ExecuteTabSelectedCommand(ShowScreenIdx);
		}

		private void Initialize()
		{
			foreach (SearchListViewModel item in TabsViewModels)
			{
				(item as UnsyncListViewModel).Initialize();
			}

		}

		public IMvxCommand TabSelectedCommand
		{
			get
			{
				return new MvxCommand<int>((index) => {
					ExecuteTabSelectedCommand(index);
				});
			}
		}

		/// <summary>
		/// The index must be 0 or 1, because any other value throws from the list indexer. Every
		/// tab is deselected first so that only the chosen one ends with IsSelected true. The title
		/// and the analytics workflow then follow the index: for example, 1 gives the notifications
		/// title and a FAILURES event.
		/// </summary>
		public void ExecuteTabSelectedCommand(int index)
		{
			foreach (SearchListViewModel item in TabsViewModels)
			{
				(item as UnsyncListViewModel).IsSelected = false;
			}
			(TabsViewModels [index] as UnsyncListViewModel).SelectedIndex = index;

			(TabsViewModels [index] as UnsyncListViewModel).IsSelected = true;

			SelectedIndex = index;
			if (SelectedIndex == 0) {
				NavigationTitle = AppResources.uploads;


				TriggerAnalyticsWorkflow ("UNSYNCED_DATA", null);

			} else if (SelectedIndex == 1) {
				NavigationTitle = AppResources.notifactions;


				TriggerAnalyticsWorkflow ("FAILURES", null);

			}
		}
		#region Done Command

		MvxCommand m_DoneCommand;

		public IMvxCommand DoneCommand
		{
			get {
				// This command is created on first access and then reused, whereas
				// TabSelectedCommand and MoreCommand build a new command on each get.
				return m_DoneCommand ?? (m_DoneCommand = new MvxCommand(ExecuteDoneCommand));
			}
		}

		void ExecuteDoneCommand()
		{
			ShowViewModel<HomeViewModel>();
		}

		MvxCommand m_DeleteCommand;

		public IMvxCommand DeleteCommand
		{
			get {
				return m_DeleteCommand ?? (m_DeleteCommand = new MvxCommand(ExecuteDeleteNotiCommand));
			}
		}

		void ExecuteDeleteNotiCommand()
		{
			// The notifications are cleared before the failed tab reloads, so the tab shows the
			// emptied store.
			mDBManagerService.ClearNotifications();
			FailedTransactionViewModel.ShowFailedTransaction ();
		}

		private void OnNotificationChange(NotificationChangedMessage msg)
		{
			if (msg.successResponse) {
				// The refresh goes through InvokeOnMainThread because the message may be published
				// off the UI thread while the list is bound to the view. A false successResponse
				// leaves the list unchanged.
				InvokeOnMainThread (
					() => {
						FailedTransactionViewModel.ShowFailedTransaction ();
					});
					
			}
		}
		private void OnUnsyncChange(UnsyncChangedMessage msg)
		{
			if (msg.DoUnsyncCall) {
			InvokeOnMainThread (
				() => {
					PendingTransactionViewModel.ShowPendingTransaction ();
				});


				}
		}
   	

		#endregion

		public IMvxCommand MoreCommand
		{
			get
			{
				return new MvxCommand(ExecuteMoreCommand);
			}
		}



		void ExecuteMoreCommand()
		{
			//Show menu page
			_tokenEllipsisMenu = Mvx.Resolve<IMvxMessenger>().Subscribe<ClearListMessage>(OnClearListResponse);
			ShowViewModel<EllipsisMenuPopUpViewModel>(new { ellipsisMenuCriteria = EllipsisMenuCriteria.GLOBAL_MENU, showDialog="ShowDialoug"});

		}

		void OnClearListResponse(ClearListMessage obj)
		{
			// The null check means the handler acts only while a subscription from
			// ExecuteMoreCommand is open. Because the handler unsubscribes and clears the token
			// first, each menu answer is handled once. Whatever the flag, the popup is then shown
			// again with the dismiss value so that it closes.
			if (_tokenEllipsisMenu != null)
			{
				Mvx.Resolve<IMvxMessenger>().Unsubscribe<ClearListMessage>(_tokenEllipsisMenu);
				_tokenEllipsisMenu = null;
				if (obj.ClearListFlag) {
					mDBManagerService.DeleteAll<DataLayer.DBNotification>();
					FailedTransactionViewModel.ShowFailedTransaction ();			
				}
				ShowViewModel<EllipsisMenuPopUpViewModel>(new {showDialog = "DissmissDialoug"});
			}
		}
	}
}
