/*
 * Persists migration status and timing as strings in a SQLite row keyed on MigrationID. It also
 * tells callers whether to stop a timer by reading the stored migration through the resolved
 * IDBManagerService.
 */
using System;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
	public class DBMigration: DBModel
    {
        [PrimaryKey]
        public string MigrationID { get; set; }
        public string MigrationStatus { get; set; }
        public string RemainingTime { get; set; }
        public string CurrentUTC { get; set; }
        public string MigrationStartDate { get; set; }
        public string MigrationEndDate { get; set; }
        public bool ShowMigrationScheduleNotification { get; set; } = true;

        public static bool ShouldStopTimer()
        {
            var migrationDetails = Mvx.Resolve<IDBManagerService>().GetDBMigration();
            if (migrationDetails != null)
            {
                // Only a stored status of exactly "IN_PROGRESS", compared case-sensitively, keeps
                // the timer running. A missing record or a null status stops it.
                if (migrationDetails.MigrationStatus != null && migrationDetails.MigrationStatus.Equals("IN_PROGRESS"))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
