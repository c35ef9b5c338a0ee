/*
 * Identify screen built on the scanner fragment, with one layout for AT readers and another for
 * every other device. On an AT reader it sets the instruction text, marks the RFID flow as viewing
 * an asset, and adds a menu item that switches scan mode. On other devices it inflates the plain
 * identify layout. Either way, the view model's init command runs before the view is returned.
 */
using MvvmCross.Droid.Support.V4;
using OnTrack.ViewModel;
using Android.OS;
using Android.Views;
using static Android.Views.View;
using OnTrack.Droid.Widgets;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.Utility;
using OnTrack.DataLayer;

namespace OnTrack.Droid.Views
{
	public class IdentifyView : ScannerBaseFragment
	{
		private long Ticks { get; set; }
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
		   // The base view is discarded; this fragment inflates its own layout below.
		   base.OnCreateView(inflater, container, savedInstanceState);
			View view = null;
			if (OTUtilities.IsATReader())
			{
				view = this.BindingInflate(Resource.Layout.ATReaderScanView, null);
				view.FindViewById<CiTextView>(Resource.Id.instructionTextView).Text = AppResources.identify_view_message;
				mCurrentRfidFlow = OTConstants.RfidFlow.VIEW_ASSET;
			}
			else
			{
				view = this.BindingInflate(Resource.Layout.IdentifyView, null);
			}

			((IdentifyViewModel)ViewModel).InitCommand.Execute(this);
			return view;
		}
		public override void OnCreateOptionsMenu(Android.Views.IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu,inflater);
			if (OTUtilities.IsATReader())
			{
				inflater.Inflate(Resource.Menu.changeatsettings, menu);
				SetMenuIcons(menu, -1);
			}
		}


		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			int id = item.ItemId;
			if (id == Resource.Id.ChangeATreaderMode)
			{
				if (OTUtilities.IsATReader())
				{
					ChangeScanMode();
				}
				// The mode-change item counts as handled even on devices that are not AT readers,
				// where it does nothing.
				return true;
			}
			return false;
		}
	}
}
