/*
 * Form fragment that only sets the inherited KeyboardUpOnStartup flag to true when constructed.
 */
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace OnTrack.Droid
{
    public class AddAssetGroupView : BaseFormFragment
    {
        public AddAssetGroupView()
        {
            KeyboardUpOnStartup = true;
        }
    }
}
