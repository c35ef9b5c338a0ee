using System;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using System.Linq;
using static OnTrack.Utility.OTConstants;

namespace OnTrack.Model
{
    namespace BackgroundJobsLayer
    {
        /// <summary>
        /// Fetches active assets for one location in two passes, the second with
        /// IsTransferAssetsRequest set, then stamps the location's sync time.
        /// </summary>
        public class PagedAssetsAtLocationJob : PagedAssetsJob
        {
            #region Public Fields

            public String _LocationId;

            #endregion

            #region Public API Methods

            public override String GetName()
            {
                return this.GetType().Name;
            }

            public override APIRequestPriority GetCustomAPIPriotity()
            {
                return APIRequestPriority.Urgent;
            }

            /// <summary>
            /// Returns whether another page or pass should be requested.
            /// </summary>
            public override Boolean SaveAPIInfo(String LastReceivedIndex)
            {
                Boolean morePagesToGet = true;

                // Get the job API info
                var apiInfo = GetAPIInfo();

                // Update the API INFO
                if (null != apiInfo)
                {
                    apiInfo.LastReceivedIndex = LastReceivedIndex;
                    apiInfo.FreshRequest = false;
                    // Get last sync time from DB for this job
                    var lastSyncTime = Mvx.Resolve<IDBManagerService>().GetLastSyncTimeForLocation(EntityId());
                    if (!String.IsNullOrWhiteSpace(lastSyncTime))
                    {
                        // The location's stored sync time is copied into the API info before each
                        // save, so the next request uses it.
                        apiInfo.LastSyncTime = Convert.ToInt64(lastSyncTime);
                    }

                    // Whenever LastReceive Index has been reset - i.e. pass 1 or pass 2 in the job.
                    if (String.IsNullOrWhiteSpace(LastReceivedIndex))
                    {
                        // Turn off TransferAssets now
                        // Sequence of calls for 2 passes = 1st false -> 2nd true -> off till manually triggered again
                        apiInfo.IsTransferAssetsRequest = !apiInfo.IsTransferAssetsRequest;
                        // When a pass ends, the flag flips: false to true starts the transfer pass
                        // and continues; true to false ends the job.
                        morePagesToGet = apiInfo.IsTransferAssetsRequest;

                        // So if the Transfer Assets is false now, i.e. done - update the location job's sync time in DB
                        // Also reset clientInitiatedTime so location jobs picks those up again whenever next triggered
                        if (!morePagesToGet)
                        {
                            // Resetting ClientInitiatedTime lets the location job be picked up
                            // again when next triggered.
                            apiInfo.ClientInitiatedTime = -1L;
                            if (!String.IsNullOrWhiteSpace(EntityId()))
                            {
                                // The location sync time is stamped with the current UTC seconds
                                // only after both passes finish and only when a location id is
                                // set.
                                Mvx.Resolve<IDBManagerService>().UpdateLastSyncTimeInDBLocations(EntityId(), Convert.ToString(DateTimeHelper.UTCTimeStampSeconds()));
                            }
                        }
                    }

                    // Update DB now
                    Mvx.Resolve<IDBManagerService>().Insert(apiInfo);
                }

                return morePagesToGet;
            }

            #endregion

            #region Paged API Configuration

            public override String PagedAPIURLSuffix()
            {
                // Without a location id the suffix is empty, leaving no endpoint to call.
                if (String.IsNullOrWhiteSpace(_LocationId))
                {
                    return String.Empty;
                }

				return "activeAssetsAtLocation";
            }

            public override String EntityId()
            {
                return _LocationId;
            }

			#endregion

            #region Messaging

			public override void PublishJobCompletionMessageWithStatus(Boolean status)
			{
				var messenger = Mvx.Resolve<IMvxMessenger>();
				// Both messages carry the same status so location and asset listeners are told of
				// completion together.
				messenger.Publish(new LocationAssetsDeltaCallMessage(this, status));
				messenger.Publish(new AssetMessage(this, status));
			}

			#endregion
        }
    }
}
