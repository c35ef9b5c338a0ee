/*
 * Messenger payload reporting a permission change, with one flag holding whether the response
 * succeeded.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{

	public class PermissionChangedMessage : MvxMessage
	{
		public bool successResponse;

		public PermissionChangedMessage(object sender, bool successResp) : base(sender)
		{
			successResponse = successResp;
		}
	}
}
