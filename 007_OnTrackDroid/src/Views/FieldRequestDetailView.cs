/*
 * Form fragment for a field request, adding nothing to BaseFormFragment.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;

namespace OnTrack.Droid.Views
{
    public class FieldRequestDetailView : BaseFormFragment
    {  
    }
}
