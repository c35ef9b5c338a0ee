/*
 * Messenger message that hands a list of DBConfirmDelivery records, stored as passed, to MvvmCross
 * subscribers.
 */
using MvvmCross.Plugins.Messenger;
using System.Collections.Generic;
using OnTrack.DataLayer;

namespace OnTrack
{
	public class ConfirmDeliveryMessage : MvxMessage
	{
		public  List<DBConfirmDelivery> notificationList;
		public ConfirmDeliveryMessage(object sender, List<DBConfirmDelivery> notifications) : base(sender)
		{
			this.notificationList = notifications;
		}
	}
}
