/*
 * Builds the alert detail form from a JSON list of asset alerts. Init deserializes the list, sorts
 * it by start date and skips any alert whose code is not in the supported code list. It then adds
 * one table section per remaining alert to FormItemSource. Each section shows the event date,
 * coloured as overdue when the alert says so, an optional location row and the message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OnTrack.ViewModel.DataModels;
using OnTrack;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.ViewModel
{
    public class AlertsDetailViewModel : BaseFormViewModel
    {
        public AlertsDetailViewModel (IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService)
			:base(iMvxMessenger, _userDialogs, _networkService)
        {
			NavigationTitle = AppResources.alert_details;
		}

        public void Init(string alertsString)
        {
			// Sorting by startDate here sets the order in which the sections appear on screen.
			List<AssetAlert> assetAlerts =  Newtonsoft.Json.JsonConvert.DeserializeObject <List<AssetAlert>> (alertsString).OrderBy(i=> i.startDate).ToList();
			List<string> supportedCodes = OTUtilities.GetSupportedAlertCodes();

            foreach (var alert in assetAlerts)
            {
				// Alerts with unsupported codes get no section at all.
				if(supportedCodes.Contains(alert.alertCode))
				{

                TableHeaderItem alertsHeader = new TableHeaderItem () {
	                Title = alert.alertCategoryName,
	                ImageName = "alerts"
                };

                    alertsHeader.Add (new TableViewItem () {
                        Title = AppResources.date,
                        Text = alert.eventDateFormattedString,
                        ValueTextColor = alert.IsOverdue ? OTColors.OVERDUE_TEXT_COLOR : OTColors.TEXT_COLOR,
                        TableCellType = TableCellTypes.LabelLabelTableViewCell
                    });

                    // Only STCK alerts with a non-blank location name get a location row; every
                    // other alert goes straight from the date row to the message row.
                    if(alert.alertCode == "STCK" &&  !string.IsNullOrWhiteSpace(alert.locationName))
                    {
						alertsHeader.Add (new TableViewItem () {
							Title = AppResources.location,
							Text = alert.locationName,
							TableCellType = TableCellTypes.LabelLabelTableViewCell
						});
					}

					alertsHeader.Add (new TableViewItem () {
						Text = alert.message,
						TableCellType = TableCellTypes.LabelTableViewCell
					});

                FormItemSource.Add (alertsHeader);
				}
            }
        }       
    }
}
