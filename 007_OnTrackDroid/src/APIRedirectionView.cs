/*
 * Declares a form fragment with an empty constructor; all of its behaviour comes from
 * BaseFormFragment, which it extends unchanged.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using OnTrack;

namespace OnTrack.Droid
{
    public class APIRedirectionView : BaseFormFragment
    {
        public APIRedirectionView()
        {
        }
    }
}
