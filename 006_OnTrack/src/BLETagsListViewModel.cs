/*
 * Builds a list of nearby assets from BLE tag scans. Each new serial number is queued and becomes
 * a placeholder row in SectionsItem, then is batched into online lookups whose results replace the
 * placeholders. Scanning starts when the view appears and stops when it disappears, unless BLE
 * features are configured off. Two flags keep one queue-draining loop and one lookup loop running
 * at a time, and the lookup loop waits for the pending list to stop growing before it sends.
 * GetOnlineSource hands SectionsItem to the base class, and RefreshAllTabs is posted to the main
 * thread after each batch.
 */
using System;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using MvvmCross.Core.ViewModels;
using System.Collections.Generic;
using MvvmCross.Plugins.Messenger;
using IOTConnected;
using System.Collections.ObjectModel;
using System.Linq;
using Plugin.DeviceInfo;
using OnTrack.ViewModel;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acr.UserDialogs;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;

namespace OnTrack {
	public class BLETagsListViewModel : BaseAssetsListViewModel<DBAssets> {

		/// <summary>
		/// Serial numbers waiting to become rows; OnBLETagScanned skips a code already in the
		/// queue, so a tag seen repeatedly before it is drained is enqueued once.
		/// </summary>
		private Queue<string> TagQueue;

        /// <summary>
        /// Handle of the lookup loop; ProcessTag starts a new one only when this is null or the
        /// previous run has completed, been canceled or faulted.
        /// </summary>
        private Task UnidentifiedTagTask;

        private List<string> _unidentifiedTagList;
        IAPIManagerService mAPIManagerService;

        /// <summary>
        /// Lower-cased codes not yet sent in a lookup, created on first access so callers never get
        /// null; a failed lookup puts its codes back here.
        /// </summary>
        List<string> UnidentifiedTagsList
        {
            get
            {
                if (_unidentifiedTagList == null)
                    _unidentifiedTagList = new List<string>();
                return _unidentifiedTagList;
            }
        }

        private ObservableCollection<DBAssets> _sectionsItem;
        /// <summary>
        /// Rows shown on screen: placeholders with only ScanCode set, plus assets returned by
        /// lookups that replace them.
        /// </summary>
        public ObservableCollection<DBAssets> SectionsItem
        {
            get
            {
                return _sectionsItem;
            }
            set
            {
                SetProperty(ref _sectionsItem, value);
            }
        }
        #region Constructor
        public BLETagsListViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService, IAPIManagerService _apiManagerService) : base(iMvxMessanger, _userDialogs, _networkService)
		{
			// Initialize properties
			NavigationTitle = AppResources.whats_nearby;
			PlaceHolderText = AppResources.search_asset;
            EnableSearch = true;
            IsOnlineSource = true;
            IsNoResultFound = true;
            IsBLEScanning = false;
            EnableEllipsisMenu = true;
            mAPIManagerService = _apiManagerService;

            _sectionsItem = new ObservableCollection<DBAssets>();
            TagQueue = new Queue<string>();

        }

		public override void AssociatedViewDidAppear()
		{
			base.AssociatedViewDidAppear();
			// The same BLE option test guards StopScanning on disappear, so start and stop stay
			// paired.
			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
                StartScanning();
			}
		}

		public override void AssociatedViewWillDisappear()
		{
			base.AssociatedViewWillDisappear();
			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF) {
                StopScanning();
            }
		}

		public void Init()
		{
			// Check network connectivity and display no connectivity message
			if (!OTUtilities.IsConnected) {
				ToastMessage = AppResources.no_assets_details_available_when_offline;
			} 
		}

		#endregion

		#region Common Action methods
		public override string GetAccessoryImageForItem(DBAssets item)
		{
			// Placeholder rows have neither AssetId nor AssetItemId, so they get no accessory
			// image; the same test blocks the right button and item taps for them.
			if (string.IsNullOrEmpty(item.AssetId) && string.IsNullOrEmpty(item.AssetItemId))
			{
				return string.Empty;
			}
			return base.GetAccessoryImageForItem(item);
		}

		public override void OnRightButtonClick(DBAssets item)
		{
			if (string.IsNullOrEmpty(item.AssetId) && string.IsNullOrEmpty(item.AssetItemId))
			{
				return;
			}
			base.OnRightButtonClick(item);
		}

        public override string GetDefaultAnalyticsWorkflow()
        {
            return "WHATS_NEAR_BY";
        }

		public override void OnItemClick(DBAssets item)
		{
			if (string.IsNullOrEmpty(item.AssetId) && string.IsNullOrEmpty(item.AssetItemId))
			{
				return;
			}

			// Check network connectivity
			if (!OTUtilities.IsConnected)
			{
				ToastMessage = AppResources.cannot_view_details_when_offline;
				return;
			}
			ShowAssetDetailViewModel(string.Empty, item.AssetId, item.AssetItemId, true, false);
		}

		/// <summary>
		/// Every search word must match at least one listed field, compared in lower case, and null
		/// fields are skipped. For example, "drill 18v" matches an item whose model string contains
		/// "drill" and whose notes contain "18v". An empty word array matches every item.
		/// </summary>
		public override Predicate<DBAssets> GetSearchPredicate(string[] stringArr)
		{
			return item => {
				
				var match = true;
				foreach (var wordItem in stringArr)
				{
					var stringToCompare = wordItem.ToLower();

					match = match && ((item.ManufacturerAndModelString != null && item.ManufacturerAndModelString.ToLower().Contains(stringToCompare))
						|| (item.Descriptions != null && item.Descriptions.ToLower().Contains(stringToCompare))
						|| (item.ScanCode != null && item.ScanCode.ToLower().Contains(stringToCompare))
						|| (item.AlternateCode != null && item.AlternateCode.ToLower().Contains(stringToCompare))
						|| (item.SerialNo != null && item.SerialNo.ToLower().Contains(stringToCompare))
						|| (item.AssetTypeName != null && item.AssetTypeName.ToLower().Contains(stringToCompare))
						|| (item.FriendlyName != null && item.FriendlyName.ToLower().Contains(stringToCompare))
						|| (item.AssetNotes != null && item.AssetNotes.ToLower().Contains(stringToCompare)));
				}
				return match;
			};
		}

        public override void OnBLETagScanned(BLEItemMessage obj)
        {
            base.OnBLETagScanned(obj);
            if (obj.bleItem != null && !string.IsNullOrEmpty(obj.bleItem.SerialNumber))
            {

                string Code = obj.bleItem.SerialNumber;
                if (TagQueue.Contains(Code) == false)
                {
                    TagQueue.Enqueue(Code);
                    OTUtilities.RunAsync(ProcessTagQueue());
                }


            }
        }

        private bool _processingTags;
        /// <summary>
        /// Drains TagQueue one code at a time with a 50 ms pause. While a drain runs, a second call
        /// returns at once, and codes enqueued in the meantime are picked up by the same while
        /// loop. Tabs are refreshed once, on the main thread, after the queue empties.
        /// </summary>
        private async Task ProcessTagQueue()
        {
            if (_processingTags)
            {
                return;
            }
            _processingTags = true;
            while (TagQueue.Count > 0)
            {
                await Task.Delay(50);
                string Code = TagQueue.Dequeue();
                ProcessTag(Code);
            }

            InvokeOnMainThread(() =>
            {
                RefreshAllTabs();
            });
            _processingTags = false;
        }

        /// <summary>
        /// Codes already shown are skipped; otherwise a placeholder row is added and the
        /// lower-cased code is queued for lookup.
        /// </summary>
        private void ProcessTag(string Code)
        {
            if (IsAlreadyExists(Code))
                return;
            SectionsItem.Add(new DBAssets() { ScanCode = Code });
            UnidentifiedTagsList.Add(Code.ToLower());
            if (UnidentifiedTagTask == null)
            {
                UnidentifiedTagTask = ProcessUnidentifiedTags();
            }
            else if (UnidentifiedTagTask.IsCompleted || UnidentifiedTagTask.IsCanceled || UnidentifiedTagTask.IsFaulted)
            {
                UnidentifiedTagTask = ProcessUnidentifiedTags();
            }
        }

        private bool IsAlreadyExists(string code)
        {
            // Matches ScanCode or AlternateCode, so a code is also treated as present once a
            // fetched asset with that alternate code has replaced its placeholder.
            return SectionsItem.Where(i => i.ScanCode == code || i.AlternateCode == code).FirstOrDefault() != null;
        }

        private bool processingUnidentifiedTags;

        /// <summary>
        /// Each pass waits 2 seconds, then sends the pending codes if the list did not grow during
        /// the wait or if this is the second wait in a row. Example: 3 codes become 5 during the
        /// first wait, so nothing is sent (waitCount 1); after the next wait waitCount reaches 2
        /// and all codes go out. Losing the connection ends the loop and leaves the codes in the
        /// list.
        /// </summary>
        private async Task ProcessUnidentifiedTags()
        {
            if (processingUnidentifiedTags || !OTUtilities.IsConnected)
            {
                return;
            }
            processingUnidentifiedTags = true;
            int waitCount = 0;
            while (UnidentifiedTagsList.Count > 0)
            {
                int RequestCountBeforeWait = UnidentifiedTagsList.Count;
                await Task.Delay(2000);
                if (!OTUtilities.IsConnected)
                {
                    processingUnidentifiedTags = false;
                    return;
                }
                waitCount++;
                if (UnidentifiedTagsList.Count == RequestCountBeforeWait || waitCount >= 2)
                {
                    waitCount = 0;
                    // The batch is copied before clearing, so the callbacks keep exactly these
                    // codes while new scans fill the emptied list for the next pass.
                    List<string> RequestCopy = new List<string>();
                    RequestCopy.AddRange(UnidentifiedTagsList);
                    UnidentifiedTagsList.Clear();
                    var lookupRequest = new AssetsLookupRequest(RequestCopy, true, false);
                    lookupRequest.SuccessRequest += (sender, e) =>
                    {
                        dynamic response = JsonConvert.DeserializeObject(e.Response);
                        // Only a reply whose response.stat is "SUCCESS" is processed; its
                        // response.result array is read as assets.
                        if (response["response"]["stat"].ToString() == "SUCCESS")
                        {
                            var assets = JsonConvert.DeserializeObject<List<DBAssets>>(((JArray)response["response"]["result"]).ToString());
                            if (assets.Count > 0)
                            {
                                // Keeps the first asset for each ScanCode and AlternateCode pair,
                                // so duplicates in the reply add one row.
                                var finalAssetsArray = assets.GroupBy(x => new { x.ScanCode, x.AlternateCode }).Select(x => x.First()).ToList();
                                ShowFetchedAssets(finalAssetsArray); 
                            }
                        }
                    };
                    lookupRequest.FailedRequest += (sender, e) =>
                    {
                        // Putting the batch back keeps the while loop running, so these codes are
                        // sent again on a later pass.
                        UnidentifiedTagsList.AddRange(RequestCopy);
                    };
                    await mAPIManagerService.ProcessRequest(lookupRequest);
                }
            }
            processingUnidentifiedTags = false;
        }

        private void ShowFetchedAssets(List<DBAssets> arrAssets)
        {
            try
            {
                if (arrAssets != null)
                {
                    foreach (DBAssets asset in arrAssets)
                    {
                        // Drops the placeholder whose ScanCode equals the asset's ScanCode or
                        // AlternateCode before adding the asset; if none matches, the asset is
                        // simply added. Any exception in this block is caught and ignored, which
                        // also skips the refresh.
                        SectionsItem.Remove(SectionsItem.FirstOrDefault(i => i.ScanCode == asset.ScanCode || i.ScanCode == asset.AlternateCode));
                        SectionsItem.Add(asset);
                    }
                    InvokeOnMainThread(() =>
                    {
                        RefreshAllTabs();
                    });
                }
            }
            catch (Exception) { }
        }

        #endregion
        /// <summary>
        /// Returns the SectionsItem instance itself, so later additions and replacements appear in
        /// the same collection.
        /// </summary>
        public async override Task<ObservableCollection<DBAssets>> GetOnlineSource()
        {
            return await Task.Run(() => {
                return SectionsItem;
            });
        }
    }
}
