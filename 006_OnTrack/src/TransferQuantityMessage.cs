/*
 * A messenger message that carries an edited transfer quantity, whether an edit happened, and a
 * cancel flag that defaults to false.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class TransferQuantityMessage : MvxMessage
	{
		public double edited_quanity;
		public bool quantityEdited;
		public bool IsCancelled;

		public TransferQuantityMessage (object sender, double quantity, bool isEditing, bool isCancelled = false) : base (sender)
		{
			edited_quanity = quantity;
			quantityEdited = isEditing;
			IsCancelled = isCancelled;
		}
	}
}
