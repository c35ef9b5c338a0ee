/*
 * Messenger payload telling subscribers whether an asset was found, as one flag set at
 * construction.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
	public class AssetTagStatusMessage : MvxMessage
	{
		public bool isAssetFound;

		public AssetTagStatusMessage(object sender, bool IsAssetFound) : base(sender)
		{
			isAssetFound = IsAssetFound;
		}
	}
}
