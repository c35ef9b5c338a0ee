using OnTrack.DataLayer;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// The transfer cart: the items picked for one transfer, one row per item.
    /// </summary>
    public class TransferCartView : BaseListFragment<DBTransferItem>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.view_transferitemsearch_cell;
        }
    }
}
