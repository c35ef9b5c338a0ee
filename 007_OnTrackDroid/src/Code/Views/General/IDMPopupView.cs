/*
 * Dialog fragment that cannot be cancelled once it has resumed, with a handler for view-model
 * property names. "HideKeyboard" hides the soft keyboard using the stored view's window token, and
 * "ShowHomeToolbarForAndroid" asks a hosting MainContainerView to show its home toolbar.
 */
using Android.OS;
using Android.Views;
using Android.Content;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.Code.ViewModels.General;
using Android.Views.InputMethods;
using OnTrack.Droid.Views;
using System.ComponentModel;
using System.Diagnostics;

namespace OnTrack.Droid.Code.Views.General
{
    public class IDMPopupView : BaseDialogFragment
    {
        View view;
        MainContainerView activity;

        public override void OnResume()
        {
            base.OnResume();
            // This is set in OnResume, after base.OnResume, because the Dialog exists by then.
            Dialog.SetCancelable(false);
        }


        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("HideKeyboard"))
            {
                InputMethodManager inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                inputManager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
            else if (e.PropertyName.Equals("ShowHomeToolbarForAndroid"))
            {


                // Only a MainContainerView host has SetToolbarForHome, so any other host activity
                // is left unchanged.
                if (Activity is MainContainerView)
                {
                    activity = (MainContainerView)Activity;
                    if (activity != null)
                    {
                        activity.SetToolbarForHome();
                    }
                }
            }
        }

    }
}
