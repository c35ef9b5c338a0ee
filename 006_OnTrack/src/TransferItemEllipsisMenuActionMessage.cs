/*
 * A messenger message that tells listeners which ellipsis menu action was picked and whether to
 * close the popup.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class TransferItemEllipsisMenuActionMessage: MvxMessage
	{

		public bool cancelEllipsePopup;
		public int  selctedActionIndex = -1;
		public TransferItemEllipsisMenuActionMessage (object sender, int ActionIndex, bool cancelPopup) : base (sender)
		{
			selctedActionIndex = ActionIndex;
			cancelEllipsePopup = cancelPopup;
		}
	}
}
