/*
 * Request holder that adds a list of DBConfirmDelivery records and an imeiNumber string to
 * BaseRequestHolder; it has no logic.
 */
using System.Collections.Generic;
using OnTrack.Code.ViewModels.DataModels;

namespace OnTrack.ViewModel.DataModels
{
    public class ConfirmDeliveryHolder : BaseRequestHolder
    {
        public List<OnTrack.DataLayer.DBConfirmDelivery> transferAssets { get; set; }
        public string imeiNumber { get; set; }

    }
}
