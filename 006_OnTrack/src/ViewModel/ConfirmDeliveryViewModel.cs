/*
 * Confirms the delivery of assets at one location. Barcode or RFID tags, BLE serial numbers and
 * search-bar entries are queued in TagsQueue and handled one at a time by Process. Each code is
 * looked up among the location's pending deliveries. Each match is marked, stored as a
 * DBUnsyncedData record, deleted from the local table and sent with the unsynced-data job when
 * online. Tapping a row confirms it by hand. ConfirmDeliveryAssetsDeltaCallMessage is listened to
 * only while the view is visible, and the first one clears the busy state set by an online Init.
 */
using System;
using System.Collections.Generic;
using OnTrack.Utility.Messages;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Messenger;
using System.Linq;
using System.Threading.Tasks;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.ViewModel.DataModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IOTConnected;
using System.Globalization;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
    public class ConfirmDeliveryViewModel : BaseAssetsListViewModel<DBConfirmDelivery>
    {
        MvxSubscriptionToken tokenConfirmDeliveryAssetsMessage;
        private bool isViewDisposed;
        private bool isShowedResultsNotFoundToast;
        private bool isFirstEnter = false;
        private string LocationId;
        private IDBManagerService iDBManagerService;

        /// <summary>
        /// FIFO queue of scanned codes that are waiting to be looked up. Process drains it.
        /// </summary>
        public Queue<CheckInventory> TagsQueue = new Queue<CheckInventory>();
        /// <summary>
        /// Static, so all instances share it. Here it is only ever cleared, when a delta-call
        /// message arrives.
        /// </summary>
        public static bool IsCDNotificationInprogres;
        /// <summary>
        /// The current drain loop. A new one starts only when this is null or has finished, so at
        /// most one loop started by StartProcessing runs at a time.
        /// </summary>
        Task ProcessorTask;

        public ConfirmDeliveryViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService, IDBManagerService _dbManaherService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            iDBManagerService = _dbManaherService;
            NavigationTitle = AppResources.confirm;
            PlaceHolderText = AppResources.search_asset;
            EnableSearch = true;
            IsScanningSupported = true;
            DisplayTagsList = false;

            Menus.Add(new MenuItem
            {
                ImageName = "barcode",
                Command = !OTUtilities.IsATReader() ? StartScanningCommand : SelectScanModeCommand,
                IsOnlineOnly = false
            });
        }

        /// <summary>
        /// LocationId must name a stored location, because its display name is read straight away.
        /// When online, the screen stays busy until the first delta-call message arrives. When
        /// offline, the empty-list toast check runs at once.
        /// </summary>
        public void Init(string _locationId = "")
        {
            LocationId = _locationId;
            DBLocations dBLocations = iDBManagerService.GetLocationByID(LocationId);
            NavigationTitle = dBLocations.FormattedDisplayNameSingleLine;
            if (!OTUtilities.IsConnected)
            {
                isFirstEnter = false;
                IsBusy = false;
                CheckAssetCountAndDisplayToast();
            }
            else
            {
                isFirstEnter = true;
                IsBusy = true;
            }
        }

        public override void AssociatedViewDidAppear()
        {
            base.AssociatedViewDidAppear();
            // The null check stops a second subscription when the view appears again.
            if (tokenConfirmDeliveryAssetsMessage is null)
                tokenConfirmDeliveryAssetsMessage = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Subscribe<ConfirmDeliveryAssetsDeltaCallMessage>((obj) => ConfirmDeliveryAssetsJobCompleted(obj));
        }

        public override void AssociatedViewWillDisappear()
        {
            base.AssociatedViewWillDisappear();
            // Unsubscribing here means messages that arrive while the view is hidden are ignored
            // until it appears again.
            if (tokenConfirmDeliveryAssetsMessage != null)
            {
                MvxSubscriptionToken token = tokenConfirmDeliveryAssetsMessage;
                MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Unsubscribe<ConfirmDeliveryAssetsDeltaCallMessage>(token);
                tokenConfirmDeliveryAssetsMessage = null;
            }
        }

        void ConfirmDeliveryAssetsJobCompleted(ConfirmDeliveryAssetsDeltaCallMessage msg)
        {
            // Clears busy only on the first message after an online Init. Later messages leave
            // IsBusy alone.
            if (isFirstEnter && IsBusy)
            {
                isFirstEnter = false;
                IsBusy = false;
            }
            if (IsCDNotificationInprogres)
            {
                IsCDNotificationInprogres = false;
            }
            // The flags are reset before this check. The toast is skipped only when the view model
            // is disposed.
            if (IsDisposed) return;
            CheckAssetCountAndDisplayToast();
        }

        private void CheckAssetCountAndDisplayToast()
        {
            // Called with null for all three arguments, so this call does not narrow the count to
            // LocationId. The toast shows when the count is zero or less.
            if (MvvmCross.Platform.Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBConfirmDelivery>(null, null, null) <= 0)
            {
                InvokeOnMainThread(() =>
                {
                    ToastMessage = AppResources.no_pending_delivery;
                });
            }
        }

        public override List<string> GetSearchColumnList()
        {
            string tablename = typeof(DBConfirmDelivery).Name;

            // These confirm-delivery columns are matched against the search text.
            return new List<string> { "Model", "Descriptions", "ScanCode", "AlternateCode" };
        }

        public override List<DBManagerService.JoinDetails> GetJoinDetails()
        {
            var list = new List<DBManagerService.JoinDetails>();
            // Joins manufacturers on AssetManufactureID = AssetManufacturerID to bring in
            // AssetManufactureName. That name is also listed as an order-by column, which
            // GetOrderByColumns reads back.
            DBManagerService.JoinDetails joinDetailsTable = new DBManagerService.JoinDetails(typeof(DBManufactures).Name, "AssetManufactureID", OTConstants.DBoperator.EQUALTO, "AssetManufacturerID", new List<string> { "AssetManufactureName" }, new List<string> { "AssetManufactureName" });

            // Joins locations on LocationID = LocationId for LocName and TenantLocationId. No
            // order-by columns are given for this join.
            DBManagerService.JoinDetails joinDetailsTable1 = new DBManagerService.JoinDetails(typeof(DBLocations).Name, "LocationID", OTConstants.DBoperator.EQUALTO, "LocationId", new List<string> { "LocName", "TenantLocationId" }, null);

            list.Add(joinDetailsTable);
            list.Add(joinDetailsTable1);

            return list;
        }

        public override List<string> GetOrderByColumns()
        {
            string tablename = typeof(DBConfirmDelivery).Name;

            List<string> OrderbyRequiredColumns = new List<string>();
            // Join order-by columns come first, qualified by table name; joins that are null, fail
            // validation or have no order-by list are skipped. With both joins valid, the result
            // is DBManufactures.AssetManufactureName, DBConfirmDelivery.Model,
            // DBConfirmDelivery.ScanCode, DBConfirmDelivery.AlternateCode.
            foreach (DBManagerService.JoinDetails details in GetJoinDetails())
            {
                if (details is null || !details.ValidateJoinDetails()) continue;
                if (details.OrderByColumns is null) continue;
                foreach (var item in details.OrderByColumns)
                {
                    OrderbyRequiredColumns.Add($"{details.TableName}.{item}");
                }
            }
            OrderbyRequiredColumns.Add($"{tablename}.Model");
            OrderbyRequiredColumns.Add($"{tablename}.ScanCode");
            OrderbyRequiredColumns.Add($"{tablename}.AlternateCode");

            return OrderbyRequiredColumns;
        }

        public override List<string> ShowProgressForAPI()
        {
            List<string> requiredKeys = new List<string>();
            requiredKeys.Add("confirmDelivery");
            return requiredKeys;
        }

        public override List<string> RefreshListsForAPI()
        {
            List<string> requiredKeys = new List<string>();
            requiredKeys.Add(("confirmDelivery"));
            return requiredKeys;
        }

        public override void OnTagScanned(TagScannedMessage obj)
        {
            base.OnTagScanned(obj);

            if (!string.IsNullOrEmpty(obj.Tag))
            {
                string Tag = (obj.Tag);
                StartProcessing(Tag, false);
            }

        }

        public override void OnSearchBarEnter(string searchString)
        {
            // Blank or whitespace-only entries are ignored. Any other entry is handled like a
            // non-BLE scan.
            if (string.IsNullOrWhiteSpace(searchString)) return;
            StartProcessing(searchString, false);
        }

        public void StartProcessing(string tag, bool isBLETag)
        {
            var item = new CheckInventory();
            item.Code = tag;
            item.IsBLEScannedTag = isBLETag;

            // Enqueues first, so a loop that is already running also picks up this code.
            TagsQueue.Enqueue(item);

            if (ProcessorTask == null)
            {
                ProcessorTask = Process();
            }
            else if (ProcessorTask.IsCompleted || ProcessorTask.IsFaulted || ProcessorTask.IsCanceled)
            {
                ProcessorTask = Process();
            }
        }

        /// <summary>
        /// Awaits each lookup before dequeuing the next, so codes are confirmed in arrival order.
        /// Codes added during an await are handled by the same loop.
        /// </summary>
        private async Task Process()
        {
            while (TagsQueue.Count > 0)
            {
                var item = TagsQueue.Dequeue();
                await DbCheckAndConfirmAssetDelivery(item);
            }
        }

        public override string GetFormattedWhereClause(int ForTabIndex)
        {
            // Matches locationId ignoring case. Single quotes are doubled for the SQL literal, so
            // O'Hare becomes 'O''Hare'. An empty LocationId gives no filter.
            if (!string.IsNullOrEmpty(LocationId))
                return " DBConfirmDelivery.locationId COLLATE nocase == '" + LocationId.Replace("'", "''") + "'";
            return "";
        }

        public async Task DbCheckAndConfirmAssetDelivery(CheckInventory scannedData)
        {
            var deliveryAssetList = MvvmCross.Platform.Mvx.Resolve<IDBManagerService>().GetAssetForConfirmDeliveryForLocation(LocationId, scannedData.Code);
            // The lookup has already run, but after disposal nothing is updated or shown.
            if (isViewDisposed)
                return;
            if (deliveryAssetList.Count > 0)
            {
                foreach (var assetItem in deliveryAssetList)
                {
                    // For BLE scans, matches with category "2" or "3" are skipped.
                    if (scannedData.IsBLEScannedTag && (assetItem.AssetCategoryId == "2" || assetItem.AssetCategoryId == "3"))
                    {
                        continue;
                    }

                    // Matches are confirmed one after another, each awaited in turn. The tabs are
                    // refreshed once after the loop.
                    assetItem.AddedToDeliveryCart = "YES";
                    MvvmCross.Platform.Mvx.Resolve<IDBManagerService>().Update(assetItem);
                    await StartConfirmDeliveryRequest(assetItem);
                }
                RefreshAllTabs();
                OnSearchResultDidFound(true);
            }

            else
            {
                if (scannedData.IsBLEScannedTag)
                {
                    // For BLE scans, the not-found toast is shown once per instance, because the
                    // flag is never reset. Other scans show it every time after a 500 ms delay.
                    if (!isShowedResultsNotFoundToast)
                    {
                        isShowedResultsNotFoundToast = true;
                        await Task.Delay(500);
                        ToastMessage = AppResources.no_results_found;
                    }
                }
                else
                {
                    await Task.Delay(500);
                    ToastMessage = AppResources.no_results_found;
                }
                OnSearchResultDidFound(false);
            }
        }

        /// <summary>
        /// Turns one pending row into an offline-first request. The row is stamped with the UTC
        /// time, wrapped with the IMEI and a tick-based TransactionId, saved as unsynced type 2
        /// data for "/assets/" and deleted locally before any network call, so the confirmation is
        /// kept while offline. When connected, the unsynced-data job runs at once.
        /// </summary>
        private async Task StartConfirmDeliveryRequest(DBConfirmDelivery Item, bool IsManualConfirm = false)
        { 
            IsBusy = true;
            await Task.Delay(100);
            List<DBConfirmDelivery> ConfirmDeliveryList = new List<DBConfirmDelivery>();
            // The confirmation time uses the MM-dd-yyyy HH:mm:ss format in UTC with the invariant
            // culture, so the output does not depend on the device's locale.
            Item.confirmDateTime = DateTime.UtcNow.ToString("MM-dd-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            ConfirmDeliveryList.Add(Item);

            ConfirmDeliveryHolder _holder = new ConfirmDeliveryHolder();
            _holder.imeiNumber = OTUtilities.IMEINumber();
            _holder.transferAssets = ConfirmDeliveryList;
            _holder.TransactionId = DateTime.UtcNow.Ticks.ToString();

            DBUnsyncedData data = new DBUnsyncedData();
            data.Type = 2;
            data.TimeStamp = DateTime.Now.Ticks;
            data.APIName = "/assets/";
            data.JSONData = JsonConvert.SerializeObject(_holder);
            var iDBManagerService = MvvmCross.Platform.Mvx.Resolve<IDBManagerService>();
            iDBManagerService.Insert(data);
            iDBManagerService.Delete(Item);


            RefreshAllTabs();

            if (OTUtilities.IsConnected)
            {
                await MvvmCross.Platform.Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(Model.BackgroundJobsLayer.OTUnsyncedDataJob), null);
            }

            IsBusy = false;

            string toastMsg = string.Empty;
            // The confirmation toast shows for manual confirms and for any scanner type other than
            // RFID. Its label prefers manufacturer and model and falls back to the scan code
            // strings when that is blank.
            if (IsManualConfirm || ScannerManager.Type != ScannerType.RFID)
            {
                toastMsg = Item.ManufacturerAndModelString;
                if (string.IsNullOrWhiteSpace(toastMsg))
                    toastMsg = Item.ScancodeAndAlternateCodeString;

                await Task.Delay(500);
                ToastMessage = $"{toastMsg} {AppResources.confirmed}";
            }
        }

        public override void OnRightButtonClick(DBConfirmDelivery item)
        {
            // The asset detail screen opens only when connected; offline, a toast is shown
            // instead.
            if (OTUtilities.IsConnected)
                ShowAssetDetailViewModel("", item.assetId, item.assetItemId, true, false);
            else
                ToastMessage = AppResources.cannot_view_details_when_offline;
        }

        public override void OnItemClick(DBConfirmDelivery item)
        {
            // Marks the row, then starts the confirm request without awaiting it. IsManualConfirm
            // is true, so the toast shows whatever the scanner type.
            insertInTransitAssetInDB(item);
            OTUtilities.RunAsync(StartConfirmDeliveryRequest(item, true));
        }


        private void insertInTransitAssetInDB(DBConfirmDelivery item)
        {
            // If measuredQty is null, not numeric or out of range, the exception is swallowed and
            // the value stays 0. For example, "3" gives YES while "abc" gives NO. Either way,
            // OnItemClick still confirms the row afterwards.
            long longQty = 0;
            try
            {
                longQty = long.Parse(item.measuredQty);
            }
            catch (Exception)
            {
            }

            if (longQty == 0)
            {
                item.AddedToDeliveryCart = "NO";
                MvvmCross.Platform.Mvx.Resolve<IDBManagerService>().Update(item);
                return;
            }

            item.AddedToDeliveryCart = "YES";
            MvvmCross.Platform.Mvx.Resolve<IDBManagerService>().Update(item);
        }

       
        public override string GetAccessoryImageForItem(DBConfirmDelivery item)
        {
            return "arrow";
        }

        public override void OnDisposed()
        {
            base.OnDisposed();
            // Clearing the queue stops Process after the current item. The flag makes
            // DbCheckAndConfirmAssetDelivery return straight after its lookup.
            isViewDisposed = true;
            TagsQueue.Clear(); 
        }

        public override string GetDefaultAnalyticsWorkflow()
        {
            return "CONFIRM_DELIVERY";
        }

        public override void OnBLETagScanned(BLEItemMessage obj)
        {
            base.OnBLETagScanned(obj);

            try
            {
                if (obj.bleItem != null)
                {
                    if (!string.IsNullOrEmpty(obj.bleItem.SerialNumber))
                    {
                        string serialNum = obj.bleItem.SerialNumber;


                        // A serial is skipped only while it is still waiting in the queue. Once it
                        // has been dequeued, the same serial can be queued again. Any exception in
                        // this handler is swallowed.
                        bool isItemAlreadyExistInQueue = (TagsQueue.Any(item => item.Code == serialNum));
                        if (!isItemAlreadyExistInQueue)
                        {
                            StartProcessing(serialNum, true);
                        }

                    }
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
