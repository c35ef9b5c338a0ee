/*
 * Lists DBTransfer records in the shared list fragment, drawing every row from the
 * TransferChildView layout.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V4;
using OnTrack.DataLayer;
using OnTrack.ViewModel;

namespace OnTrack.Droid.Views
{
	using Android.OS;
	using Android.Views;
	using MvvmCross.Droid.Support.V4;

	public class TransferItemView : BaseListFragment<DBTransfer>
	{
		public override int GetChildTemplateId()
		{
			return Resource.Layout.TransferChildView;
		}
	}
}
