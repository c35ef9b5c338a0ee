/*
 * Stores named storage locations, each keyed by LocName and linked one-to-many to DBAssets. It
 * builds on DBRecentModel, which adds a LastUsedTime that starts at 0 and stays out of the JSON.
 */
using SQLite.Net.Attributes;
using System.Collections.Generic;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
	public class DBRecentModel : DBModel
	{
        [JsonIgnore]
        public long LastUsedTime { get; set; }
		public DBRecentModel()
		{
            this.LastUsedTime = 0;
        }
    }
	public class DBStorageLocations : DBRecentModel
	{
		[PrimaryKey]
		public string LocName
        {
            get; set;
        }

		/// <summary>
		/// SQLiteNetExtensions links assets through their StorageLocation foreign key, with
		/// DBStorageLocationsInverse as the DBAssets property pointing back.
		/// </summary>
		[OneToMany("StorageLocation", "DBStorageLocationsInverse")]
		public List<DBAssets> Assets { get; set; }

		/// <summary>
		/// SQLite.Net builds rows through a parameterless constructor, so this one must stay.
		/// </summary>
		public DBStorageLocations()
		{
            
        }

		public DBStorageLocations(string locName) 
		{
			this.LocName = locName;
		}

        /// <summary>
        /// Any code that renders the object as text shows its LocName.
        /// </summary>
        public override string ToString()
        {
            return LocName;
        }
    }
}
