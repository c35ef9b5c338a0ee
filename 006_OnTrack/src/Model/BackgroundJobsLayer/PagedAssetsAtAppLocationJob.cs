/*
 * Downloads the assets of one location in pages. The location is either one handed over through
 * Static_Location before construction or the logged-in user's configured location. SaveAPIInfo
 * adds a second pass: after the normal pages finish, the record's IsTransferAssetsRequest flag is
 * set and paging starts over. Only when that pass ends is the run marked complete and the
 * location's last sync time updated.
 */
using System;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedAssetsAtAppLocationJob : PagedAssetsJob
    {
        /// <summary>
        /// A handoff slot that is read by the next constructed instance.
        /// </summary>
        public static DBLocations Static_Location { get; set; }

        public bool FetchSpecificLocationAssets { get; set; }

        public DBLocations Location { get; set; }



        public override string GetName()
        {
            return this.GetType().Name;
        }

        public PagedAssetsAtAppLocationJob()
        {
            // The constructor takes the location and clears the slot, so only one instance picks
            // it up.
            if (Static_Location != null)
            {
                Location = Static_Location;
                Static_Location = null;
                FetchSpecificLocationAssets = true;
            }
        }

        public override bool SaveAPIInfo(string LastReceivedIndex)
        {
            bool DeleteThisPagedAPIInfo = true;
            var OldAPIInfo = GetAPIInfo();
            if (OldAPIInfo != null)
            {
                OldAPIInfo.LastReceivedIndex = LastReceivedIndex;
                OldAPIInfo.FreshRequest = false;

                // Copies the location's stored last sync time into the record when one exists.
                var LastSyncTime = Mvx.Resolve<IDBManagerService>().GetLastSyncTimeForLocation(EntityId());
                if(!string.IsNullOrWhiteSpace(LastSyncTime))
                {
                    OldAPIInfo.LastSyncTime = Convert.ToInt64(LastSyncTime);
                }

                // A blank index toggles the flag. When normal pages end with the flag false, it
                // becomes true and true is returned, so fetching continues. When transfer pages
                // end with the flag true, it becomes false and false is returned,
                // ClientInitiatedTime becomes -1 and the sync time is stamped.
                if (String.IsNullOrWhiteSpace(LastReceivedIndex))
                {
                    OldAPIInfo.IsTransferAssetsRequest = !OldAPIInfo.IsTransferAssetsRequest;
                    DeleteThisPagedAPIInfo = OldAPIInfo.IsTransferAssetsRequest;
                    if(!DeleteThisPagedAPIInfo)
                    {
                        OldAPIInfo.ClientInitiatedTime = -1;

                        if(!string.IsNullOrWhiteSpace(EntityId()))
                        {
                            Mvx.Resolve<IDBManagerService>().UpdateLastSyncTimeInDBLocations(EntityId(), Convert.ToString(DateTimeHelper.UTCTimeStampSeconds()));
                        }
                    }
                }
                // Unlike the base version, the record is always saved and never deleted, and there
                // is no blank-suffix check.
                Mvx.Resolve<IDBManagerService>().Insert(OldAPIInfo);
            }
            return DeleteThisPagedAPIInfo;
        }

        public override string PagedAPIURLSuffix()
        {
            return "activeAssetsAtLocation";
        }

        public override string EntityId()
        {
            // When a specific location was requested but Location is null, null is returned rather
            // than falling back to the user's location.
            if (FetchSpecificLocationAssets)
            {
                if (Location != null)
                    return Location.LocationID;
            }
            else if (OTUtilities.LoggedInUserSettings != null && !String.IsNullOrWhiteSpace(OTUtilities.LoggedInUserSettings.LocationID))
                return OTUtilities.LoggedInUserSettings.LocationID;

            return null;
        }


        public override void PublishJobCompletionMessageWithStatus(bool status)
        {
            var MessageHub = Mvx.Resolve<IMvxMessenger>();
            MessageHub.Publish(new LocationAssetsDeltaCallMessage(this, status));
            MessageHub.Publish(new AssetMessage(this, status));
        }
    }
}
