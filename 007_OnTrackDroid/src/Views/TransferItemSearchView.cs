/*
 * Lists DBTransferItem rows through the generic list fragment, naming the transfer-item search
 * cell as the row layout.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;

using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.Views;

using OnTrack.ViewModel;

using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    public class TransferItemSearchView : BaseListFragment<OnTrack.DataLayer.DBTransferItem>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.view_transferitemsearch_cell;
        }
    }
}
