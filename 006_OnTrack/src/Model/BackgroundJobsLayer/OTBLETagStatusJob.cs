/*
 * Uploads each stored BLE tag status record through the API manager and deletes a record only when
 * its own request reports success. Records whose upload fails or throws stay stored for a later
 * run. Exceptions from the whole pass and from each record are swallowed.
 */
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using System;
using System.Threading.Tasks;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
	public class OTBLETagStatusJob : OTJob
	{
		IDBManagerService mDBManagerService;
		IAPIManagerService mAPIManagerService;

		public override string GetName()
		{
			return this.GetType().Name;
		}

		public override async Task DoJob()
		{
			try
			{
				mDBManagerService = Mvx.Resolve<IDBManagerService>();
				mAPIManagerService = Mvx.Resolve<IAPIManagerService>();

				var bleTagStatuses = mDBManagerService.GetAllRecords<DBBLETagStatus>();
				foreach (DBBLETagStatus bleTagStatus in bleTagStatuses)
				{
					try
					{
						var bleTagStatusRequest = new BLETagStatusRequest(bleTagStatus);
						// Deleting inside the success handler keeps a record until the server
						// accepts it, and the loop variable is fresh per iteration, so each
						// handler deletes its own record.
						bleTagStatusRequest.SuccessRequest += (sender, e) =>
						{
							mDBManagerService.Delete(bleTagStatus);
						};
						await mAPIManagerService.ProcessRequest(bleTagStatusRequest);
					}
					catch (Exception)
					{
						//consume
					}
				}
			}
			catch (Exception)
			{
				//consume
			}
		}
	}
}
