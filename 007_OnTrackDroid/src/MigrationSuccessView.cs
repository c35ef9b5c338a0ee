/*
 * Shows the migration success screen. When the view model raises SendNonceAndOTPSuccess, it writes
 * the OTP and a Base64-encoded nonce into the credential sharing content provider. It then opens
 * the app named by OTConfiguration.AM3_APPLICATION_ID, or that app's store page if it is not
 * installed. The action bar up arrow is hidden while this screen shows. On pause the arrow is
 * re-enabled and the view model is told the view is disappearing.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Platform;
using OnTrack.Droid.Code.Utility;
using OnTrack.Utility;
using OnTrack.ViewModel.Common;
using OnTrack.ViewModel;
using Console = System.Console;

namespace OnTrack.Droid
{
    public class MigrationSuccessView : BaseFragment
    {
        MigrationSuccessViewModel viewModel;
        ActionBar actionbar;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_migrationsuccess, null);
            actionbar = ((MvxAppCompatActivity)this.Activity).SupportActionBar;
            actionbar.Show();
            actionbar.SetDisplayHomeAsUpEnabled(false);

            viewModel = (MigrationSuccessViewModel)this.ViewModel;
            ((BaseViewModel)this.ViewModel).PropertyChanged += OnPropertyChanged;

            return view;
        }


        private void SetValuesInContentProvider()
        {
            string otp = viewModel.OTP;
            string newNonce = viewModel.GetBase64EncodedNonce(viewModel.Nonce);

            // Nothing is written or launched unless the encrypted credentials, the OTP and the
            // encoded nonce are all non-null.
            if (viewModel.EncryptedCredentials != null && otp != null && newNonce != null)
            {
                ContentValues cv = new ContentValues();
                // The row always uses _id 1. How a repeated insert with the same id is handled
                // depends on the provider.
                cv.Put("_id", 1);
                cv.Put("nonce", newNonce);
                cv.Put("otp", otp);

                // The app is opened only after Insert returns, so the values are already stored
                // when the other app starts.
                Activity.ContentResolver.Insert(CredentialSharingContentProvider.CONTENT_URI, cv);
                cv.Clear();

                //Launch AM3 mobile app now
                OpenAM3AppIfPresentElseOpenPlayStore();
            }
        }

        private void OpenAM3AppIfPresentElseOpenPlayStore()
        {
            string pkgName = OTConfiguration.AM3_APPLICATION_ID;
            Mvx.Resolve<IDeviceManager>().OpenAppIfPresentElseOpenStore(pkgName);
        }


        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events are ignored once the view model is disposed.
            if (viewModel != null && viewModel.IsDisposed == true)
                return;

            try
            {
                if (e.PropertyName.Equals("SendNonceAndOTPSuccess"))
                {
                    SetValuesInContentProvider();
                }
            }
            catch (Exception ex)
            {
                // Any failure while writing or launching is logged to the console and dropped, so
                // the screen stays up.
                Console.WriteLine("Exception @ MigrationSuccessView " + ex.Message);
            }
        }

        /// <summary>
        /// Hidden again on resume because OnPause turns the arrow back on.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            actionbar.SetDisplayHomeAsUpEnabled(false);
        }

        public override void OnPause()
        {
            base.OnPause();
            actionbar.SetDisplayHomeAsUpEnabled(true);
            viewModel.AssociatedViewWillDisappear();
        }
    }
}
