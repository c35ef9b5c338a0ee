/*
 * Lists DBConfirmDelivery records in the shared list fragment; its only change is the row layout,
 * ConfirmDeliveryChildView, used for every item.
 */
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platform;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using static Android.Views.Animations.Animation;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace OnTrack.Droid.Views
{
	public class ConfirmDeliveryView : BaseListFragment<DBConfirmDelivery>
	{
		public override int GetChildTemplateId()
		{
			return Resource.Layout.ConfirmDeliveryChildView;
		}

	}
}
