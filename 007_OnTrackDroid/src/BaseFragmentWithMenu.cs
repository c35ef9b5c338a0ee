/*
 * Fragment base for screens that show the side drawer: after BaseFragment turns the drawer
 * indicator off, it turns it back on so the toolbar shows the drawer toggle.
 */
using Android.OS;
using Android.Views;
using OnTrack.Droid.Views;

namespace OnTrack.Droid
{
    public class BaseFragmentWithMenu : BaseFragment
    {
        private MainContainerView activity;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // The explicit cast requires the host to be MainContainerView, or it throws
            // InvalidCastException.
            activity = (MainContainerView)Activity;

            if (activity._drawerToggle != null)
                activity._drawerToggle.DrawerIndicatorEnabled = true;

            return view;
        }

        public BaseFragmentWithMenu()
        {
        }
    }
}
