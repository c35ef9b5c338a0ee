/*
 * List fragment of DBAssets search results whose only customisation is the row layout returned by
 * GetChildTemplateId.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using OnTrack.DataLayer;
using OnTrack.Droid.Widgets;
using Android.Widget;

namespace OnTrack.Droid.Views
{
    public class FieldRequestItemSearchView : BaseListFragment<DBAssets>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.field_request_item_search_childview;
        }
    }
}
