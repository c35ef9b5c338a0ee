/*
 * Fragment that plays an instructional video from the app's resources, shown with help and
 * try-again labels and driven by view-model property notifications. The video URI is the package
 * resource prefix plus the view model's VideoPath. A "VideoPath" change shows the container again
 * and reloads the video, and OnPrepared starts playback and reveals the container after a short
 * delay. In the add flow only, "ViewWillAppear" and "ViewWillDisappear" attach and detach the
 * video view and restore or blank the labels.
 */
using Android.Media;
using System;
using System.Threading.Tasks;
using OnTrack.Droid;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.ViewModel;
using Android.Net;
using Android.Widget;
using Android.Graphics;
using MvvmCross.Plugins.Messenger;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using OnTrack.Code.ViewModels.AddAsset;
using MvvmCross.Core.ViewModels;
using Android.OS;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Views.InputMethods;
using OnTrack.Utility;

namespace OnTrack.Droid.Code.Views.AddAsset
{
    public class BLETagSearchToAddView : BaseFragment, MediaPlayer.IOnPreparedListener
    {
        VideoView videoView;
        RelativeLayout videoViewContainerLayout;
        String packageName;
        Android.Widget.TextView txtHelp;
        Android.Widget.TextView txtTryAgain;
        Android.Widget.TextView txtInfoMsg;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var actionBar = ((MvxAppCompatActivity)(Activity)).SupportActionBar;
            actionBar.Show();

            base.OnCreateView(inflater, container, savedInstanceState);
            View view = this.BindingInflate(Resource.Layout.ble_tag_search_to_add, null);

            videoViewContainerLayout = (RelativeLayout)view.FindViewById(Resource.Id.videoViewContainerLayout);
            // Kept invisible until ShowLayout runs after preparation, so an unready video frame is
            // not shown.
            videoViewContainerLayout.Visibility = ViewStates.Invisible;

            videoView = (VideoView)view.FindViewById(Resource.Id.videoView);
            videoView.SetOnPreparedListener(this);

            txtHelp = (TextView)view.FindViewById(Resource.Id.txtHelp);
            txtTryAgain = (TextView)view.FindViewById(Resource.Id.txtTryAgain);
            txtInfoMsg = (TextView)view.FindViewById(Resource.Id.txtInfoMsg);

            txtHelp.Text = OnTrack.AppResources.help;
            txtTryAgain.Text = OnTrack.AppResources.try_again;
    
            packageName = "android.resource://" + this.Context.PackageName;
            ((MvxNotifyPropertyChanged)this.ViewModel).PropertyChanged += PropertyChanged;
            videoView.SetVideoURI(GetVideoURI());

            return view;
        }


        private void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("VideoPath"))
            {
                videoViewContainerLayout.Visibility = ViewStates.Visible;
                videoView.SetVideoURI(GetVideoURI());
            }//VideoPath
            else if (((BLETagSearchToAddViewModel)this.ViewModel)._flowType .Equals (OTConstants.OTScanFlowType.OTScan_Add))
            {
                if (e.PropertyName.Equals("ViewWillAppear"))
                {
                    // A child count of zero means ViewWillDisappear removed the video view. This
                    // guard keeps it from being added twice when the screen reappears.
                    if (videoViewContainerLayout.ChildCount == 0)
                    {
                        videoView.Start();
                        videoViewContainerLayout.AddView(videoView);

                        txtHelp.Text = OnTrack.AppResources.help;
                        txtTryAgain.Text = OnTrack.AppResources.try_again;
                    }
                }
                else if (e.PropertyName.Equals("ViewWillDisappear"))
                {
                    // Stops playback before detaching the view, then blanks all three labels so no
                    // stale text shows while the screen is hidden.
                    videoView.StopPlayback();
                    videoViewContainerLayout.RemoveAllViews();

                    txtHelp.Text = string.Empty;
                    txtTryAgain.Text = string.Empty;
                    txtInfoMsg.Text = string.Empty;

                }
            }

        }

        /// <summary>
        /// The media player calls this when the video is ready. Looping is set from
        /// ShouldRepeatVideo each time a video is prepared, so a later VideoPath change can switch
        /// it.
        /// </summary>
        public void OnPrepared(MediaPlayer mp)
        {
            videoView.Start();
            ShowLayout();
            if (((BLETagSearchToAddViewModel)this.ViewModel).ShouldRepeatVideo.Equals(true))
            {
                mp.Looping = true;
            }
            else
            {
                mp.Looping = false;
            }
        }

        /// <summary>
        /// Waits 180 ms and then shows the container. Because the method is async void, callers do
        /// not wait for it and cannot observe its exceptions.
        /// </summary>
        public async void ShowLayout()
        {
            await Task.Delay(TimeSpan.FromMilliseconds(180));
            videoViewContainerLayout.Visibility = ViewStates.Visible;
        }

        private Android.Net.Uri GetVideoURI()
        {
            return Android.Net.Uri.Parse(packageName+((BLETagSearchToAddViewModel)this.ViewModel).VideoPath);
        }
    }
}
