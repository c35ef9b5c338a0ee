/*
 * List fragment over transfer items. Each row uses the transfer_locations_detail_item template,
 * and after the base view is built the keyboard is kept from opening on startup.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;

using Android.Views;
using MvvmCross.Binding.BindingContext;
using OnTrack.DataLayer;

namespace OnTrack.Droid.Code.Views.Transfer
{
    public class ConfirmQuantityView : BaseListFragment<DBTransferItem>
    {

        public override int GetChildTemplateId()
        {
            return Resource.Layout.transfer_locations_detail_item;
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

             View result =   base.OnCreateView(inflater, container, savedInstanceState);
            KeyboardUpOnStartup = false;
            return result;
        }



    }
}
