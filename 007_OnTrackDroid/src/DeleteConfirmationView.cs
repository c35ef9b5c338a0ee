/*
 * Shows a title-less confirmation dialog whose layout is bound to DeleteConfirmationViewModel.
 * Delete runs the view model's DeleteConfirmationCommand. Cancel or the Back key dismisses the
 * dialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{

	public class DeleteConfirmationView : BaseDialogFragment, IDialogInterfaceOnKeyListener, View.IOnClickListener
	{
		public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			// The no-title feature has to be requested before any content is added to the dialog
			// window, so it comes before base.OnCreateView and the inflation.
			Dialog.Window.RequestFeature(Android.Views.WindowFeatures.NoTitle);
			base.OnCreateView(inflater, container, savedInstanceState);

			var view = this.BindingInflate(Resource.Layout.DeleteConfirmationView, null);
			view.FindViewById<Button>(Resource.Id.delete).SetOnClickListener(this);
			view.FindViewById<Button>(Resource.Id.cancel).SetOnClickListener(this);
			return view;

		}

		public override void OnResume()
		{
			Dialog.SetOnKeyListener(this);
			base.OnResume();
		}

	
		public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			// Only the Down event is handled, so one Back press dismisses the dialog once.
			// Returning true consumes it, and other keys pass on.
			if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
			{
				dialog.Dismiss();
				return true;

			}
			return false;

		}

		public void OnClick(View v){
		
			switch(v.Id){

				case Resource.Id.cancel:
					Dialog.Dismiss();
					break;

				// Delete only runs the command; this handler never dismisses the dialog.
				case Resource.Id.delete:
					var vm = (DeleteConfirmationViewModel)ViewModel;
					vm.DeleteConfirmationCommand.Execute();
					break;
			
			}
		
		}

	}
}
