/*
 * Messenger message carrying a selected asset category type from its sender to subscribers.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class ManagedAsSelectedMessage : MvxMessage
    {
        public DBAssetCategoryType selectedAssetCategoryType;
        public ManagedAsSelectedMessage(object sender, DBAssetCategoryType type) : base(sender)
        {
            selectedAssetCategoryType = type;
        }
    }
}
