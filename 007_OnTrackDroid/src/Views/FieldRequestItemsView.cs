using OnTrack.DataLayer;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// The items of one field request, one row per item.
    /// </summary>
    public class FieldRequestItemsView : BaseListFragment<DBFieldRequestItem>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.field_request_item_search_childview;
        }
    }
}
