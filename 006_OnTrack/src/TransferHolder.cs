/*
 * Carries one asset transfer's data on top of the base request holder fields: the transfer
 * records, the action, device and signer identifiers, the receiver signature, and the destination
 * employee or location.
 */
using System.Collections.Generic;
using OnTrack.Code.ViewModels.DataModels;
using OnTrack.ServiceLayer;
using OnTrack.DataLayer;

namespace OnTrack
{
	public class TransferHolder:BaseRequestHolder
	{
		public List<DBTransfer> assetTransferRequests{ get; set; }
		public string action { get; set; }
		public string imeiNumber { get; set; }
		public string signeeId { get; set; }
		public string receiverSign { get; set; }
		public string transferToEmp { get; set; }
		public string transferToLocation { get; set; }
		public string userCurrentLocation { get; set; }
		public TransferHolder ()
		{
		}
	}
}
