/*
 * Shows a maintenance notice built from a JSON Announcement. Init first records the
 * "MaintenanceShown" preference, then adds one section holding a description and the formatted
 * start and end of the system downtime. MaintenanceDetailsShowMessage carries only its sender.
 */
using System;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Core.ViewModels;
using Plugin.DeviceInfo;
using Plugin.Settings.Abstractions;
using Plugin.Settings;

using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using MvvmCross.Platform;

namespace OnTrack
{
    public class MaintenanceViewModel : BaseFormViewModel
    {

	

        public MaintenanceViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base (iMvxMessenger, _userDialogs, _networkService)
		{
            NavigationTitle = AppResources.notification;
		}




        public void Init(String item)
        {
			// The flag is set before the announcement is parsed, so the notice counts as shown
			// even if parsing fails.
			Mvx.Resolve<IUserPreferences> ().SetBool ("MaintenanceShown",true);

            Announcement announcement = JsonConvert.DeserializeObject<Announcement> (item);

            var setion = new TableHeaderItem()
            {
                Title = AppResources.maintenanceInfo,
                ImageName = "MaintenanceBlack"
            };

            // Later lines use index 0, which is this section only when FormItemSource is empty
            // before Init.
            FormItemSource.Add(setion);

            var itemDescription = new TableViewItem ()
                {
                    Text = AppResources.maintenanceDescription,
                    TableCellType = "LabelTableViewCell"
                };

            FormItemSource[0].Add(itemDescription);

            // The long value is passed to GetFormatedDateTime as its decimal string, with the flag
            // set to true.
            string startTime = GetFormatedDateTime(announcement.SystemDownStart.ToString(),true);

            FormItemSource[0].Add(new TableViewItem()
                {
                    Title = AppResources.startTime,
                Text = startTime,
                    TableCellType = "LabelLabelTableViewCell"
                });

			string endTime = GetFormatedDateTime(announcement.SystemDownEnd.ToString(),true);

            FormItemSource[0].Add(new TableViewItem()
                {
                    Title = AppResources.endTime,
				Text = endTime,
                    TableCellType = "LabelLabelTableViewCell",
                });

        }

    }

	#region Messages

	public class MaintenanceDetailsShowMessage : MvxMessage
	{
		public MaintenanceDetailsShowMessage(object sender) : base (sender) { }

	}

	#endregion
}
