/*
 * Background job that asks the planned-maintenance service for an announcement and, when the
 * returned tuple's first value is true, broadcasts its second value to subscribers through the
 * MvvmCross messenger.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using OnTrack.ServiceLayer;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace OnTrack.Model.BackgroundJobsLayer
{
	public class OTPlannedMaintenanceJob : OTJob
	{
		public override string GetName ()
		{
			return this.GetType().Name;
		}

		public override async Task DoJob ()
		{
			var doodsAvailableMessage = await PlannedMaintenanceRequest.GetAnnouncement ();
			// Nothing is published when the flag is false, so subscribers only hear of an actual
			// announcement.
			if (doodsAvailableMessage.Item1 == true) {
				Mvx.Resolve<IMvxMessenger> ().Publish (new PlannedMaintenanceMessage (this, doodsAvailableMessage.Item2));
			}
		}
	}
}
