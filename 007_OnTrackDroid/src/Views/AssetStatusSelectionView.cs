/*
 * List fragment over AssetStatusType values; it overrides nothing, so all of its behaviour comes
 * from BaseListFragment.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Support.Design.Widget;
using MvvmCross.Binding.Droid.Views;

namespace OnTrack.Droid.Views
{
    public class AssetStatusSelectionView : BaseListFragment<OnTrack.DataLayer.AssetStatusType>
    {
    }
}
