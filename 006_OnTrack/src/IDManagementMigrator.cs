using System;
using System.Linq;

using MvvmCross.Platform;

using Newtonsoft.Json;

using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;

namespace OnTrack
{
	/// <summary>
	/// One-off rewrite of queued asset adds that were saved before tag-type codes were recorded.
	/// </summary>
	public static class IDManagementMigrator
	{
		/// <summary>
		/// Migrates the unsynced add asset requests to have everything as Id's
		/// </summary>
		public static void MigrateUnsyncedAddAssetRequests()
		{
			// Any failure, including a missing service or bad JSON, is swallowed. Rows already
			// updated stay updated.
			try
			{
				//Migrate unsynced data
				var idbManagerService = Mvx.Resolve<IDBManagerService>();
				// Type 0 rows are treated as add-asset requests.
				var unsyncedData = idbManagerService.GetUnsyncData(true, null);
				if (unsyncedData != null && unsyncedData.Count > 0)
				{
					foreach (var data in unsyncedData)
					{
						//We need to migrate add assets request as we are derived the codetypeId from tagtype, with Eg.5.3, we recieve codetypeid
						if (data.Type == 0)
						{
							var assetHolder = JsonConvert.DeserializeObject<AssetHolder>(data.JSONData);
							// Only records with neither code are stamped with the fixed client
							// version, so rows that carry codes stay as they are.
							if (string.IsNullOrWhiteSpace(assetHolder.ScanCodeTagTypeCode) && string.IsNullOrWhiteSpace(assetHolder.AlternateCodeTagTypeCode))
							{
								assetHolder.CustomClientVersion = "MOBILEREADER_2.9 (253)";
								data.JSONData = JsonConvert.SerializeObject(assetHolder);
								idbManagerService.Update(data);
							}
						}
					}
				}
			}
			catch (Exception) { }
		}
	}
}
