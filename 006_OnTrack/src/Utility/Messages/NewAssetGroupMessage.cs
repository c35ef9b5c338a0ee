/*
 * Messenger payload handing a DBAssetGroups object to subscribers. The reference passed to the
 * constructor is stored unchanged in AssetGroup.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class NewAssetGroupMessage : MvxMessage
    {
        public DBAssetGroups AssetGroup;

        public NewAssetGroupMessage(object sender, DBAssetGroups NewAssetGroup)
            : base(sender)
        {
            this.AssetGroup = NewAssetGroup;
        }
    }
}
