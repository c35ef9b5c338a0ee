/*
 * Messenger payload carrying the asset status type a sender picked, so subscribers can act on that
 * selection.
 */
using MvvmCross.Plugins.Messenger;

using OnTrack.DataLayer;

namespace OnTrack
{

	public class AssetStatusTypeSelectedMessage : MvxMessage
	{
		public AssetStatusType selectedAssetCategoryType;

		public AssetStatusTypeSelectedMessage(object sender, AssetStatusType type) : base(sender)
		{
			selectedAssetCategoryType = type;
		}
	}
}
