/*
 * Messenger payload carrying a parsed BLEItem from BLEManager to its subscribers.
 */
using MvvmCross.Plugins.Messenger;

namespace IOTConnected
{
	public class BLEItemMessage : MvxMessage
	{
		public BLEItem bleItem;
		public BLEItemMessage(object sender,BLEItem bleItem) : base(sender)
		{
			this.bleItem = bleItem;
		}
		
	}
}
