/*
 * Drives a grouped, searchable list screen whose rows come from the local database or from an
 * online fetch, and also tracks Bluetooth scanning state for the screen. List changes from search
 * text, tab switches, item taps, online searches and progress messages all call RefreshList, which
 * stamps a request time and starts WaitAndRefreshList. That wait lets a burst of calls collapse
 * into one DeferredRefreshList run. DeferredRefreshList rebuilds ListItemSource and the tab
 * counts, using hook methods that derived classes override to supply queries, predicates and extra
 * groups. Init subscribes to messenger messages and must run before progress or Bluetooth messages
 * reach the view model; OnDisposed removes those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using IOTConnected;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;

namespace OnTrack
{
	/// <summary>
	/// T must derive from DBModel, a class type, so GetChild can return null for positions outside
	/// the list.
	/// </summary>
	public class BaseListViewModel<T> : ScannerBaseViewModel where T : DBModel
	{
		readonly IMvxMessenger mvxMessanger;

		/// <summary>
		/// Each inner collection is one displayed group; a local refresh can add, in order, the
		/// preceding group, the recents group, the main records and the succeeding group.
		/// </summary>
		private ObservableCollection<ObservableCollection<T>> itemSource = new ObservableCollection<ObservableCollection<T>> ();
		private bool isOnlineSource = false;
		private string searchResultOverflowMessage = string.Empty;
		private bool enableSearch = false;
		private bool isOnlineSearch = false;
		private bool isOnlineSearchAdd = false;
		private bool isNoResultFound = false;
		private bool hideNoResultFound = false;
		private string emptyListImage = string.Empty;
		private string emptyListMessage = AppResources.no_results_found;
		private string searchString = string.Empty;
		/// <summary>
		/// Ticks of the most recent RefreshList call; the pending wait measures its delay from this
		/// value, so each new call pushes the refresh back.
		/// </summary>
		private long _refreshRequstTime = -1;
		private bool _refreshWhenOnlineSearch = true;
		private bool refreshListOnItemSelection = false;
		/// <summary>
		/// True while a WaitAndRefreshList delay is running; later calls only move the request time
		/// and then return.
		/// </summary>
		private bool _refreshListScheduled = false;
		private bool _refreshRecentsOnly = false;
		private bool _listRefreshRequired = false;
		/// <summary>
		/// Guards DeferredRefreshList against overlapping runs; a call made during a run sets
		/// _listRefreshRequired instead, and the running loop makes one more pass.
		/// </summary>
		private bool _listRefreshInProgress = false;
		MvxSubscriptionToken tokenProgressBarMessage = null;
		private bool _isProgressBarVisible = false;
		private Tuple<string, bool> _mTupple = null;
		private Task _refreshUITask = null;
		private bool _progressChanged = false;
		/// <summary>
		/// When true, a local refresh adds a group of recently used records and item taps stamp
		/// LastUsedTime on DBRecentModel items.
		/// </summary>
		public bool MaintainRecents = false;
		List<OnTrack.ViewModel.MenuItem> menus = new List<OnTrack.ViewModel.MenuItem>();
		List<Tab> tabs = new List<Tab>();
		private bool isTabsSupported = false;
		int selectedTabIndex = 0;

		public BaseListViewModel (IMvxMessenger iMvxMessanger, Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base (iMvxMessanger, _userDialogs, _networkService)
		{
			mvxMessanger = iMvxMessanger;
		}

		#region Elements
		/// <summary>
		/// Holds the last result of GetOnlineSource; while IsOnlineSource is set it is shown in
		/// place of database records and filtered locally unless IsOnlineSearch is set.
		/// </summary>
		private ObservableCollection<T> OnlineItemSource {
			get;
			set;
		}

		public ObservableCollection<ObservableCollection<T>> ListItemSource {
			get { return itemSource; }
			set {
				SetProperty (ref itemSource, value, "ListItemSource");
			}
		}

		public bool IsOnlineSource {
			get { return isOnlineSource; }
			set {
				SetProperty (ref isOnlineSource, value, "IsOnlineSource");
			}
		}

		/// <summary>
		/// The default returns null, which PerformOnlineSearch treats as no results and reports
		/// with IsNoResultFound.
		/// </summary>
		public virtual Task<ObservableCollection<T>> GetOnlineSource ()
		{
			return null;
		}

		public string SearchResultOverflowMessage {
			get { return searchResultOverflowMessage; }
			set {
				SetProperty (ref searchResultOverflowMessage, value, "SearchResultOverflowMessage");
			}
		}


		public bool EnableSearch {
			get { return enableSearch; }
			set {
				SetProperty (ref enableSearch, value, "EnableSearch");
			}
		}

		public bool IsOnlineSearch {
			get { return isOnlineSearch; }
			set {
				SetProperty (ref isOnlineSearch, value, "IsOnlineSearch");
			}
		}

		public bool IsOnlineSearchAdd {
			get { return isOnlineSearchAdd; }
			set {
				SetProperty (ref isOnlineSearchAdd, value, "IsOnlineSearchAdd");
			}
		}

		/// <summary>
		/// Raises a change notification each time it is set, even when the value is unchanged;
		/// IsNoResultFoundSilent writes the same field without notifying.
		/// </summary>
		public bool IsNoResultFound {
			get { return isNoResultFound; }
			set {
				isNoResultFound = value;
				RaisePropertyChanged ("IsNoResultFound");
			}
		}

		public bool IsNoResultFoundSilent {
			get { return isNoResultFound; }
			set {
				isNoResultFound = value;
			}
		}

		/// <summary>
		/// Read only when the local main query returns no rows, to keep the empty-list state from
		/// being shown.
		/// </summary>
		public bool HideNoResultFound {
			get { return hideNoResultFound; }
			set { hideNoResultFound = value; }
		}

		public string EmptyListImage {
			get { return emptyListImage; }
			set {
				SetProperty (ref emptyListImage, value, "EmptyListImage");
			}
		}

		public string EmptyListMessage {
			get { return emptyListMessage; }
			set {
				SetProperty (ref emptyListMessage, value, "EmptyListMessage");
			}
		}

		/// <summary>
		/// OnSearchStringChanged runs only when SetProperty reports a real change, so setting the
		/// same text again does not refresh.
		/// </summary>
		public string SearchString {
			get { return searchString; }
			set {
				if (SetProperty (ref searchString, value, "SearchString")) {
					OnSearchStringChanged ();
				}
			}
		}

		public bool RefreshListOnItemSelection {
			get { return refreshListOnItemSelection; }
			set { 
				SetProperty (ref refreshListOnItemSelection, value, "RefreshListOnItemSelection");
			}
		}

		void OnSearchStringChanged ()
		{
			// Online searches are started by OnlineSearchCommand, so typing only refreshes for
			// local or already fetched data; OnSearchCompleted here sees the flag from before the
			// delayed refresh has run.
			if (!IsOnlineSearch) {
				RefreshList ();
				OnSearchCompleted (IsNoResultFound);
			}
		}

		public void OnSearchStringDone ()
		{
			OnSearchBarEnter (SearchString);
		}

		/// <summary>
		/// A true result clears the search text, which for a non-online search also triggers a
		/// refresh of the full list.
		/// </summary>
		public void OnSearchResultDidFound (bool Result)
		{
			if (Result) {
				SearchString = string.Empty;
			}
		}

		/// <summary>
		/// Sums the rows in all non-null groups; a null ListItemSource gives 0.
		/// </summary>
		int GetCurrentRecordCount ()
		{
			int Count = 0;

			if (ListItemSource != null) {
				foreach (ObservableCollection<T> collection in ListItemSource) {
					if (collection != null) {
						Count += collection.Count;
					}
				}
			}

			return Count;
		}

		void RefreshList (bool RefreshRecentsOnly = false, bool RefreshWhenOnlineSearch = true)
		{
			// DateTime ticks are 100 ns, so the wait below compares against 10000 ticks per
			// millisecond.
			_refreshRequstTime = DateTime.Now.Ticks;

			OTUtilities.RunAsync (WaitAndRefreshList (RefreshRecentsOnly, RefreshWhenOnlineSearch, RefreshListDelayMilliseconds ()));
		}

		/// <summary>
		/// Derived classes can lengthen or shorten the debounce window that WaitAndRefreshList
		/// waits out.
		/// </summary>
		public virtual int RefreshListDelayMilliseconds ()
		{
			return 500;
		}

		async Task WaitAndRefreshList (bool RefreshRecentsOnly = false, bool RefreshWhenOnlineSearch = true, int DelayMilliseconds = 500)
		{
			_refreshRecentsOnly &= RefreshRecentsOnly;
			_refreshWhenOnlineSearch |= RefreshWhenOnlineSearch;

			// Only the first call of a burst waits and refreshes, with its own arguments; later
			// calls return after updating the request time.
			if (_refreshListScheduled)
				return;

			_refreshListScheduled = true;

			// With the default 500 ms the loop polls every 10 ms until 5,000,000 ticks have passed
			// since the latest request, so calls at 0, 300 and 600 ms give one refresh at about
			// 1100 ms.
			while (DateTime.Now.Ticks - _refreshRequstTime < (10000 * DelayMilliseconds)) {
				await Task.Delay (10);
			}

			_refreshListScheduled = false;
			DeferredRefreshList (RefreshRecentsOnly, RefreshWhenOnlineSearch);
			// The selected tab's count is set inside DeferredRefreshList, so only the other tabs
			// are recounted here.
			UpdateOtherTabs (true);
		}



		void DeferredRefreshList (bool RefreshRecentsOnly = false, bool RefreshWhenOnlineSearch = true)
		{
			_listRefreshRequired = true;

			if (_listRefreshInProgress) {
				return;
			}

			_listRefreshInProgress = true;

			try {
				do {
					_listRefreshRequired = false;
					// A non-blank search string selects the search path, unless online-search-add
					// mode is on, in which case fetched rows were stored in the database and the
					// full list is shown.
					if (!IsOnlineSearchAdd && !string.IsNullOrWhiteSpace (SearchString) && SearchString.Trim ().Length > 0) {
						// A recents-only refresh changes nothing while a search is shown, so the
						// searched results stay in place.
						if (RefreshRecentsOnly)
							return;

						// Each space-separated word is passed on as a search term; repeated spaces
						// yield empty terms, which the predicate or query receives as they are.
						string[] StringArr = SearchString.Trim ().Split (' ');

						if (IsOnlineSource) {
							ObservableCollection<T> FilteredList;
							// For online search the fetched data already matches the query, so it
							// is shown unfiltered; otherwise the derived predicate filters the
							// cached online rows.
							if (IsOnlineSearch)
								FilteredList = OnlineItemSource;
							else
								FilteredList = new ObservableCollection<T> (Array.FindAll (OnlineItemSource.ToArray (), GetSearchPredicate (StringArr)));

							// Called without a count, so the tab shows the size of the online
							// source or a database count rather than the filtered count.
							UpdateTabCount (SelectedTabIndex);

							if (FilteredList != null && FilteredList.Count > 0) {
								IsNoResultFound = false;
								ListItemSource.Clear ();
								ListItemSource.Add (FilteredList);
								// 250 is the same number passed to the database queries; reaching
								// it shows a message asking the user to narrow the search.
								if (FilteredList.Count >= 250) {
									SearchResultOverflowMessage = AppResources.refine_your_search_message;
								} else {
									SearchResultOverflowMessage = string.Empty;
								}
								InvokeOnMainThread (() => RaisePropertyChanged ("ListItemSource"));
							} else if (RefreshWhenOnlineSearch) {
								ListItemSource.Clear ();
								IsNoResultFound = true;
								SearchResultOverflowMessage = string.Empty;
							}
							return;
						} else {
							ListItemSource.Clear ();
							// Searches the database with the search terms, search columns, joins,
							// ordering and the selected tab's where clause; Item1 is used as the
							// tab count and for the empty state, and Item2 holds the rows shown.
							Tuple<int, List<T>> Data = Mvx.Resolve<IDBManagerService> ().SearchRecords<T> (GetJoinDetails (), GetFormattedWhereClause (SelectedTabIndex), StringArr.ToList (), GetSearchColumnList (), GetOrderByColumns (), GetOrderByDescending (), true, 250);
							UpdateTabCount (SelectedTabIndex, Data.Item1);
							if (Data.Item1 == 0) {
								IsNoResultFound = true;
							} else {
								IsNoResultFound = false;
							}
							ListItemSource.Add (new ObservableCollection<T> (Data.Item2));
							if (Data.Item2.Count >= 250) {
								SearchResultOverflowMessage = AppResources.refine_your_search_message;
							} else {
								SearchResultOverflowMessage = string.Empty;
							}
						}
					} else {
						IsNoResultFound = false;

						// Without search text the whole online source is shown as one group; a
						// null or empty source sets the empty state.
						if (IsOnlineSource) {
							ListItemSource.Clear ();
							ListItemSource.Add (OnlineItemSource);
							if (OnlineItemSource == null || OnlineItemSource.Count == 0) {
								IsNoResultFound = true;
							}
							InvokeOnMainThread (() => RaisePropertyChanged ("ListItemSource"));

							if (OnlineItemSource != null && OnlineItemSource.Count >= 250) {
								SearchResultOverflowMessage = AppResources.refine_your_search_message;
							} else {
								SearchResultOverflowMessage = string.Empty;
							}
							return;
						}

						// A recents-only refresh keeps the existing groups and only swaps the
						// recents group in place.
						if (!RefreshRecentsOnly) {
							ListItemSource.Clear ();
						}
						ObservableCollection<T> Temp;

						Temp = AdditionalPrecedingList ();
						if (!RefreshRecentsOnly && Temp != null && 0 < Temp.Count)
							ListItemSource.Add (Temp);

						if (MaintainRecents) {

							// Loads the recent records through GetRecentRecords with an argument
							// of 4.
							ObservableCollection<T> Recents = new ObservableCollection<T> (Mvx.Resolve<IDBManagerService> ().GetRecentRecords<T> (4));

							if (RefreshRecentsOnly) {
								// With a preceding group present, groups start as [preceding,
								// recents, ...], so recents sit at index 1; otherwise they are at
								// index 0. If neither index exists nothing is replaced.
								if (Temp != null && 0 < Temp.Count && 1 < ListItemSource.Count) {
									ListItemSource [1] = Recents;
								} else if (0 < ListItemSource.Count) {
									ListItemSource [0] = Recents;
								}

								InvokeOnMainThread (() => RaisePropertyChanged ("ListItemSource"));
								return;
							} else {
								ListItemSource.Add (Recents);
							}
						}

						// The main group: records for the selected tab's where clause with the
						// derived joins and ordering, using the same 250 as the search path.
						Tuple<int, List<T>> Data = Mvx.Resolve<IDBManagerService> ().GetRecords<T> (GetJoinDetails (), GetFormattedWhereClause (SelectedTabIndex), GetOrderByColumns (), null, GetOrderByDescending (), true, 250);
						UpdateTabCount (SelectedTabIndex, Data.Item1);
						ListItemSource.Add (new ObservableCollection<T> (Data.Item2));
						if (Data.Item2.Count >= 250) {
							SearchResultOverflowMessage = AppResources.list_overflow_message;
						} else {
							SearchResultOverflowMessage = string.Empty;
						}

						Temp = AdditionalSucceedingList ();
						if (!RefreshRecentsOnly && Temp != null && 0 < Temp.Count)
							ListItemSource.Add (Temp);

						// The empty state depends only on the main group, so preceding, recents or
						// succeeding rows can still be visible when it is set.
						if (Data != null && Data.Item2.Count == 0) {
							if (!HideNoResultFound) {
								IsNoResultFound = true;
							}
						}
					}

					InvokeOnMainThread (() => RaisePropertyChanged ("ListItemSource"));
				} while (_listRefreshRequired);
			} catch (Exception) {
			} finally {
				// Both flags are cleared on every exit, including early returns and exceptions, so
				// a later refresh can always start.
				_listRefreshRequired = false;
				_listRefreshInProgress = false;
			}
		}

		public virtual ObservableCollection<T> AdditionalPrecedingList ()
		{
			return null;
		}

		public virtual ObservableCollection<T> AdditionalSucceedingList ()
		{
			return null;
		}

		public virtual List<string> GetSearchColumnList ()
		{
			return new List<string> ();
		}

		public virtual List<DBManagerService.JoinDetails> GetJoinDetails ()
		{
			return null;
		}

		/// <summary>
		/// Derived classes return the filter for a tab; it is used for the main list, the search
		/// and UpdateTabCount.
		/// </summary>
		public virtual string GetFormattedWhereClause (int ForTabIndex = 0)
		{
			return string.Empty;
		}

		public virtual string GetFormattedWhereClauseForRecents (int ForTabIndex = 0)
		{
			return GetFormattedWhereClause (ForTabIndex);
		}

		public virtual List<string> GetOrderByColumns ()
		{
			return null;
		}

		/// <summary>
		/// Used only to filter cached online rows locally; database searches use
		/// GetSearchColumnList instead.
		/// </summary>
		public virtual Predicate<T> GetSearchPredicate (string[] stringArr)
		{
			return null;
		}

		public virtual void OnSearchBarEnter (string searchString)
		{
		}

		public virtual bool GetOrderByDescending ()
		{
			return false;
		}

		public async void Init ()
		{
			// The progress subscription is made only when a derived class names APIs to react to,
			// and only once even if Init runs again.
			if (ShowProgressForAPI () != null || RefreshListsForAPI () != null) {
				if (tokenProgressBarMessage == null) {
					tokenProgressBarMessage = mvxMessanger.Subscribe<ProgressBarMessage> (OnProgressChange);
				}
			}

			_tokenBleDisabled = mvxMessanger.Subscribe<BLEStatusMessage> (BLEDisabled);
			_tokenBleScanStopped = mvxMessanger.Subscribe<BLEScanTimeOutMessage> (BLEScanStopped);
			_tokenAppEnteredBackground = mvxMessanger.Subscribe<AppEnteredBackgroundMessage> (AppInBackground);

			ScanString = AppResources.bluetooth_scanning;
			// Lets the derived class set up tab-specific state before the first load.
			OnTabSelectionChanged ();

			// An online source without online search is fetched once at start and then filtered
			// locally; every other setup starts with a normal refresh.
			if (IsOnlineSource && !IsOnlineSearch) {
				await PerformOnlineSearch ();
			} else {
				RefreshList ();
			}
		}

		public virtual string GetAccessoryImageForItem (T item)
		{
			return string.Empty;
		}
		#endregion

		#region Progress Bar Implementation

		/// <summary>
		/// Reports hidden while the network is down, whatever was last set.
		/// </summary>
		public bool IsProgressBarVisible {
			get {
				if (!IsNetworkConnected)
					return false;
				
				return _isProgressBarVisible;
			}
			set {
				SetProperty (ref _isProgressBarVisible, value, "IsProgressBarVisible");
			}
		}

		public Tuple<string, bool> ProgressBarTuple {
			get {
				if (!IsNetworkConnected)
					return null;				
				
				return _mTupple;
			}
			set {
				_mTupple = value;
			}
		}

		/// <summary>
		/// Messages with a blank API name, or received after disposal, are ignored.
		/// </summary>
		public virtual void OnProgressChange (ProgressBarMessage msg)
		{
			if (string.IsNullOrWhiteSpace (msg?.mTuple?.Item1) || IsDisposed) {
				return;
			}

			// The bar follows the flag for APIs listed in ShowProgressForAPI and is hidden for any
			// other API's message.
			if (ShowProgressForAPI () != null && ShowProgressForAPI ().Contains (msg.mTuple.Item1)) {
				IsProgressBarVisible = msg.mTuple.Item2;
			} else {
				IsProgressBarVisible = false;
			}

			if (RefreshListsForAPI () != null && RefreshListsForAPI ().Contains (msg.mTuple.Item1)) {
				_progressChanged = true;

				// A running refresh task is reused; the flag set above makes it loop again instead
				// of starting a second task.
				if (_refreshUITask == null || _refreshUITask.IsFaulted || _refreshUITask.IsCanceled || _refreshUITask.IsCompleted) {
					_refreshUITask = RefreshUIOnProgressChange ();
				}
			}
		}

		/// <summary>
		/// Waits 200 ms after the latest message; if more messages arrive meanwhile, it loops.
		/// Passing false for RefreshWhenOnlineSearch keeps an unmatched filter from clearing the
		/// visible list.
		/// </summary>
		async Task RefreshUIOnProgressChange ()
		{
			do {
				_progressChanged = false;
				await Task.Delay (200);

				UpdateOtherTabs ();
				RefreshList (false, false);
			} while (_progressChanged);

			_refreshUITask = null;
		}

		public virtual List<string> ShowProgressForAPI ()
		{
			return null;
		}

		/// <summary>
		/// By default the APIs that show progress are also the ones that trigger list refreshes.
		/// </summary>
		public virtual List<string> RefreshListsForAPI ()
		{
			return ShowProgressForAPI ();
		}
		#endregion

		#region View Function Commands
		/// <summary>
		/// A new command is built on each read, so it follows the current IsOnlineSearchAdd value.
		/// </summary>
		public ICommand OnlineSearchCommand {
			get {
				if (IsOnlineSearchAdd) {
					return new MvxCommand (OnlineSearchAdd);
				} else {
					return new MvxCommand (OnlineSearch);
				}
			}
		}

		async void OnlineSearch ()
		{
			// Offline, a toast is shown after a short delay instead of searching; the add variant
			// below skips this check.
			if (!OTUtilities.IsConnected) {
				await Task.Delay (500);
				ToastMessage = AppResources.search_not_available_offline;
				return;
			}

			await PerformOnlineSearch ();
		}

		async void OnlineSearchAdd ()
		{
			await PerformOnlineSearch ();
		}

		async Task PerformOnlineSearch ()
		{
			IsBusy = true;

			ObservableCollection<T> data = null;
			try {
				data = await GetOnlineSource ();
			} catch (Exception) {
			}
			// A failed fetch is treated like a null result; in add mode rows go into the database
			// and appear on the next local refresh, otherwise they replace the cached online
			// source.
			if (data == null) {
				IsNoResultFound = true;
			} else if (IsOnlineSearchAdd) {
				Mvx.Resolve<IDBManagerService> ().InsertAll (data);
			} else {
				OnlineItemSource = data;
			}

			RefreshList ();
			// Null or empty data is reported as no results; the refresh started above is still in
			// its wait when this runs.
			OnSearchCompleted (data == null || data.Count == 0);
			IsBusy = false;
		}

		public virtual void OnSearchCompleted (bool IsNoResultFound)
		{
		}

		public ICommand RightButtonCommand {
			get { return new MvxCommand<T> (OnRightButtonClick); }
		}

		public virtual void OnRightButtonClick (T item)
		{
		}

		public ICommand ItemClickCommand {
			get {
				return new MvxCommand<T> (OnItemClickInternal);
			}
		}

		async void OnItemClickInternal (T item)
		{
			OnItemClick (item);
			await Task.Delay (50);
			// The 50 ms pause lets OnItemClick start first; only local DBRecentModel items that
			// the derived class accepts get a new LastUsedTime.
			if (MaintainRecents && item != null && item is DBRecentModel && CanMarkItemAsRecent (item) && !IsOnlineSource) {
				(item as DBRecentModel).LastUsedTime = DateTime.Now.Ticks;
				Mvx.Resolve<IDBManagerService> ().Update (item);
			}
			// A full refresh takes precedence; otherwise only the recents group is refreshed so
			// the tapped item moves up.
			if (RefreshListOnItemSelection) {
				RefreshList (RefreshRecentsOnly: false, RefreshWhenOnlineSearch: true);
			} else if (MaintainRecents) {
				RefreshList (RefreshRecentsOnly: true, RefreshWhenOnlineSearch: true);
			}
		}

		public virtual void OnItemClick (T item)
		{
		}

		public IMvxCommand CurrentTextFieldEndCommand {
			get { return new MvxCommand<T> (ExecuteCurrentTextFieldEndCommand); }
		}

		public void ExecuteCurrentTextFieldEndCommand (T item)
		{
			OnCurrentTextFieldEditEnd (item);
		}

		public virtual void OnCurrentTextFieldEditEnd (T item)
		{
		}



		/// <summary>
		/// Returns null instead of throwing when either position is outside the current groups.
		/// </summary>
		public T GetChild (int groupPosition, int childPosition)
		{
			if (ListItemSource != null && groupPosition < ListItemSource.Count && ListItemSource [groupPosition] != null && childPosition < ListItemSource [groupPosition].Count)
				return ListItemSource [groupPosition] [childPosition];
			return null;
		}
		#endregion

		public virtual bool CanMarkItemAsRecent (T item)
		{
			return MaintainRecents;
		}

		public List<OnTrack.ViewModel.MenuItem> Menus {
			get { return menus; }
			set { SetProperty (ref menus, value, "Menus"); }
		}

		public List<Tab> Tabs {
			get { return tabs; }
			set { SetProperty (ref tabs, value, "Tabs"); }
		}

		public bool IsTabsSupported {
			get { return isTabsSupported; }
			set { SetProperty (ref isTabsSupported, value, "IsTabsSupported"); }
		}

		public int SelectedTabIndex {
			get { return selectedTabIndex; }
			set {
				// Clearing the search first can itself request a refresh; together with the one
				// below it falls in the same debounce window, so one rebuild follows.
				SearchString = "";
				SetProperty (ref selectedTabIndex, value, "SelectedTabIndex");
				OnTabSelectionChanged ();
				RefreshList (RefreshRecentsOnly: false, RefreshWhenOnlineSearch: true);
			}
		}

		public IMvxCommand TabSelectionCommand {
			get { return new MvxCommand<int> (TabSelectionChanged); }
		}

		public void TabSelectionChanged (int selectedTabIndex)
		{
			SelectedTabIndex = selectedTabIndex;
		}

		public virtual void OnTabSelectionChanged ()
		{
		}

		void UpdateOtherTabs (bool SkipSelectedTab = false)
		{
			for (int index = 0; index < Tabs.Count; ++index) {
				if (!SkipSelectedTab || index != SelectedTabIndex) {
					UpdateTabCount (index);
				}
			}
		}

		/// <summary>
		/// A count of -1 means compute it: the cached online size for online-only tabs, else a
		/// database count for that tab's where clause.
		/// </summary>
		void UpdateTabCount (int ForTabIndex, int CountToBeSet = -1)
		{
			if (Tabs.Count > ForTabIndex) {
				int Count = 0;

				if (CountToBeSet == -1) {
					if (Tabs [ForTabIndex].IsOnlineOnly) {
						Count = OnlineItemSource == null ? 0 : OnlineItemSource.Count;
					} else {
						Count = Mvx.Resolve<IDBManagerService> ().GetRecordsCount<T> (GetJoinDetails (), GetFormattedWhereClause (ForTabIndex), null);
					}
				} else {
					Count = CountToBeSet;
				}

				// The tab label is the count as text, and the view is told through the
				// RefreshTabLayout notification.
				Tabs [ForTabIndex].Text = Count + "";

				InvokeOnMainThread (() => RaisePropertyChanged ("RefreshTabLayout"));
			}
		}

		public void RefreshAllTabs ()
		{
			RefreshList (RefreshRecentsOnly: false, RefreshWhenOnlineSearch: true);
		}

		/// <summary>
		/// Each token is removed only if it was set, so disposal works even when Init never
		/// subscribed to progress messages.
		/// </summary>
		public override void OnDisposed ()
		{
			base.OnDisposed ();
			if (tokenProgressBarMessage != null) {
				mvxMessanger.Unsubscribe<ProgressBarMessage> (tokenProgressBarMessage);
			}

			if (_tokenBleDisabled != null) {
				mvxMessanger.Unsubscribe<BLEStatusMessage> (_tokenBleDisabled);
			}

			if (_tokenBleScanStopped != null) {
				mvxMessanger.Unsubscribe<BLEScanTimeOutMessage> (_tokenBleScanStopped);
			}

			if (_tokenAppEnteredBackground != null) {
				mvxMessanger.Unsubscribe<AppEnteredBackgroundMessage> (_tokenAppEnteredBackground);
			}
			
		}

		private MvxSubscriptionToken _tokenBleDisabled, _tokenBleScanStopped, _tokenAppEnteredBackground;

		bool isBLEScanning = true;
		public bool IsBLEScanning {
			get {
				return isBLEScanning;
			}
			set {
				SetProperty (ref isBLEScanning, value, "IsBLEScanning");
			}
		}

		string imageName = "pause";
		public string ImageName {
			get {
				return imageName;
			}
			set {
				SetProperty (ref imageName, value, "ImageName");
			}
		}

		String scanString = "";
		public String ScanString {
			get {
				return scanString;
			}
			set {
				SetProperty (ref scanString, value, "ScanString");
			}
		}

		public IMvxCommand StartScan {
			get { return new MvxCommand (StartScanning); }
		}

		/// <summary>
		/// Toggles: while scanning it stops; otherwise it resets the label and icon and starts a
		/// new scan.
		/// </summary>
		public void StartScanning ()
		{
			if (IsBLEScanning) {
				StopScanning ();
			} else {
				IsBLEScanning = true;
				ScanString = AppResources.bluetooth_scanning;
				ImageName = "pause";
				DoStartBLEScan ();
			}
		}

		public void StopScanning ()
		{
			DoStopBLEScane ();
			BLEScanStopped ();
		}

		public void BLEScanStopped ()
		{
			// Comparing with the paused text makes repeat stop events change nothing.
			if (ScanString != AppResources.bluetooth_scanning_paused) {
				IsBLEScanning = false;
				ScanString = AppResources.bluetooth_scanning_paused;
				ImageName = "play";
			}
		}

		public void BLEDisabled (BLEStatusMessage message)
		{
			// With Bluetooth on, a stopped scan is shown as paused; with it off, the off state and
			// a toast are shown once per change.
			if (message.IsBlutoothOn) {
				if (!IsBLEScanning) {
					BLEScanStopped ();
				}
			} else {
				if (ScanString != AppResources.bluetooth_off) {
					IsBLEScanning = false;
					ScanString = AppResources.bluetooth_off;
					ImageName = "play";
					ToastMessage = AppResources.bluetooth_off;
				}
			}
		}

		public void BLEScanStopped (BLEScanTimeOutMessage message)
		{
			BLEScanStopped ();
		}

		public void AppInBackground (AppEnteredBackgroundMessage message)
		{
			// While a barcode scan runs, going to the background leaves the Bluetooth state
			// unchanged.
			if (IsBarcodeScanning) {
				return;
			}
			if (IsBLEEnabled ()) {
				StopScanning ();
			} else {
				BLEDisabled ();
			}
		}

		/// <summary>
		/// Like the message handler for Bluetooth off, but without the toast.
		/// </summary>
		public void BLEDisabled ()
		{
			if (ScanString != AppResources.bluetooth_off) {
				IsBLEScanning = false;
				ScanString = AppResources.bluetooth_off;
				ImageName = "play";
			}
		}
	}
}
