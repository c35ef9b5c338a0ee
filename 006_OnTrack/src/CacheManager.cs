/*
 * Keeps two small in-memory caches, one for manufacturers and one for locations, in front of the
 * database service, filled on demand by the two lookups. Initialize must run first, since it
 * creates both dictionaries and resolves the service. CleanUp empties both caches but keeps the
 * service.
 */
using System;
using System.Collections.Generic;
using OnTrack.DataLayer;
using OnTrack.DataAccessLayer;
using MvvmCross.Platform;
using System.Linq;
using SQLite.Net;

namespace OnTrack
{
	public static class CacheManager
	{
		//Reference to database manager class
		private static IDBManagerService _dbManagerService;

		private static Dictionary<string, DBManufactures> ManufacturersCache;

		private static Dictionary<string, DBLocations> LocationsCache;

		/// <summary>
		/// Used both as the dictionaries' initial capacity and as the eviction threshold.
		/// </summary>
		private const int CacheCapacity = 20;

		public static bool Initialize()
		{
			ManufacturersCache = new Dictionary<string, DBManufactures>(CacheCapacity);
			LocationsCache = new Dictionary<string, DBLocations>(CacheCapacity);

			_dbManagerService = Mvx.Resolve<IDBManagerService>();

			return true;
		}

		/// <summary>
		/// A hit refreshes the entry's timestamp. A miss loads from the database and, when 20
		/// entries are already held, first evicts the one with the oldest timestamp, so the least
		/// recently read entry leaves. Null or empty ids and database misses return null and cache
		/// nothing.
		/// </summary>
		public static DBManufactures GetManufacturesByID(string id)
		{
			if (string.IsNullOrEmpty(id))
				return null;

			DBManufactures manufacturers;
			bool found = ManufacturersCache.TryGetValue(id, out manufacturers);
			if (found)
			{
				manufacturers.CacheTimeStamp = DateTime.Now.Ticks;
			}
			else
			{
				manufacturers = _dbManagerService.GetManufacturesByID(id);
				if (manufacturers != null)
				{
					if (ManufacturersCache.Count >= CacheCapacity)
					{
						ManufacturersCache.Remove(ManufacturersCache.Values.OrderBy(i => i.CacheTimeStamp).FirstOrDefault().AssetManufactureID);
					}
					manufacturers.CacheTimeStamp = DateTime.Now.Ticks;
					ManufacturersCache.Add(id, manufacturers);
				}
			}
			return manufacturers;
		}

		public static bool RemoveManufacturerEntryFromCache(string id)
		{
			return ManufacturersCache.Remove(id);
		}

		/// <summary>
		/// Same read-through and oldest-timestamp eviction as GetManufacturesByID, done under the
		/// lock.
		/// </summary>
		public static DBLocations GetLocationByID(string id)
		{
			if (string.IsNullOrEmpty(id))
				return null;

			DBLocations locations;
			// Screens and background jobs read the app's location from their own threads: one at a time.
			lock (LocationsCache)
			{
				bool found = LocationsCache.TryGetValue(id, out locations);
				if (found)
				{
					locations.CacheTimeStamp = DateTime.Now.Ticks;
				}
				else
				{
					locations = _dbManagerService.GetLocationByID(id);
					if (locations != null)
					{
						if (LocationsCache.Count >= CacheCapacity)
						{
							LocationsCache.Remove(LocationsCache.Values.OrderBy(i => i.CacheTimeStamp).FirstOrDefault().LocationID);
						}
						locations.CacheTimeStamp = DateTime.Now.Ticks;
						LocationsCache.Add(id, locations);
					}
				}
			}
			return locations;
		}

		public static bool RemoveLocationEntryFromCache(string id)
		{
			return LocationsCache.Remove(id);
		}

		public static void CleanUp()
		{
			LocationsCache.Clear();
			ManufacturersCache.Clear();
		}
	}
}
