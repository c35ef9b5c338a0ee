/*
 * Messenger message carrying a chosen asset group from its sender to subscribers, with a flag,
 * false unless passed, marking a parent asset group selection.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class AssetGroupSelectedMessage : MvxMessage
    {
        public DBAssetGroups selectedAssetGroup;
        public bool IsParentAssetGroupSelection { get; set; }
        public AssetGroupSelectedMessage(object sender, DBAssetGroups assetGroup,bool isParentAssetGroupSelection = false) : base(sender)
        {
            selectedAssetGroup = assetGroup;
            IsParentAssetGroupSelection = isParentAssetGroupSelection;
        }
    }
}
