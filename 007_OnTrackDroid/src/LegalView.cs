/*
 * Form fragment that, once the base view is built, shows the hosting activity's support action bar
 * with the up arrow enabled.
 */
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace OnTrack.Droid
{
    public class LegalView : BaseFormFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var ignored = base.OnCreateView(inflater, container, savedInstanceState);
            
            // The host must be an MvxAppCompatActivity that has a support action bar, because the
            // as-cast gives null for any other activity.
            MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity activity = Activity as MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity;
            var actionbar = activity.SupportActionBar;
            actionbar.Show();
            actionbar.SetDisplayHomeAsUpEnabled(true);
            return ignored;
        }
    }
    
}
