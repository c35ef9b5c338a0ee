/*
 * Tracks an inventory check for one location: its start, last-update and end dates as text, the
 * total, found and unidentified asset counts, and a completion percentage derived from the found
 * and total counts.
 */
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;

namespace OnTrack.DataLayer
{
    public class DBInventoryCheck : DBModel
    {
        /// <summary>
        /// LocationId is both the key and a foreign key to DBLocations, so a location has at most
        /// one check row.
        /// </summary>
        [PrimaryKey, ForeignKey(typeof(DBLocations))]
        public string LocationId { get; set; }

        public string StartDate { get; set; }
        public string LastUpdatedDate { get; set; }
        public string EndDate { get; set; }
        public int TotalAssetCount { get; set; }
        public int FoundAssetCount { get; set; }
        public int UnidentifiedAssetCount { get; set; }
        [Ignore]
        public int ProgressPercentage
        {
            get
            {
                int total = 0;

                // Integer division truncates, so 7 found of 9 gives 700 / 9 = 77. A zero total
                // yields 0 instead of dividing.
                if (TotalAssetCount != 0)                
                    total = (FoundAssetCount * 100 / TotalAssetCount);

                // The result is clamped to 0..100, so 12 found of 10 shows 100.
                if (total < 0)
                    return 0;
                else if (total > 100)
                    return 100;
                else
                    return total;
            }
        }

    }

}
