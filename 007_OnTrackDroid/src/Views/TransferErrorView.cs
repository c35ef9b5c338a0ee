using Android.OS;
using Android.Views;
using OnTrack.DataLayer;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// Transfers the server refused, one row per error.
    /// </summary>
    public class TransferErrorView : BaseListFragment<DBTransferErrors>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.validation_error_item;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View result = base.OnCreateView(inflater, container, savedInstanceState);
            // This screen only shows errors, so the keyboard stays down.
            KeyboardUpOnStartup = false;
            return result;
        }
    }
}
