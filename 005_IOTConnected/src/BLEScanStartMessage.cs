/*
 * Data-free messenger signal that carries only its sender.
 */
using MvvmCross.Plugins.Messenger;

namespace IOTConnected
{
	public class BLEScanStartMessage : MvxMessage
	{
		public BLEScanStartMessage(object sender) : base (sender)
		{

		}
	}
}
