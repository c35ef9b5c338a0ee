/*
 * Form fragment that adds no behaviour of its own to BaseFormFragment; its constructor is empty.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class MaintenanceView : BaseFormFragment
    {
        public MaintenanceView()
        {

        }
    }
}
