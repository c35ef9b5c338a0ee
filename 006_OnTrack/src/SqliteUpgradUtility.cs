/*
 * Collects the names of paged API records that must be wiped during a database upgrade, then
 * deletes them in one pass. The upgrade methods add names such as locations or employees to a
 * pending list without duplicates. DeleteAllMarkedEntries removes the stored paged info for each
 * name across all users and entities, then empties the list. AllAssetsUpgrade instead deletes
 * every asset and commodity row straight away. A single lazily created instance holds the pending
 * list between calls.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class SqliteUpgradUtility
    {
        private List<string> ApiNamesForDeletion;
        private static SqliteUpgradUtility _instance;

        private SqliteUpgradUtility() {
            ApiNamesForDeletion = new List<string>();
        }

        public static SqliteUpgradUtility Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SqliteUpgradUtility();
                }
                return _instance;
            }
        }

        public void LocationsUpgrade ()
        {
            MarkForDelete("locations");
        }

        public void ResponsibleEmpUpgrade ()
        {
            MarkForDelete("employees");
        }

        public void AssetsAtAppLocationUpgrade() {
            MarkForDelete("activeAssetsAtLocation");
        }

        public void AssetsForResponsibleEmployee(){
            MarkForDelete("assetsForResponsibleEmployee");
        }

        /// <summary>
        /// Runs the deletion at once instead of marking, resolving the database service at the time
        /// of the call.
        /// </summary>
        public void AllAssetsUpgrade(){
            IDBManagerService DBManagerService = Mvx.Resolve<IDBManagerService>();
            DBManagerService.DeleteAll<DBAssets>();
            DBManagerService.DeleteAll<DBCommodities>();
		}

        private void MarkForDelete(string PagedRequestTable)
        {
            // Duplicates are ignored so that each name is deleted only once per pass.
            if (ApiNamesForDeletion.Contains(PagedRequestTable))
            {
                return;
            }
            ApiNamesForDeletion.Add(PagedRequestTable);
        }

        public void DeleteAllMarkedEntries()
        {
            if (ApiNamesForDeletion == null)
            {
                return;
            }

            foreach (string PagedRequestItem in ApiNamesForDeletion)
            {
                IDBManagerService DBManagerService = Mvx.Resolve<IDBManagerService>();
                DBManagerService.DeletePagedAPIInfoForAllUsersAndEntities(PagedRequestItem);
            }
            // Clearing lets later upgrades mark names again without repeating deletions already
            // done.
            ApiNamesForDeletion.Clear();
        }
    }
}
