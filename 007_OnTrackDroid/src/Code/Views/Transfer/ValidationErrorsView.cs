/*
 * List fragment over asset-transfer error responses, one validation_error_item row each. After the
 * base view is built, the keyboard is kept from opening on startup.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using OnTrack.DataLayer;

namespace OnTrack.Droid.Code.Views.Transfer
{
    public class ValidationErrorsView : BaseListFragment<AssetTransferErrorResponses>
    {

        public override int GetChildTemplateId()
        {
            return Resource.Layout.validation_error_item;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

          View result =  base.OnCreateView(inflater, container, savedInstanceState);
            KeyboardUpOnStartup = false;
            return result;

        }

    }
}
