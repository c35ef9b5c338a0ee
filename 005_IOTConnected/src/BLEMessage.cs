/*
 * Data-free messenger signals, plus BLEStatusMessage, whose flag BLEManager sets true when the
 * adapter turns on and false when it turns off.
 */
using MvvmCross.Plugins.Messenger;

namespace IOTConnected
{
	public class BLEScanTimeOutMessage : MvxMessage
	{
		public BLEScanTimeOutMessage (object sender):base(sender)
		{
			
		}
	}

	public class AppEnteredBackgroundMessage : MvxMessage
	{
		public AppEnteredBackgroundMessage(object sender) : base (sender)
		{
		}
	}

	public class BLEStatusMessage : MvxMessage
	{
		public bool IsBlutoothOn;
		public BLEStatusMessage(object sender, bool bluetoothStatus) : base (sender)
		{
			IsBlutoothOn = bluetoothStatus;
		}
	}
}
