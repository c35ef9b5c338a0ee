/*
 * A list fragment over DBCurrency items with no code of its own; all list behaviour comes from
 * BaseListFragment.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using OnTrack.ViewModel;
using Android.Support.V7.Widget;
using MvvmCross.Binding.Droid.BindingContext;

namespace OnTrack.Droid
{
    public class CurrencySelectionView : BaseListFragment<DBCurrency>
    {
        public CurrencySelectionView()
        {
        }
    }
}
