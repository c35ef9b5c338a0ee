/*
 * Tag activation screen that plays a looping instruction video and offers a bottom options sheet
 * leading to a walkthrough. The fragment is its own media prepared listener: setting a video URI
 * leads to OnPrepared, which starts playback and reveals the container after a short delay. A
 * change to VideoPath reloads the video. In the activate flow only, ViewWillAppear re-attaches and
 * starts the video view, and ViewWillDisappear stops and detaches it. The menu's options item
 * opens a dialog whose single text entry dismisses it and runs the view model's walkthrough
 * command.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using MvvmCross.Binding.Droid.BindingContext;
using System.ComponentModel;
using MvvmCross.Core.ViewModels;
using Android.Graphics.Drawables;
using Acr.UserDialogs;
using OnTrack.Utility;
using OnTrack.ViewModel;
using OnTrack.DataLayer;
using Android.App;
using Android.Content;
using MvvmCross.Droid.Support.V7.AppCompat;
using Android.Net;
using Android.Media;
using Android.Support.V7.App;

namespace OnTrack.Droid
{
    public class BLETagActivationView : BaseFragment, MediaPlayer.IOnPreparedListener
    {
        private Dialog OptionsDialog;
        BLETagActivationViewModel mCurrentViewModel;
        VideoView videoView;
        string packageName;
        RelativeLayout videoViewContainerLayout;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ((AppCompatActivity)((MvxAppCompatActivity)Activity)).SupportActionBar.Show();
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = this.BindingInflate(Resource.Layout.activation, null);

            videoViewContainerLayout = (RelativeLayout)view.FindViewById(Resource.Id.VideoViewContainerLayout);
            // The container stays invisible until ShowLayout runs after preparation.
            videoViewContainerLayout.Visibility = ViewStates.Invisible;
            videoView = (VideoView)view.FindViewById(Resource.Id.videoView);
            videoView.SetOnPreparedListener(this);

            // Kept as a typed reference for the walkthrough click handler.
            mCurrentViewModel = this.ViewModel as BLETagActivationViewModel;
            ((BLETagActivationViewModel)this.ViewModel).PropertyChanged += PropertyChanged;

            packageName = "android.resource://" + Context.PackageName;
            videoView.SetVideoURI(GetVideoURI());
            return view;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            inflater.Inflate(Resource.Menu.menu_ble_tag_assign, menu);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.options:
                    ShowOptions();
                    return true;
            }
            // Unhandled items return false so that other handlers can still process them.
            return false;
        }

        public void ShowOptions()
        {
            // Inflated with the application context's inflater and then shown in a dialog built
            // from the activity.
            LayoutInflater inflater = Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

            View optionsView = inflater.Inflate(Resource.Layout.options_custom_dialog, null);

            TextView txtView = (TextView)optionsView.FindViewById(Resource.Id.txtView);

            OTConstants.OTScanFlowType _flowtype = ((BLETagActivationViewModel)this.ViewModel)._flowType;
            // Replace offers the replace walkthrough and Deactivate the deactivation one. Any other
            // flow gets the activation text.
            if (_flowtype != OTConstants.OTScanFlowType.OTScan_Replace && _flowtype != OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                txtView.Text = AppResources.activation_walkthrough;
            }
            else if (_flowtype == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                txtView.Text = AppResources.deactivation_walkthrough;
            }
            else
            {
                txtView.Text = AppResources.replace_walkthrough;
            }
            // A bottom-anchored, full-width, cancelable sheet. The view is inflated anew on each
            // call, so each dialog gets exactly one click handler.
            OptionsDialog = new Dialog(Activity, Resource.Style.CustomOptionsDialog);
            OptionsDialog.SetContentView(optionsView);
            OptionsDialog.SetCancelable(true);
            OptionsDialog.Window.SetLayout(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            OptionsDialog.Window.SetGravity(GravityFlags.Bottom);
            OptionsDialog.Show();

            txtView.Click += ActivationWalkthrough;
        }

        void ActivationWalkthrough(object sender, EventArgs args)
        {
            OptionsDialog.Dismiss();
            mCurrentViewModel.ActivationWalkthroughCommand.Execute();
        }

        void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("VideoPath"))
            {
                 // A new path makes the container visible at once, without the 180 ms delay used
                 // after preparation.
                 videoViewContainerLayout.Visibility = ViewStates.Visible;
                 videoView.SetVideoURI(GetVideoURI());
            }
            else if (((BLETagActivationViewModel)this.ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Activate)
            {
                if (e.PropertyName.Equals("ViewWillAppear"))
                {
                    // An empty container means the video view was removed when the screen
                    // disappeared. It is started and re-added only then, so repeated appear events
                    // do not add it twice.
                    if (videoViewContainerLayout.ChildCount == 0)
                    {
                        videoView.Start();
                        videoViewContainerLayout.AddView(videoView);
                    }
                }
                else if (e.PropertyName.Equals("ViewWillDisappear"))
                {
                    // Playback is stopped and the view is detached while the screen is hidden.
                    videoView.StopPlayback();
                    videoViewContainerLayout.RemoveAllViews();
                }
            }
        }

        public void OnPrepared(MediaPlayer mp)
        {
            videoView.Start();
            ShowLayout();
            // Looping repeats the video until playback is stopped.
            mp.Looping = true;
        }

        public async void ShowLayout()
        {
            await Task.Delay(180);
            videoViewContainerLayout.Visibility = ViewStates.Visible;
        }

        Android.Net.Uri GetVideoURI()
        {
            return Android.Net.Uri.Parse(packageName + ((BLETagActivationViewModel)this.ViewModel).VideoPath);
        }
    }
}
