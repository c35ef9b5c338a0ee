/*
 * Runs the background sync of saved transfer carts: it drops old failed carts, polls the server
 * for carts already submitted, and then submits pending carts. Each server reply is turned into a
 * state change in the local database and a notification to up to two registered listeners.
 * StartAllTransfers resolves the database and API services that every other method uses, so it
 * must run before the per-cart methods. Failed replies are copied into a new failed cart with its
 * details, items and error rows, and the old cart is then deleted. Three boolean flags keep each
 * job from running twice at once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Globalization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using OnTrack.DataAccessLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;
using MvvmCross.Platform;


using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;


namespace OnTrack.Model.BackgroundJobsLayer
{
    public class TransferProcessorService : ITransferProcessorService
    {
        /// <summary>
        /// Assigned only in StartAllTransfers; every per-cart method, the expiry check and the
        /// error copiers read it from here.
        /// </summary>
        IDBManagerService mDBManagerService;
        IAPIManagerService mAPIManagerService = null;
        /// <summary>
        /// One listener slot each; SendPendingStarted and SendPendingComplete notify both slots,
        /// while the job start and complete events go only to mTransferNotification.
        /// </summary>
        ITransferPendingNotificationService mTransferPendinggNotification = null;
        ITransferNotificationService mTransferNotification = null;
        public TransferProcessorService()
        {
        }
        /// <summary>
        /// Re-entry guards for StartTransferStatus and StartPendingTransfer; each is cleared at the
        /// end of its method even when an exception was swallowed.
        /// </summary>
        public bool IsStatusInProgress { get; set; }
        public bool IsPendingRequestInProgress { get; set; }

        /// <summary>
        /// Keeps only the first listener; later registrations are ignored until that same instance
        /// is unregistered.
        /// </summary>
        public void RegisterAllTransferNotificationDelegate(ITransferNotificationService _transferNotification)
        {
            if (mTransferNotification != null)
            {
                return;
            }
            this.mTransferNotification = _transferNotification;
        }
        /// <summary>
        /// Clears the slot only when the caller passes the instance that is currently registered,
        /// so one listener cannot remove another.
        /// </summary>
        public void UnregisterAllTransferNotificationDelegate(ITransferNotificationService _transferNotification)
        {
            if ((mTransferNotification != null) && (mTransferNotification == _transferNotification))
            {
                mTransferNotification = null;
            }
        }

        public void RegisterPendingNotificationDelegate(ITransferPendingNotificationService _transferPendingNotification)
        {
            if (mTransferPendinggNotification != null)
            {
                return;
            }
            this.mTransferPendinggNotification = _transferPendingNotification;
        }
        public void UnregisterPendingNotificationDelegate(ITransferPendingNotificationService _transferPendingNotification)
        {
            if ((mTransferPendinggNotification != null) && (mTransferPendinggNotification == _transferPendingNotification))
            {
                mTransferPendinggNotification = null;
            }
        }
        
		/// <summary>
		/// Does the work in a fixed order: expiry of failed carts, then status polls for
		/// in-progress carts, then submission of pending carts, with each cart awaited in turn.
		/// </summary>
		public async Task StartAllTransfers()
        {
            // A run that is already going makes this call return at once, so only one sweep of the
            // carts runs at a time.
            if (App.IsTransferJobInProgress)
            {
                App.IsTransferJobInProgress = true;
                return;
            }
            App.IsTransferJobInProgress = true;
            try
            {
                mDBManagerService = Mvx.Resolve<IDBManagerService>();
                mAPIManagerService = Mvx.Resolve<IAPIManagerService>();
                // The database and API services are resolved before any cart is touched, because
                // every helper below reads them from the fields.
                var AllFailedTransferCarts = mDBManagerService.GetFailedTransferCarts();
                var AllPendingTransferCarts = mDBManagerService.GetPendingTransferCarts();
                var AllInProgressTransferCarts = mDBManagerService.GetInProgressTransferCarts();
                if (AllFailedTransferCarts != null)
                {
                    foreach (var transferCart in AllFailedTransferCarts)
                    {
                        CheckFailedCartExpiry(transferCart);
                    } 
                }

                // Returns early only when both lists are null; the completion event is not sent on
                // this path.
                if (AllPendingTransferCarts == null && AllInProgressTransferCarts == null)
                {
                    App.IsTransferJobInProgress = false;
                    return;
                }

                this.SendAllTransferStarted();
                this.SendStatusStarted();

                // Carts that are already submitted are polled before new ones are sent, and the
                // status job events wrap only this loop.
                foreach (var transferCart in AllInProgressTransferCarts)
                {
                    var result = await StartTransferStatus(transferCart.TransferCartId);
                }
                this.SendStatusComplete();

                foreach (var transferCart in AllPendingTransferCarts)
                {
                    await StartPendingTransfer(transferCart.TransferCartId);
                }
            }
            catch (Exception e)
            {
            }
            // Reached after the loops or after a swallowed exception, so listeners always get the
            // completion event and the global flag is cleared.
            this.SendAllTransferComplete();
            App.IsTransferJobInProgress = false;
        }
        

        /// <summary>
        /// Deletes a failed cart once its report date is more than 30 days in the past; a date that
        /// does not parse in the exact format leaves the cart in place.
        /// </summary>
        public void CheckFailedCartExpiry(DBTransferCart transferCart)
        {
            DateTime createdTime;
            var success = DateTime.TryParseExact(transferCart.DisplayReportDate, "MM-dd-yyyy HH:mm:ss",CultureInfo.InvariantCulture, DateTimeStyles.None, out createdTime);
            if(success)
            {
                TimeSpan diff = DateTime.Now - createdTime;
                // 60*60*24*30 is 2,592,000 seconds; a cart that is 31 days old gives 2,678,400
                // seconds and is deleted, while one that is 29 days old is kept.
                if (diff.TotalSeconds > 60 * 60 * 24 * 30)
                {
                    mDBManagerService.DeleteTransferCart(transferCart.TransferCartId);
                    this.SendStatusComplete();
                }
            }
        }
        /// <summary>
        /// Asks the server for the status of one submitted cart and applies the reply through the
        /// event handlers set up here. It always returns 1, and a second call made while one is
        /// running returns at once without doing anything.
        /// </summary>
        public async Task<int> StartTransferStatus(string transferCartId)
        {
            if (IsStatusInProgress)
            {
                IsStatusInProgress = true;
                return 1;
            }
            IsStatusInProgress = true;
            try
            {
                DBTransferCart TransferCart = mDBManagerService.GetTransferCart(transferCartId);
                TransferStatusRequest request = new TransferStatusRequest(TransferCart.TransferCartId);
                // Result null puts the cart back to Pending so the next run sends it again;
                // SUCCESS deletes the cart; FAILED hands off to error handling; IN_PROGRESS
                // changes nothing, so the cart is polled again next time.
                request.SuccessRequest += async (sender, e) =>
                {
                    var responseObj = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    JObject _respObj = responseObj["response"]["result"];
                    // Insert is called with the same cart object and ID, and it stores the updated
                    // state.
                    if (_respObj == null)
                    {
                        TransferCart.TransferCartState = OTConstants.TransferCartState.Pending.ToString();
                        mDBManagerService.Insert(TransferCart);
                        this.SendPendingComplete(TransferCart.TransferCartId, "PENDING");
                    }
                    else if (_respObj["transferStatus"].ToString() != "IN_PROGRESS")
                    {
                        if (_respObj["transferStatus"].ToString() == "SUCCESS")
                        {
                            mDBManagerService.DeleteTransferCart(TransferCart.TransferCartId);
                            this.SendPendingComplete(TransferCart.TransferCartId, "SUCCESS");
                        }
                        else if (_respObj["transferStatus"].ToString().Equals("FAILED"))
                        {
                            await CheckAndProcessErrorResponse(_respObj, TransferCart.TransferCartId);
                        }
                    }
                };
                // Only the error code "CIR901" is acted on; other request failures leave the cart
                // in its in-progress state.
                request.FailedRequest += (sender, eventArgs) =>
                {
                    if (eventArgs?.ErrorData?.Equals("CIR901") == true)
                    {
                        HandleUnauthorizedAccessError(TransferCart, "TRANSFER");
                        this.SendPendingComplete(TransferCart.TransferCartId, "FAILED", "", "CIR901");
                    }
                };

                // The handlers are attached before the request is processed, so a reply is never
                // missed.
                await mAPIManagerService.ProcessRequest(request);
            }
            catch (Exception e)
            {
            }
            // Cleared after the try block so that a swallowed exception still frees the guard for
            // the next cart.
            IsStatusInProgress = false;
            return 1;
        }


        /// <summary>
        /// Sends the stored payload of one pending cart and applies the reply. It uses its own
        /// re-entry flag and always returns 1.
        /// </summary>
        public async Task<int> StartPendingTransfer(string transferCartId)
        {
            if (IsPendingRequestInProgress)
            {
                IsPendingRequestInProgress = true;
                return 1;
            }
            IsPendingRequestInProgress = true;
            try
            {
                DBTransferCart TransferCart = mDBManagerService.GetTransferCart(transferCartId);
                TransferRequest request = new TransferRequest(TransferCart.PayLoad);
                request.SuccessRequest += async (sender, e) =>
                {
                    var responseObj = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    JObject _respObj = responseObj["response"]["result"];
                    // A reply with no result only notifies PENDING; the cart's state is not
                    // changed, so it stays pending.
                    if (_respObj == null)
                    {
                        this.SendPendingComplete(TransferCart.TransferCartId, "PENDING");
                        return;
                    }
                    if (_respObj["transferStatus"].ToString() == "SUCCESS")
                    {
                        mDBManagerService.DeleteTransferCart(TransferCart.TransferCartId);
                        this.SendPendingComplete(TransferCart.TransferCartId, "SUCCESS");
                    }
                    else if (_respObj["transferStatus"].ToString() == "IN_PROGRESS")
                    {
                        // An accepted but unfinished transfer is moved to InProgress, so the next
                        // StartAllTransfers polls it with StartTransferStatus instead of sending
                        // it again.
                        TransferCart.TransferCartState = OTConstants.TransferCartState.InProgress.ToString();
                        mDBManagerService.Insert(TransferCart);
                        this.SendPendingComplete(TransferCart.TransferCartId, "PENDING");
                    }
                    else if (_respObj["transferStatus"].ToString().Equals("FAILED"))
                    {
                        await CheckAndProcessErrorResponse(_respObj, TransferCart.TransferCartId);
                    }
                };
                // "CIR901" triggers the same cleanup as in the status poll; any other failure also
                // marks the cart InProgress, so the next run checks its status rather than
                // resubmitting the payload.
                request.FailedRequest += (sender, eventArgs) =>
                {
                    if (eventArgs?.ErrorData?.Equals("CIR901") == true)
                    {
                        HandleUnauthorizedAccessError(TransferCart, "TRANSFER");
                        this.SendPendingComplete(TransferCart.TransferCartId, "FAILED", "", "CIR901");
                        return;
                    }
                    else
                    {
                        TransferCart.TransferCartState = OTConstants.TransferCartState.InProgress.ToString();
                        mDBManagerService.Insert(TransferCart);
                        this.SendPendingComplete(TransferCart.TransferCartId, "PENDING");
                    }
                };
                // Listeners hear the start before the request is sent, so each start is matched by
                // a later SendPendingComplete when a handler runs.
                SendPendingStarted(TransferCart.TransferCartId);
                await mAPIManagerService.ProcessRequest(request);
            }
            catch (Exception e)
            {
            }
            IsPendingRequestInProgress = false;
            return 1;
        }

        /// <summary>
        /// Chooses the copy strategy from transferResponseType; any value other than ASSET or
        /// GENERIC leaves the cart unchanged and sends no notification.
        /// </summary>
        private async Task CheckAndProcessErrorResponse(JObject _respObj, string transferCartId)
        {

            if (_respObj["transferResponseType"].ToString().Equals("ASSET"))
            {
                await ProcessAssetErrorResponse(_respObj, transferCartId);
            }
            else if (_respObj["transferResponseType"].ToString().Equals("GENERIC"))
            {
                await ProcessGenericErrorRespose(_respObj, transferCartId);
            }
        }                

        /// <summary>
        /// Re-keys the old cart object to the new ID, marks it Failed, and clears its payload, then
        /// does the same re-keying for its transfer details. The old cart row is deleted later by
        /// the caller, after its items have been read.
        /// </summary>
        private async Task CreateNewFailedTransferCartAndDetails(string oldTransferCartId, string newTransferCartId)
        {
            var OldCart = mDBManagerService.GetTransferCart(oldTransferCartId);
            OldCart.TransferCartId = newTransferCartId;
            OldCart.TransferCartState = OTConstants.TransferCartState.Failed.ToString();
            OldCart.PayLoad = string.Empty;
            mDBManagerService.Insert(OldCart);

            // Details are fetched through a static DBTransferDetails call rather than through the
            // database service.
            var OldTransferDetails = DBTransferDetails.GetTransferDetails(oldTransferCartId);
            OldTransferDetails.TransferCartId = newTransferCartId;
            mDBManagerService.Insert(OldTransferDetails);

            await Task.Delay(10);
        }

        /// <summary>
        /// Moves to the new cart only those old items whose code matches an error entry, and marks
        /// each one failed. Items with no matching error are skipped.
        /// </summary>
        private async Task CreateNewAssetFailedCart(DBTransferErrors dBTransferErrors, string oldTransferCartId, string newTransferCartId)
        {
            await CreateNewFailedTransferCartAndDetails(oldTransferCartId, newTransferCartId);

            List<DBTransferItem> oldTransferItems = mDBManagerService.GetTransferItemsForCart(oldTransferCartId);
            foreach (TransferErrorResponses tr in dBTransferErrors.TransferErrorResponses)
            {
                // The first item with the same code is matched; if two error entries share a code,
                // the same item is updated twice.
                var transferItem = oldTransferItems.Find(i => i.code == tr.code);

                if (transferItem == null)
                {
                    continue;
                }

                // The server's asset ID decides the result: an empty server value clears the
                // item's asset ID; a server value fills an item that has none; when both are set,
                // the item keeps its own.
                if ((string.IsNullOrEmpty(tr.assetId)))
                {
                    transferItem.assetId = null;
                }
                else if ((string.IsNullOrEmpty(transferItem.assetId)) && !string.IsNullOrEmpty(tr.assetId))
                {
                    transferItem.assetId = tr.assetId;
                }

                if (!string.IsNullOrEmpty(tr.assetCategoryId))
                {
                    transferItem.assetCategoryId = tr.assetCategoryId;
                    // For categories other than "1", the asset rows tied to this asset in the old
                    // cart move to the new cart with SelectedQuantity emptied. This lookup uses
                    // the assetId that was just adjusted above.
                    if (transferItem.assetCategoryId != "1")
                    {
                        List<DBAssetItem> AssetItemsForReset = mDBManagerService.GetAllAssetItemsForAssetId(transferItem.assetId, oldTransferCartId);
                        foreach (DBAssetItem ai in AssetItemsForReset)
                        {
                            ai.TransferCartId = newTransferCartId;
                            ai.SelectedQuantity = string.Empty;
                            mDBManagerService.Insert(ai);
                            await Task.Delay(10);
                        }
                    }
                }

                transferItem.TransferCartId = newTransferCartId;
                transferItem.IsFailed = true;
                mDBManagerService.Insert(transferItem);
                await Task.Delay(10);
            }
            // Runs after all old items have been read and re-keyed, because the lookups above
            // depend on the old cart ID.
            mDBManagerService.DeleteTransferCart(oldTransferCartId);
        }

        /// <summary>
        /// Uses the result JSON both to rebuild the failed cart and as the error record. The top
        /// record is stored first, then each nested asset error and then its parent entry, all
        /// under the new cart ID.
        /// </summary>
        private async Task ProcessAssetErrorResponse(JObject _respObj, string transferCartId)
        {
            string respString = _respObj.ToString();
            // The new cart ID is the tick count taken when processing starts, a string of
            // 100-nanosecond units.
            string NewTransferCartId = DateTime.Now.Ticks.ToString();

            DBTransferErrors dBTransferErrors = JsonConvert.DeserializeObject<DBTransferErrors>(respString);

            await CreateNewAssetFailedCart(dBTransferErrors, transferCartId, NewTransferCartId);

            // Row IDs come from DateTime.Now.Ticks, and the 10 ms pauses between inserts separate
            // the tick values read for consecutive IDs.
            dBTransferErrors.ID = DateTime.Now.Ticks;
            dBTransferErrors.TransferCartId = NewTransferCartId;
            dBTransferErrors.IsGenericFailure = false;
            mDBManagerService.Insert(dBTransferErrors);
            await Task.Delay(10);

            foreach (TransferErrorResponses ter in dBTransferErrors.TransferErrorResponses)
            {
                // Each nested asset error copies assetId and code from its parent entry, so it can
                // be linked back to the failed item.
                foreach (AssetTransferErrorResponses atr in ter.AssetTransferErrorResponses)
                {
                    atr.ID = DateTime.Now.Ticks;
                    atr.TransferCartId = NewTransferCartId;
                    atr.AssetId = ter.assetId;
                    atr.code = ter.code;
                    mDBManagerService.Insert(atr);
                    await Task.Delay(10);
                }
                ter.ID = DateTime.Now.Ticks;
                ter.TransferCartId = NewTransferCartId;
                mDBManagerService.Insert(ter);
                await Task.Delay(10);
            }
            // Listeners get both the old and the new cart IDs, so they can swap the old entry for
            // the failed copy.
            this.SendPendingComplete(transferCartId, "FAILED", NewTransferCartId, "ASSET");
        }

        /// <summary>
        /// Unlike the asset path, every old item moves to the new cart and is marked failed. Linked
        /// asset rows are moved but keep their SelectedQuantity.
        /// </summary>
        private async Task CreateNewGenericFailedCart(string oldTransferCartId, string newTransferCartId)
        {
            await CreateNewFailedTransferCartAndDetails(oldTransferCartId, newTransferCartId);

            List<DBTransferItem> oldTransferItems = mDBManagerService.GetTransferItemsForCart(oldTransferCartId);
            foreach (DBTransferItem ti in oldTransferItems)
            {
                ti.TransferCartId = newTransferCartId;
                ti.IsFailed = true;
                if(ti.assetCategoryId != "1")
                {
                    List<DBAssetItem> AssetItemsForReset = mDBManagerService.GetAllAssetItemsForAssetId(ti.assetId, oldTransferCartId);
                    foreach (DBAssetItem ai in AssetItemsForReset)
                    {
                        ai.TransferCartId = newTransferCartId;
                        mDBManagerService.Insert(ai);
                        await Task.Delay(10);
                    }
                }
                mDBManagerService.Insert(ti);
                await Task.Delay(10);
            }
            mDBManagerService.DeleteTransferCart(oldTransferCartId);
        }

        /// <summary>
        /// Stores a single error record marked IsGenericFailure, with no per-item entries, then
        /// reports the FAILED status with the new cart ID and the GENERIC type.
        /// </summary>
        private async Task ProcessGenericErrorRespose(JObject _respObj, string transferCartId)
        {
            string respString = _respObj.ToString();
            string NewTransferCartId = DateTime.Now.Ticks.ToString();

            DBTransferErrors dBTransferErrors = JsonConvert.DeserializeObject<DBTransferErrors>(respString);

            await CreateNewGenericFailedCart(transferCartId, NewTransferCartId);

            dBTransferErrors.ID = DateTime.Now.Ticks;
            dBTransferErrors.TransferCartId = NewTransferCartId;
            dBTransferErrors.IsGenericFailure = true;
            mDBManagerService.Insert(dBTransferErrors);
            await Task.Delay(10);

            this.SendPendingComplete(transferCartId, "FAILED", NewTransferCartId, "GENERIC");
        }



        /// <summary>
        /// Runs the database cleanup for a changed user, then stores and publishes a failed
        /// notification carrying the code "CIR901". Both callers pass "TRANSFER" as Action and
        /// leave Code empty.
        /// </summary>
        private void HandleUnauthorizedAccessError(DBTransferCart transferCart, string Action, string Code = "")
        {
            // Runs before the notification is inserted, so the new notification row comes after
            // the cleanup and is not removed by it.
            mDBManagerService.CleanUp(OTConstants.DBCleanupMode.USER_CHANGED);

            DBNotification notfication = new DBNotification();
            notfication.ID = DateTime.Now.Ticks;
            notfication.Action = Action;
            notfication.Code = Code;
            notfication.Status = "Fail";
            notfication.ErrorCode = "CIR901";

            mDBManagerService.Insert(notfication);
            // The three messages go out on the MvvmCross messenger: the new notification list, a
            // notification-changed flag and an unsync-changed flag.
            Mvx.Resolve<IMvxMessenger>().Publish(new LatestNotificationsMessage(this, new List<DBNotification>() { notfication }));
            Mvx.Resolve<IMvxMessenger>().Publish(new NotificationChangedMessage(this, true));
            Mvx.Resolve<IMvxMessenger>().Publish(new UnsyncChangedMessage(this, true));
        }
        private void SendAllTransferStarted()
        {
            if (mTransferNotification != null)
            {
                mTransferNotification.OnAllTransferServiceStarted();
            }
        }
        private void SendAllTransferComplete()
        {
            if (mTransferNotification != null)
            {
                mTransferNotification.OnAllTransferServiceCompleted();
            }
        }
        private void SendStatusStarted()
        {
            if (mTransferNotification != null)
            {
                mTransferNotification.OnTransferStatusJobStarted();
            }
        }
        private void SendStatusComplete()
        {
            if (mTransferNotification != null)
            {
                mTransferNotification.OnTransferStatusJobDone();
            }
        }
        /// <summary>
        /// Sends the same arguments to both listener slots; newTransferCartId and errorType are
        /// empty except on failures, where errorType is ASSET, GENERIC or "CIR901".
        /// </summary>
        private void SendPendingComplete(string transferCartId, string status, string newTransferCartId = "", string errorType = "")
        {
            if (mTransferPendinggNotification != null)
            {
                mTransferPendinggNotification.OnPendingTransferJobCompleted(transferCartId, status, newTransferCartId, errorType);
            }
            if (mTransferNotification != null)
            {
                mTransferNotification.OnPendingTransferJobCompleted(transferCartId, status, newTransferCartId, errorType);
            }
        }

        private void SendPendingStarted(string transferCartId)
        {
            if (mTransferPendinggNotification != null)
            {
                mTransferPendinggNotification.OnPeningTransferJobStarted(transferCartId);
            }
            if (mTransferNotification != null)
            {
                mTransferNotification.OnPeningTransferJobStarted(transferCartId);
            }
        }
    }

}
