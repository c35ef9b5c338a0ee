/*
 * Collects RFID tag reads into a list of locations and assets, then lets the user act on them in
 * the way set by the flow index passed to Init. Scanned tags arrive as TagScannedMessage.
 * OnTagScanned drops repeats and queues new tags for a worker that resolves each one against local
 * DB lookups. In flow 1, internal tag pairs go instead to a serial-number request. When a scan
 * stops, the tags read in that session are also looked up online, and the results replace or
 * extend list entries. Item clicks toggle membership in the open transfer cart, publish the chosen
 * code, or move on to the next registration screen, and every path shares SectionsItem.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Collections.Generic;

using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.ViewModel;
using System.Threading.Tasks;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility.Messages;
using OnTrack.Utility;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ViewModels;

namespace OnTrack
{
	/// <summary>
	/// List view model whose entries are DBLocations and DBAssets built from scans. It reports
	/// itself as an online source with scanning enabled, and GetOnlineSource hands back
	/// SectionsItem itself.
	/// </summary>
	public class TagsListViewModel : BaseListViewModel<DBModel>
	{
		MvxSubscriptionToken mTokenQuantityEdited;
		/// <summary>
		/// Token for the TagScannedMessage subscription made in SubscribeTagsFoundMessage.
		/// </summary>
		MvxSubscriptionToken mTokenTagsFound;
        IAPIManagerService mAPIManagerService;
		IDBManagerService mDBManagerService;
        IMvxMessenger mMessangerService;
		/// <summary>
		/// Asset being added to the cart in flow 2. insertTransferAssetInDB takes only a quantity
		/// and reads the rest from here, so this must be set before that call.
		/// </summary>
		DBAssets mDuplicateAssetDataItem;

        /// <summary>
        /// Every distinct tag seen since construction. A tag already here is not queued again, so
        /// each tag is resolved locally at most once for the life of this view model.
        /// </summary>
        IList<string> _tagsList;
        /// <summary>
        /// Distinct tags of the current scan session. OnStartScan clears it and OnStopScan sends it
        /// to the online lookup.
        /// </summary>
        List<string> _tempTagsList;
        /// <summary>
        /// Tags waiting for TagsInfoProcess. OnTagScanned and the worker both lock on this object
        /// around the queue and _tagsTask.
        /// </summary>
        Queue<string> _tagsQueue;

        /// <summary>
        /// Internal tag pairs already seen in flow 1. A pair is ignored only when both of its
        /// strings match an earlier one.
        /// </summary>
        IList<Tuple<string, string>> _interalTagsList;
        Queue<Tuple<string, string>> _internalTagsQueue;

        /// <summary>
        /// Current worker, either TagsInfoProcess or InternalTagsInfoProcess. A new one starts only
        /// when this is null or finished.
        /// </summary>
        Task _tagsTask;

        /// <summary>
        /// Set in Init and passed unchanged to AddItemSecondViewModel by ExecuteNextCommand.
        /// </summary>
        string Actions;


        /// <summary>
        /// Selects behaviour throughout. Flow 1 reads internal tags and hands off to
        /// AddItemSecondViewModel. Flow 2 works against the transfer cart. Flow 5 only publishes
        /// the clicked code. Flow 7 resolves locations only and skips the online lookup. Other
        /// values publish the code and pop.
        /// </summary>
        public int mRfidFlowIndex { get; set; }

        /// <summary>
        /// Deserialized from assetText in flow 1 and filled in by ExecuteNextCommand before being
        /// forwarded.
        /// </summary>
        AssetHolder _asset;

        /// <summary>
        /// Reloaded from the DB on each cart check or delete, so it only reflects the most recent
        /// read.
        /// </summary>
        List<DBTransferItem> _transferCart;

        string _transferCartId;
        public string TransferCartId 
        {
            // Lazily takes the id of the open transfer cart the first time it is read, then keeps
            // that id until it is set again.
            get { 
                if(string.IsNullOrEmpty(_transferCartId))
                {
                    _transferCartId = DBTransferCart.GetOpenTransferCart().TransferCartId;                
                }
                return _transferCartId;
            }
            set
            {
                _transferCartId = value;
            }
        }

		#region Init

        public TagsListViewModel (IDBManagerService _mDBManagerService, IAPIManagerService _mAPIManagerService, 
            IMvxMessenger _mMessangerService, IUserDialogs _userDialogs, INetworkService _networkService) : base(_mMessangerService, _userDialogs, _networkService)
		{
            IsOnlineSource = true;
            IsNoResultFound = true;
            IsScanningSupported = true;
            RefreshListOnItemSelection = true;

            mDBManagerService = _mDBManagerService;
			mAPIManagerService = _mAPIManagerService;
			mMessangerService = _mMessangerService;

            // The collections are created before UpdateNavigationTitle reads SectionsItem.Count,
            // so the title starts at zero items.
            _sectionsItem = new ObservableCollection<DBModel>();
            _tagsList = new List<string>();
            _tempTagsList = new List<string>();
            _tagsQueue = new Queue<string>();

            _interalTagsList = new List<Tuple<string, string>>();
            _internalTagsQueue = new Queue<Tuple<string, string>>();


			UpdateNavigationTitle();
		}

        void UpdateNavigationTitle()
        {
            // The count covers locations and assets together. For example, two locations and one
            // asset give "Items Found (3)".
            NavigationTitle = string.Format("Items Found ({0})", SectionsItem.Count);
        }

        /// <summary>
        /// Called with navigation parameters after construction. It sets flow-specific UI and
        /// subscribes to tag reads last, so no tag is handled before Init runs.
        /// </summary>
        public void Init(int rfidFlowIndex, string assetText, string actions = "")
        {
            mRfidFlowIndex = rfidFlowIndex;
            EmptyListImage = "rfid_low_black";
			EmptyListMessage = AppResources.pull_trigger;
            Actions = actions;

            // Flow 2 hides the floating button and flow 1 shows it as a forward action. Other
            // flows leave it as the base class sets it.
            if (mRfidFlowIndex == 2)
            {
                IsFloatingButtonVisible = false;
            }
            //Elteza Registartion Flow
            else if (mRfidFlowIndex == 1)
            {
                IsEltezaAssetFlow = true;

                IsFloatingButtonVisible = true;
                FloatingButtonImageName = "ic_action_forward";

                if (!string.IsNullOrEmpty(assetText))
                {
                    // The holder from the previous screen is kept so ExecuteNextCommand can
                    // complete it and pass it on.
                    _asset = JsonConvert.DeserializeObject<AssetHolder>(assetText);
                }
            }

            SubscribeTagsFoundMessage();
        }

        /// <summary>
        /// Called from Init. After it runs, OnTagScanned receives each TagScannedMessage.
        /// </summary>
        public void SubscribeTagsFoundMessage ()
		{
			UnsubscribeTagsFoundMessage();

			mTokenTagsFound = mMessangerService.Subscribe<TagScannedMessage>(OnTagScanned);
		}

		public void UnsubscribeTagsFoundMessage ()
		{
			if (mTokenTagsFound != null)
			{
				mMessangerService.Unsubscribe<TagSelectedMessage>(_selectedToken);
				mTokenTagsFound = null;
			}
		}

        /// <summary>
        /// Returns the flag Init sets for flow 1.
        /// </summary>
        public override bool IsEltezaFlow()
        {
            return IsEltezaAssetFlow;
        }
		#endregion

		#region Bindables

        ObservableCollection<DBModel> _sectionsItem;
        public ObservableCollection<DBModel> SectionsItem
        {
            get { return _sectionsItem; }
            set { SetProperty(ref _sectionsItem, value); }
        }
		#endregion

		#region Floting Button

        /// <summary>
        /// Navigates with parameter "pop", the same request that item clicks use to leave this
        /// screen.
        /// </summary>
        public override void OnFloatingButtonClick()
		{
            //This is set to pop
            ShowViewModel<TagsListViewModel>(new { parameter = "pop" });
		}

		#endregion

		#region Scan


        /// <summary>
        /// Starts a new session so OnStopScan looks up only tags read since the trigger was pulled.
        /// _tagsList is kept, so tags already resolved locally are not queued again.
        /// </summary>
        public override void OnStartScan()
        {
            _tempTagsList.Clear();
        }

        /// <summary>
        /// Flow 7 works only with locations, so it skips the online asset lookup of the session's
        /// tags.
        /// </summary>
        public override void OnStopScan()
        {
            // Update Assets
            if(mRfidFlowIndex != 7)
            {
                OTUtilities.RunAsync(CheckAssetStatus(_tempTagsList));
            }
        }

        /// <summary>
        /// Flow 1 reads obj.InternalTags and every other flow reads obj.Tag. In both cases a new
        /// value is queued and a worker is started if none is running. A message with the value for
        /// the other case is ignored.
        /// </summary>
        public override void OnTagScanned(TagScannedMessage obj)
        {
            if (mRfidFlowIndex == 1)
            {
                
                if (obj.InternalTags != null)
                {
                    // For example, ("A","1") followed by ("A","2") queues both, while a second
                    // ("A","1") returns here.
                    var t = _interalTagsList.Where(t1 => t1.Item1 == obj.InternalTags.Item1 && t1.Item2 == obj.InternalTags.Item2).ToList();

                    if (t != null && t.Count > 0) return;

                    _interalTagsList.Add(obj.InternalTags);
                    _internalTagsQueue.Enqueue(obj.InternalTags);

                    // A finished, cancelled or faulted task is replaced. A running one is left
                    // alone, since it keeps dequeuing until the queue is empty.
                    if (_tagsTask == null)
                    {
                        _tagsTask = InternalTagsInfoProcess();
                    }
                    else 
                    {
                        if (_tagsTask.IsCompleted || _tagsTask.IsCanceled || _tagsTask.IsFaulted)
                        {
                            _tagsTask = InternalTagsInfoProcess();
                        }
                    }

                }
            }
            else
            {
                if (obj.Tag != null)
                {

                    // Holding the lock across the enqueue and the _tagsTask check means the worker
                    // cannot clear _tagsTask in between and strand a queued tag.
                    lock (_tagsQueue)
                    {
                        if (!_tagsList.Contains(obj.Tag))
                        {
                            _tagsList.Add(obj.Tag);
                            _tagsQueue.Enqueue(obj.Tag);
                        }
    
                        // The session list is kept separately. A tag resolved in an earlier scan
                        // is not queued again, but it still goes to this scan's online lookup.
                        if (!_tempTagsList.Contains(obj.Tag))
                        {
                            _tempTagsList.Add(obj.Tag);
                        }
    
                        if (_tagsTask == null)
                        {
                            _tagsTask = TagsInfoProcess();
                        }
                        else {
                            if (_tagsTask.IsCompleted || _tagsTask.IsCanceled || _tagsTask.IsFaulted)
                            {
                                _tagsTask = TagsInfoProcess();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends all of the session's tags in one AssetsLookupRequest. On a SUCCESS reply, the
        /// result array is split into assets and locations, which ShowFetchedAssets merges into the
        /// list. An empty tag list sends nothing.
        /// </summary>
        async Task CheckAssetStatus(List<string> tags)
        {
            if (tags.Count == 0) return;

            try
            {
                AssetsLookupRequest _request = new AssetsLookupRequest(tags, true, true);

                _request.SuccessRequest += (sender, e) =>
                {
                    dynamic results = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    // The reply is read as response.stat and response.result. Any stat other than
                    // SUCCESS leaves the list untouched.
                    if (results["response"]["stat"].ToString() == "SUCCESS")
                    {
                        JArray _assets = results["response"]["result"];

                        List<DBTransferItem> itemList = JsonConvert.DeserializeObject<List<DBTransferItem>>(_assets.ToString());

                        if(itemList?.Count > 0)
                        {
                            //remove the locations from asset list
                            var listOfAssets = itemList.Where(x => x.TransferItemType != "Locations");

                            // Assets are reduced to one entry per assetId, keeping the first. For
                            // example, rows with ids X, X and Y give two entries.
                            List<DBTransferItem> arrAssets = listOfAssets?.GroupBy(x => x.assetId).Select(y => y.First()).Distinct().ToList();

                            List<DBTransferItem> arrLocations = itemList.Where(x => x.TransferItemType == "Locations").ToList();

                            ShowFetchedAssets(arrAssets,arrLocations);
                        }
                    }
                };

                _request.FailedRequest += (sender, e) =>
                {
                    
                };

                await mAPIManagerService.ProcessRequest(_request);
            }
            catch (Exception exc)
            {
               
            } 
        }
         
        /// <summary>
        /// Merges lookup results into SectionsItem. Active locations not yet listed are added. Each
        /// asset replaces any listed entry that shares a scan or alternate code, keeping that
        /// entry's selection or taking selection from the cart.
        /// </summary>
        void ShowFetchedAssets(List<DBTransferItem> arrAssets, List<DBTransferItem> arrLocations)
        {
            if (arrLocations != null)
            {
                foreach (DBTransferItem _item in arrLocations)
                {
                    // Location rows carry their details in LocationTransferItem, and rows without
                    // it are skipped.
                    DBTransferItem LocationItem = _item.LocationTransferItem;

                    if (LocationItem != null)
                    {
                        // Only locations in state ACTLOC are listed, and one already present with
                        // the same scan code is not added again.
                        if (LocationItem.LocationStateCode == "ACTLOC")
                        {
                            DBLocations _location = SectionsItem.Where(i => i is DBLocations && ((DBLocations)i).LocScanCode == LocationItem.ScanCode).FirstOrDefault() as DBLocations;

                            if (_location == null)
                            {
                                DBLocations item = new DBLocations();

                                item.LocScanCode = LocationItem.ScanCode;
                                item.LocName = LocationItem.FriendlyName;
                                item.TenantLocationId = LocationItem.TenantLocationId;
                                item.LocCategoryCode = LocationItem.LocationCategoryCode;
                                item.LocStateCode = LocationItem.LocationStateCode;
                                item.LocationID = LocationItem.locationId;

                                SectionsItem.Add(item);
                            }
                        }
                    }
                }
            }

            if (arrAssets != null)
            {
                foreach (DBTransferItem _item in arrAssets)
                {
                    // Converts the transfer item to DBAssets through a JSON round trip, so only
                    // properties whose serialized names match carry over.
                    string json = JsonConvert.SerializeObject(_item);
                    DBAssets asset = JsonConvert.DeserializeObject<DBAssets>(json);
                    asset.IsSelected = false;
                    var isExistingAssetSelected = false;
                    if(!string.IsNullOrEmpty(asset.ScanCode))
                    {
                        if(IsAlreadyAddedToCart(asset.ScanCode, "ASSET"))
                        {
                            asset.IsSelected = true;
                        }

                        // An existing entry matches when either of its codes equals the new scan
                        // code. It is removed so the fresh asset takes its place, and its
                        // selection is remembered.
                        DBAssets _oldAsset= SectionsItem.Where(i => i is DBAssets && (((DBAssets)i).ScanCode == asset.ScanCode || ((DBAssets)i).AlternateCode == asset.ScanCode)).FirstOrDefault() as DBAssets;

                        if (_oldAsset != null)
                        {
                            if(_oldAsset.IsSelected)
                            {
                                isExistingAssetSelected = _oldAsset.IsSelected;
                            }
                            SectionsItem.Remove(_oldAsset);
                        }
                    }

                    // The alternate code is checked the same way. This catches entries listed
                    // under the other code, so the two checks can each remove a different entry.
                    if (!string.IsNullOrEmpty(asset.AlternateCode))
                    {
                        if (IsAlreadyAddedToCart(asset.AlternateCode, "ASSET"))
                        {
                            asset.IsSelected = true;
                        }

                        DBAssets _oldAssetAltCode = SectionsItem.Where(i => i is DBAssets && (((DBAssets)i).ScanCode == asset.AlternateCode || ((DBAssets)i).AlternateCode == asset.AlternateCode)).FirstOrDefault() as DBAssets;

                        if (_oldAssetAltCode != null)
                        {
                            if (_oldAssetAltCode.IsSelected)
                            {
                                isExistingAssetSelected = _oldAssetAltCode.IsSelected;
                            }
                            SectionsItem.Remove(_oldAssetAltCode);
                        }
                    }

                    // Selection ends up true if the cart holds either code or a replaced entry was
                    // selected. Nothing here sets it back to false.
                    if (isExistingAssetSelected)
                    {
                        asset.IsSelected = isExistingAssetSelected;
                    }
                    
                    // The type is set to ASSET before adding, and AssetItemClick passes it on to
                    // the cart check.
                    asset.TransferItemType = "ASSET";
                    SectionsItem.Add(asset);
                }
            }


			// After the merge, the list is refreshed and the title recounted on the main thread.
			InvokeOnMainThread(() =>
			{
                RefreshAllTabs();
				UpdateNavigationTitle();
			});
        }

        /// <summary>
        /// Drains _tagsQueue on a worker thread and resolves each tag against the local DB. Flows 2
        /// and 7 try a location first, and every flow except 7 then resolves the tag as an asset or
        /// commodities. Whether a location was added tells ProcessAssetTag if the tag is already
        /// listed as a location.
        /// </summary>
        async Task TagsInfoProcess()
        {
            await Task.Run(() => //This action runs on non main thread.
            {
                // The queue is drained on a background thread while OnTagScanned may enqueue on
                // another, so both lock the queue; the worker clears _tagsTask when it finds the
                // queue empty, so the next tag starts a new worker.
                while (true)
                {
                    string _tag;
                    lock (_tagsQueue)
                    {
                        if (_tagsQueue.Count == 0)
                        {
                            _tagsTask = null;
                            break;
                        }
                        _tag = _tagsQueue.Dequeue();
                    }

					bool IsLocationFound = false;

                    // Other flows skip the location lookup, so IsLocationFound stays false for
                    // them.
                    if (mRfidFlowIndex == 7 || mRfidFlowIndex == 2)
                    {
                        IsLocationFound = ProcessLocationTag(_tag);
                    }

                    if(mRfidFlowIndex != 7)
                    {
                        ProcessAssetTag(_tag, IsLocationFound);
                    }
                }

                // Refreshes once after the queue is empty, not once per tag.
                InvokeOnMainThread(() =>
                {
                    RefreshAllTabs();
                    UpdateNavigationTitle();
                });
            });
        }


		/// <summary>
		/// Returns true only when the location was added to the list. In flow 2, only active
		/// locations that are containers or employee locations qualify, and they are marked
		/// selected if the cart already holds the code. In flow 7, any location found is added.
		/// </summary>
		bool ProcessLocationTag(string tag)
		{

            DBLocations location = mDBManagerService.GetLocationByCode(tag);
            if (location == null) return false;

            if (2 == mRfidFlowIndex)
            {
                if (location.IsActiveLocation == true && (location.IsContainer == true || location.IsEmployeeLocation ))
                {
                    if (IsAlreadyAddedToCart(tag, "Locations"))
                    {
                        location.IsSelected = true;
                    }                            
                    // Adds are sent to the main thread because this runs on the worker thread.
                    InvokeOnMainThread(() => SectionsItem.Add(location));
                    return true;
                }
            }
            else
            {
                InvokeOnMainThread(() => SectionsItem.Add(location));
                return true;
            }

            return false;
		}

        /// <summary>
        /// A tag with no commodity rows is treated as one unique asset. Otherwise one entry is
        /// added per commodity row.
        /// </summary>
        void ProcessAssetTag(string tag, bool IsLocationFound)
        {
            List<DBCommodities> commodities = mDBManagerService.GetCommodityByCode(tag);

            if (commodities.Count == 0)
            {
                AddUniqueAsset(tag, IsLocationFound);
            }
            else
            {
                AddCommodities(commodities);
            }
        }


        /// <summary>
        /// Builds an entry with category "1" and quantity "1". In flow 2 it is added, marked
        /// selected, if the cart holds the tag, or unselected if no location was added for the tag.
        /// Other flows always add it. For example, in flow 2 a tag that matched a qualifying
        /// location and is not in the cart is not also listed as an asset.
        /// </summary>
        void AddUniqueAsset(string tag, bool IsLocationFound)
        {
            bool isAdded = false;

            DBAssets asset = new DBAssets();
            asset.ScanCode = tag;
            asset.AssetCategoryId = "1";
            asset.MeasuredQty = "1";

            if (2 == mRfidFlowIndex)
            {
                // Flow 2 entries get type OTHERS. In other flows the type is left unset here.
                asset.TransferItemType = "OTHERS";

                if (IsAlreadyAddedToCart(tag, "ASSET"))
                {
                    asset.IsSelected = true;
                    isAdded = true;
                }
                else
                {
                    if (!IsLocationFound)
                    {
                        isAdded = true;
                    }
                }
            }
            else
            {
                isAdded = true;
            }

            if (isAdded )
            {                       
                InvokeOnMainThread(() => SectionsItem.Add(asset));
            }
        }

        /// <summary>
        /// Each row becomes an entry under its scan code, or its alternate code when the scan code
        /// is empty, with quantity "0". Category COMDT maps to id "2" and CONS to "3"; any other
        /// code leaves the id unset.
        /// </summary>
        void AddCommodities(List<DBCommodities> commodities)
        {
            foreach (DBCommodities commodity in commodities)
            {
                DBAssets asset = new DBAssets();

                string code = commodity.ScanCode;

                if (string.IsNullOrEmpty(code))
                {
                    code = commodity.AlternateCode;
                }

                asset.ScanCode = code;
                asset.MeasuredQty = "0";

                if (commodity.assetCategoryCode == "COMDT")
                    asset.AssetCategoryId = "2";
                else if (commodity.assetCategoryCode == "CONS")
                    asset.AssetCategoryId = "3";

                // Only flow 2 consults the cart to preselect entries.
                if (2 == mRfidFlowIndex)
                {
                    if (IsAlreadyAddedToCart(code, "ASSET"))
                    {
                        asset.IsSelected = true;
                    }
                }

                InvokeOnMainThread(() => SectionsItem.Add(asset));
            }
        } 

        /// <summary>
        /// Nothing in this method awaits, so it runs to completion on the calling thread and
        /// returns a finished task. With a connection, each pair goes to FetchSapData without
        /// waiting for its reply. Offline, a bare entry holding only the serial and material
        /// numbers is listed. The refresh at the end therefore comes before any online replies, and
        /// ShowFetchedSerialNumbers refreshes again when they arrive.
        /// </summary>
        async Task InternalTagsInfoProcess()
        {
            while (_internalTagsQueue.Count > 0)
            {
                Tuple<string, string> _proxTag = _internalTagsQueue.Dequeue();
                if (OTUtilities.IsConnected)
                {
                    OTUtilities.RunAsync(FetchSapData(_proxTag.Item1, _proxTag.Item2));
                }
                else 
                {
                    DBAssets item = new DBAssets();
                    item.SerialNo = _proxTag.Item1;
                    item.MaterialNo = _proxTag.Item2;

                    SectionsItem.Add(item);
                }
            }

            InvokeOnMainThread(() =>
            {
                RefreshAllTabs();
                UpdateNavigationTitle();
            });
                    
        }

        /// <summary>
        /// Requests details for one serial and material pair. A SUCCESS reply's
        /// response.result.assetVOs array is added to the list. A failed request adds nothing, so a
        /// connected read leaves no entry when the request fails.
        /// </summary>
        async Task FetchSapData(string serialNo, string materialId)
        {
            SerialNumberFetchRequest _request = new SerialNumberFetchRequest(serialNo, materialId);

            _request.SuccessRequest += (sender, e) =>
            {
                dynamic results = JsonConvert.DeserializeObject<dynamic>(e.Response);
                if (results["response"]["stat"].ToString() == "SUCCESS")
                {
                    JArray _assets = results["response"]["result"]["assetVOs"];

                    List<SerialNumber> response = JsonConvert.DeserializeObject<List<SerialNumber>>(_assets.ToString());
                    ShowFetchedSerialNumbers(response);
                }
            };

            _request.FailedRequest += (sender, e) =>
            {
                

            };

            await mAPIManagerService.ProcessRequest(_request);
        }

        /// <summary>
        /// Each returned serial becomes an entry flagged fromSap. It carries the template fields
        /// that ExecuteNextCommand copies when SerialTemplateMapped is true.
        /// </summary>
        public void ShowFetchedSerialNumbers(List<SerialNumber> arrSerial)
        {
            foreach (SerialNumber _item in arrSerial)
            {
                DBAssets item = new DBAssets();

                item.fromSap = true;
                item.ScanCode = _item.scanCode;
                item.SerialNo = _item.SerialNo;
                item.MaterialNo = _item.MaterialId;
                item.Descriptions = _item.Description;
                item.TemplateName = _item.TemplateName;
                item.Model = _item.Model;
                item.AssetMasterId = _item.AssetMasterId;
                item.AssetManufactureName = _item.AssetManufacturerName;
                item.SerialTemplateMapped = _item.TemplateMapped;
                item.AssetId = _item.AssetId;
                item.OwnershipCategoryId = _item.OwnerShipCategoryId;

                SectionsItem.Add(item);
            }

            InvokeOnMainThread(() =>
				{
                RefreshAllTabs();
					UpdateNavigationTitle();
				});
        }

        /// <summary>
        /// Reads the open cart's items from the DB on every call and compares the lowercased code
        /// against each item's scan and alternate codes. Only codes are compared. For example,
        /// "AB12" matches an item whose alternate code is "ab12". An empty or missing cart gives
        /// false.
        /// </summary>
        bool IsAlreadyAddedToCart(string code, string transferItemType)
        {
            code = code.ToLower();

            _transferCart = mDBManagerService.GetTransferItemsForCart(TransferCartId);

            if (_transferCart != null && _transferCart.Count > 0)
            {
                foreach (DBTransferItem _transferItem in _transferCart)
                {
                    string _scancode = _transferItem.ScanCode;
                    string _alternateCode = _transferItem.AlternateCode;

                    if ((_scancode != null && _scancode.ToLower().Equals(code)) || (_alternateCode != null && _alternateCode.ToLower().Equals(code)))
                    {
                        return true;
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Besides matching the code case-insensitively, this requires the item's type to equal
        /// transferItemType. It deletes only the first match and then returns. A null or empty code
        /// does nothing.
        /// </summary>
        void DeleteFromTrasnferCart(string code, string transferItemType)
        {
            if (string.IsNullOrEmpty(code)) return;

            code = code.ToLower();

            _transferCart = mDBManagerService.GetTransferItemsForCart(TransferCartId);

            if (_transferCart != null && _transferCart.Count > 0)
            {
                foreach (DBTransferItem _transferItem in _transferCart)
                {
                    string _scancode = _transferItem.ScanCode;
                    string _alternateCode = _transferItem.AlternateCode;
                    if (transferItemType == _transferItem.TransferItemType)
                    {
                        if ((_scancode != null && _scancode.ToLower().Equals(code)) ||
                                (_alternateCode != null && _alternateCode.ToLower().Equals(code)))
                        {
                            mDBManagerService.Delete(_transferItem);
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region Scan Operation

        /// <summary>
        /// Anything that is not DBLocations is handled as an asset.
        /// </summary>
        public override void OnItemClick(DBModel item)
        {
            if (item is DBLocations)
            {
                LocationItemClick(item);
            }
            else
            {
                AssetItemClick(item);
            }
        }

        /// <summary>
        /// In flow 2, a click toggles the location in the cart. A selected one is deselected and
        /// its cart row deleted; an unselected one is added unless a cart item already has its
        /// code. Other flows publish the scan code and leave the screen.
        /// </summary>
        void LocationItemClick(DBModel item)
        {
            DBLocations location = item as DBLocations;

            if (mRfidFlowIndex == 2)
            {
                if (location.IsSelected)
                {
                    location.IsSelected = false;
                    DeleteFromTrasnferCart(location.LocScanCode, "Locations");
                }
                else {
                    if (IsAlreadyAddedToCart(location.LocScanCode, "Locations"))
                    {
                        return;
                    }
                    else {
                        location.IsSelected = true;
                        insertTransferLocationInDB(location);
                    }
                }
            }
            else
            {
                mMessangerService.Publish(new TagSelectedMessage(this, location.LocScanCode));
                ShowViewModel<TagsListViewModel>(new { parameter = "pop" });
            }
        }


		/// <summary>
		/// _code falls back to the alternate code when the scan code is blank, and flow 5 and the
		/// default case publish it.
		/// </summary>
		void AssetItemClick(DBModel item)
		{
            DBAssets asset = item as DBAssets;
			string _code = asset?.ScanCode;

            if (string.IsNullOrWhiteSpace(_code))
                _code = asset.AlternateCode;
            
			switch (mRfidFlowIndex)
			{
				case 2:
                    // Deselecting removes the cart row by asset id and the asset's id within the
                    // open cart. For categories other than "1", the asset item entry is also
                    // removed. Transfer details are cleared in both cases.
                    if (asset.IsSelected)
                    {
                        asset.IsSelected = false;
                        mDBManagerService.DeleteDBTransferItemByAssetId(asset.AssetId,TransferCartId);

                        if (asset.AssetCategoryId != "1")
                        {
                            DBAssetItem.DeleteEntryForAssetId(asset.AssetId,TransferCartId);
                        }
                        DBTransferDetails.DeleteTransferDetails(string.Empty); 
                        ToastMessage = string.Format(AppResources.asset_removed_from_transfer_cart, asset.Code);
                    }
                    else 
                    {
                        // If the cart already holds asset.Code, the click does nothing and the
                        // entry stays unselected.
                        if (IsAlreadyAddedToCart(asset.Code,asset.TransferItemType))
                        {
                            return;
                        }

                        asset.IsSelected=true;
                        // Stored so insertTransferAssetInDB can read the asset it writes.
                        mDuplicateAssetDataItem = asset;

                        //if Component or Consumable- add Quantity
                        //else add directly 
                        if (asset.AssetCategoryId != "1")
                        {
                            // Commodities and consumables are inserted with quantity 1, then the
                            // quantity editor opens. Unique assets use their own MeasuredQty,
                            // which is "1" for entries built by AddUniqueAsset.
                            insertTransferAssetInDB(1);

                            showEditQuantityViemModel(asset);
                        }
                        else
                        {
                            insertTransferAssetInDB(double.Parse(mDuplicateAssetDataItem.MeasuredQty));
                        }
                    }

					break;

				// Flow 5 publishes the code and stays on this screen.
				case 5:
					mMessangerService.Publish(new TagSelectedMessage(this, _code));
					break;

                // Flow 1 moves on only when connected; an offline click does nothing.
                case 1:
                    if (OTUtilities.IsConnected)
                    {
                        ExecuteNextCommand(asset);
                    }
                    break;

				default:
					mMessangerService.Publish(new TagSelectedMessage(this, _code));
					ShowViewModel<TagsListViewModel> (new { parameter = "pop" });
					break;
			}
		}

        /// <summary>
        /// Passes the code, asset id, cart id and category id to the editor as string parameters.
        /// </summary>
        public void showEditQuantityViemModel(DBAssets transferItem)
        {
            Dictionary<string, string> _dictionary = new Dictionary<string, string>();
            _dictionary.Add("code", transferItem.ScanCode);
            _dictionary.Add("assetId", transferItem.AssetId);
            _dictionary.Add("transferCartId", TransferCartId);
            _dictionary.Add("assetCategoryId", transferItem.AssetCategoryId);

            ShowViewModel<EditQuantityViewModel>(_dictionary);
        }

        /// <summary>
        /// Copies the clicked asset's ids and codes into the holder received in Init and marks it
        /// as a registration. Template fields are copied only when the serial is mapped to a
        /// template and are blanked otherwise. The serialized holder then goes to
        /// AddItemSecondViewModel along with Actions. A null asset does nothing.
        /// </summary>
        void ExecuteNextCommand(DBAssets dbAsset)
        {
            if (dbAsset != null)
            {
                _asset.isEltezaRegistration = "Y";
                _asset.assetId = dbAsset.AssetId;
                _asset.SerialNumber = dbAsset.SerialNo;
                _asset.MaterialId = dbAsset.MaterialNo;
                _asset.OwnershipCategoryID = dbAsset.OwnershipCategoryId;
                _asset.ScanCode = dbAsset.ScanCode;
                _asset.AlternateCode = dbAsset.AlternateCode;

                if (dbAsset.SerialTemplateMapped == true)
                {
                    _asset.Model = dbAsset.Model;
                    _asset.AssetDescription = dbAsset.Descriptions;
                    _asset.AssetMasterID = dbAsset.AssetMasterId;
                    _asset.AssetManufacturerName = dbAsset.AssetManufactureName;
                    _asset.IsTemplateMapped = true;
                }
                else 
                {
                    _asset.Model = string.Empty;
                    _asset.AssetDescription = string.Empty;
                    _asset.AssetMasterID = string.Empty;
                    _asset.AssetManufacturerName = string.Empty;
                    _asset.IsTemplateMapped = false;
                }                

                string serializedAsset = JsonConvert.SerializeObject(_asset);
                ShowViewModel<AddItemSecondViewModel>(new { actions = Actions, assetText = serializedAsset });
            }
        }

		/// <summary>
		/// A zero quantity only deselects the pending asset and writes nothing. Otherwise a cart
		/// row is built from mDuplicateAssetDataItem with the quantity formatted invariantly to at
		/// most three decimals, so 2.5 gives "2.5" and 1 gives "1". Transfer details are cleared
		/// before the insert.
		/// </summary>
		void insertTransferAssetInDB(double quantity)
		{
			if (quantity.Equals(0))
			{
                mDuplicateAssetDataItem.IsSelected = false;
                return;
            }

            DBTransferItem oTransferAsset = new DBTransferItem();

            oTransferAsset.ScanCode = mDuplicateAssetDataItem.ScanCode;
            oTransferAsset.AlternateCode = mDuplicateAssetDataItem.AlternateCode;
            oTransferAsset.AssetManufacturerID = mDuplicateAssetDataItem.AssetManufactureID;
            oTransferAsset.assetCategoryId = mDuplicateAssetDataItem.AssetCategoryId;
            oTransferAsset.Model = mDuplicateAssetDataItem.Model;
            oTransferAsset.Descriptions = mDuplicateAssetDataItem.Descriptions;
            oTransferAsset.assetId = mDuplicateAssetDataItem.AssetId;
            oTransferAsset.measuredQty = quantity.ToString("0.###", CultureInfo.InvariantCulture);
            oTransferAsset.Manufacturer = mDuplicateAssetDataItem.Manufacturer;
            oTransferAsset.MeasuredUnit = mDuplicateAssetDataItem.MeasuredUnit;
                oTransferAsset.IsSelected = mDuplicateAssetDataItem.IsSelected;
                oTransferAsset.OfflineItem = "YES";
            oTransferAsset.ID = DateTime.Now.Ticks;
                oTransferAsset.TransferItemType = mDuplicateAssetDataItem.TransferItemType;
                oTransferAsset.TransferCartId = TransferCartId;

            DBTransferDetails.DeleteTransferDetails(string.Empty);
            mDBManagerService.Insert(oTransferAsset);
		}


        /// <summary>
        /// Writes a cart row of type Locations for the open cart from the location's fields. A null
        /// location writes nothing.
        /// </summary>
        void insertTransferLocationInDB(DBLocations location)
        {
            if (location == null)
            {
                return;
            }

            DBTransferItem transferItem = new DBTransferItem();

            transferItem.ScanCode = location.LocScanCode;
            transferItem.locationId = location.LocationID;
            transferItem.LocationStateCode = location.LocStateCode;
            transferItem.LocationCategoryCode = location.LocCategoryCode;
            transferItem.FriendlyName = location.LocName;
            transferItem.IsSelected = location.IsSelected;
            transferItem.OfflineItem = "YES";
            transferItem.ID = DateTime.Now.Ticks;
            transferItem.TransferItemType = "Locations";
            transferItem.TransferCartId = TransferCartId;

            DBTransferDetails.DeleteTransferDetails(string.Empty);
            mDBManagerService.Insert(transferItem);
        }

		bool CheckUnSyncAssetTransferQueue(string _code, string transferItemType)
		{
			bool retVal = false;

			if (string.IsNullOrEmpty(_code))
			{
				return retVal;
			}

			List<DBUnsyncedData> arrUnsyncItems = mDBManagerService.GetAllRecords<DBUnsyncedData>();

			if (arrUnsyncItems != null && arrUnsyncItems.Count > 0)
			{
				foreach (DBUnsyncedData item in arrUnsyncItems)
				{
					switch (item.Type)
					{
						case 1://transfer requests
							List<DBTransfer> _transfers = JsonConvert.DeserializeObject<TransferHolder>(item.JSONData).assetTransferRequests;

							foreach (DBTransfer _transfer in _transfers)
							{
								if (_transfer.ScanCode == _code || _transfer.AlternateCode == _code)
                                {
                                    if (_transfer.TransferItemType == transferItemType)
                                    {
                                        ToastMessage = string.Format(AppResources.asset_already_in_unsync, _transfer.ScancodeAndAlternateCodeString);
                                        retVal = true;
                                        break;
                                    }
                                    //this is to prevent adding other types to transfer list.
                                    else if (_transfer.TransferItemType == "OTHERS")
                                    {
                                        ToastMessage = string.Format(AppResources.asset_already_in_unsync, _transfer.ScancodeAndAlternateCodeString);
                                        retVal = true;
                                        break;
                                    }
								}
							}

							break;
					}
				}
			}

			return retVal;
		}

        #endregion

        /// <summary>
        /// Runs on the thread pool but only returns the live SectionsItem collection that the scan
        /// paths keep changing.
        /// </summary>
        public override async Task<ObservableCollection<DBModel>> GetOnlineSource ()
        {
            return await Task.Run (() => {
                return SectionsItem;
            });
        }
    }
}
