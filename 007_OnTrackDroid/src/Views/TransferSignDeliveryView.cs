/*
 * Inflates the transfer sign-delivery layout with bindings after the base fragment's setup and
 * returns it. No handlers are added, so behaviour comes from the layout's bindings.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Runtime;

using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

using OnTrack.ViewModel;

using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
	public class TransferSignDeliveryView : BaseFragment
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_transfer_signdelivery, null); 
			
			return view;

		}
    }
}
