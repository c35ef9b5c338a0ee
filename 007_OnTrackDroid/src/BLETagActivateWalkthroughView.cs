/*
 * Step-by-step walkthrough screen for tag activation, deactivation or replacement. It shows either
 * a looping video or an image panel, plus a row of five dot indicators marking the current step.
 * The view model drives everything through PropertyChanged: ShowVideo, ShowImage and DotCount
 * switch panels and move the selected dot, while ViewWillAppear and ViewWillDisappear toggle the
 * action bar and the status-bar colour. The video panel stays hidden while media prepares, and a
 * nested prepared listener starts playback and reveals it after a short delay. Because that
 * listener is a separate nested class, the layout and the play flag it needs are held in static
 * fields.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using Android.Content;
using Android.Media;
using Android.Net;
using System.Threading.Tasks;
using Android.Support.V7.App;
using Android.Graphics;
using System.ComponentModel;
using OnTrack.Utility;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class BLETagActivateWalkthroughView : BaseFragment
    {
        VideoView videoView;
        ImageView imageView1;
        ImageView imageView2;
        ImageView imageView3;
        ImageView imageView4;
        ImageView imageView5;
        Android.Graphics.Color defaultImageColor, selectedImageColor;
        /// <summary>
        /// Static so that the nested OnPreparedListener, which holds no reference to the fragment,
        /// can reveal it; a second instance of this fragment would overwrite it.
        /// </summary>
        public static RelativeLayout layout;
        public RelativeLayout imglayout;
        /// <summary>
        /// Copy of the view model's ShowVideo, refreshed on creation and on every property change,
        /// and read by the delayed reveal in ShowLayout.
        /// </summary>
        public static bool IsPlayVideo;
        string packageName;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Prefix for android.resource URIs; VideoPath from the view model is appended to it to
            // locate a bundled video.
            packageName = "android.resource://" + Context.PackageName;

            defaultImageColor = Android.Graphics.Color.ParseColor(OTColors.DOTS_IMAGE_BG_COLOR);
            selectedImageColor = Android.Graphics.Color.ParseColor(OTColors.SELECTED_DOTS_IMAGE_BG_COLOR);

            View view = this.BindingInflate(Resource.Layout.ble_tag_walkthrough, null);
            ((BLETagActivateWalkthroughViewModel)ViewModel).PropertyChanged += PropertyChanged;

            videoView = (VideoView)view.FindViewById(Resource.Id.videoView1);
            imageView1 = (ImageView)view.FindViewById(Resource.Id.imageView1);
            imageView2 = (ImageView)view.FindViewById(Resource.Id.imageView2);
            imageView3 = (ImageView)view.FindViewById(Resource.Id.imageView3);
            imageView4 = (ImageView)view.FindViewById(Resource.Id.imageView4);
            imageView5 = (ImageView)view.FindViewById(Resource.Id.imageView5);           

            imageView2.SetColorFilter(defaultImageColor);
            imageView2.SetColorFilter(defaultImageColor);
            imageView3.SetColorFilter(defaultImageColor);
            imageView4.SetColorFilter(defaultImageColor);
            imageView5.SetColorFilter(defaultImageColor);
            
            layout = (RelativeLayout)view.FindViewById(Resource.Id.video_layout);
            imglayout = (RelativeLayout)view.FindViewById(Resource.Id.img_layout); 
            // Invisible rather than Gone keeps the video area's space in the layout while it is
            // hidden.
            layout.Visibility = ViewStates.Invisible;

            videoView.SetOnPreparedListener(new OnPreparedListener());
            
            // The deactivate flow uses only the middle three dots, so the first and last are
            // hidden and the second starts selected; other flows start on the first dot.
            if (((BLETagActivateWalkthroughViewModel)ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
            {
                imageView1.Visibility = ViewStates.Gone;
                imageView5.Visibility = ViewStates.Gone;
                imageView2.SetColorFilter(selectedImageColor);
            }
            else
            {
                imageView1.SetColorFilter(selectedImageColor);
            }
            if (((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo)
            {
                PlayVideo();
            }

            // Recorded for the prepared listener, whose delayed reveal shows the video only while
            // this flag is true.
            IsPlayVideo = ((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo;
            ChangeStatusBarColor(Resource.Color.primary_color_dark);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            ((AppCompatActivity)(Activity as Views.MainContainerView)).SupportActionBar.Hide();
            if (((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo)
            {
                ((BLETagActivateWalkthroughViewModel)ViewModel).ShowImage = false;
                PlayVideo();
            }
            else
            {
                ((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo = false;
                // Without a video, the image panel is shown and the video area is removed from the
                // layout.
                imglayout.Visibility = ViewStates.Visible;
                layout.Visibility = ViewStates.Gone;
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Restores the normal status-bar colour that OnCreateView darkened.
            ChangeStatusBarColor(Resource.Color.primary_color);
        }

        void ChangeStatusBarColor(int color)
        {
            Android.Views.Window window = ((Activity)Activity).Window;
            // The translucent flag is cleared and system-bar background drawing is enabled so that
            // the window paints the status bar with the colour set next.
            window.ClearFlags(WindowManagerFlags.TranslucentStatus);
            window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            window.SetStatusBarColor(Resources.GetColor(color));
        }

        void PlayVideo()
        {
            // The video area stays invisible here; only the prepared listener makes it visible,
            // and only while IsPlayVideo is true.
            layout.Visibility = ViewStates.Invisible;
            imglayout.Visibility = ViewStates.Gone;
            string path = packageName + ((BLETagActivateWalkthroughViewModel)ViewModel).VideoPath;  
            videoView.SetVideoURI(Android.Net.Uri.Parse(path));
            videoView.RequestFocus();
        }

        void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Refreshed before any branch, so the delayed reveal in ShowLayout sees the newest
            // ShowVideo value whichever property changed.
            IsPlayVideo = ((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo;
            if (e.PropertyName.Equals("ShowVideo"))
            {
                if (!((BLETagActivateWalkthroughViewModel)ViewModel).ShowVideo)
                {
                    // When video stops on the first step, the replace flow drops the video area
                    // from the layout; every other case only hides it and keeps its space.
                    if (((BLETagActivateWalkthroughViewModel)ViewModel).DotCount == 0)
                    {
                        if (((BLETagActivateWalkthroughViewModel)ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Replace)
                        {
                            layout.Visibility = ViewStates.Gone;

                        }
                        else
                        {
                            layout.Visibility = ViewStates.Invisible;
                        }
                    }
                    else
                    {
                        layout.Visibility = ViewStates.Invisible;
                    }
                }
                else
                {
                    PlayVideo();
                }
            }
            else if (e.PropertyName.Equals("ShowImage"))
            {
                // ShowImage swaps between the image panel and a hidden video area that keeps its
                // space.
                if (((BLETagActivateWalkthroughViewModel)ViewModel).ShowImage)
                {
                    layout.Visibility = ViewStates.Gone;
                    imglayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    layout.Visibility = ViewStates.Invisible;
                    imglayout.Visibility = ViewStates.Gone;
                }
            }
            else if (e.PropertyName.Equals("DotCount"))
            {
                // Each step selects one dot and resets its neighbours to the default tint, and the
                // deactivate flow is shifted one dot to the right. For example, DotCount 1 selects
                // dot 2 in other flows and dot 3 in deactivate. Values 3 and 4 select dots 4 and 5
                // in any flow, and any other value changes nothing.
                switch (((BLETagActivateWalkthroughViewModel)ViewModel).DotCount)
                {
                    case 0:
                        if (((BLETagActivateWalkthroughViewModel)ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
                        {
                            imageView2.SetColorFilter(selectedImageColor);
                            imageView3.SetColorFilter(defaultImageColor);
                        }
                        else
                        {
                            imageView1.SetColorFilter(selectedImageColor);
                            imageView2.SetColorFilter(defaultImageColor);
                        }
                        break;
                    case 1:
                        if (((BLETagActivateWalkthroughViewModel)ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
                        {
                            imageView2.SetColorFilter(defaultImageColor);
                            imageView3.SetColorFilter(selectedImageColor);
                            imageView4.SetColorFilter(defaultImageColor);
                        }
                        else
                        {
                            imageView1.SetColorFilter(defaultImageColor);
                            imageView2.SetColorFilter(selectedImageColor);
                            imageView3.SetColorFilter(defaultImageColor);
                        }
                        break;
                    case 2:
                        if (((BLETagActivateWalkthroughViewModel)ViewModel)._flowType == OTConstants.OTScanFlowType.OTScan_Deactivate)
                        {
                            imageView3.SetColorFilter(defaultImageColor);
                            imageView4.SetColorFilter(selectedImageColor);
                            imageView5.SetColorFilter(defaultImageColor);
                        }
                        else
                        {
                            imageView2.SetColorFilter(defaultImageColor);
                            imageView3.SetColorFilter(selectedImageColor);
                            imageView4.SetColorFilter(defaultImageColor);
                        }
                        break;
                    case 3:
                        imageView3.SetColorFilter(defaultImageColor);
                        imageView4.SetColorFilter(selectedImageColor);
                        imageView5.SetColorFilter(defaultImageColor);
                        break;
                    case 4:
                        imageView4.SetColorFilter(defaultImageColor);
                        imageView5.SetColorFilter(selectedImageColor);
                        break;
                    default:
                        break;
                }
            }
            else if (e.PropertyName.Equals("ViewWillAppear"))
            {
                ((AppCompatActivity)(Activity as Views.MainContainerView)).SupportActionBar.Hide();
                ChangeStatusBarColor(Resource.Color.primary_color_dark);
            }
            else if (e.PropertyName.Equals("ViewWillDisappear"))
            {
                // Leaving restores the normal status-bar colour without showing the action bar
                // again.
                ChangeStatusBarColor(Resource.Color.primary_color);
            }
        }

        /// <summary>
        /// Used as the VideoView's prepared callback; as a nested class it reaches the fragment
        /// only through the static layout and IsPlayVideo fields.
        /// </summary>
        class OnPreparedListener : Java.Lang.Object, MediaPlayer.IOnPreparedListener
        {
            public void OnPrepared(MediaPlayer mp)
            {
                mp.Start();
                ShowLayout();
                mp.Looping = true;
            }

            public async void ShowLayout()
            {
                // Waits 180 ms after playback starts before revealing the video area, and skips
                // the reveal if ShowVideo was cleared in the meantime.
                await Task.Delay(180);
                if (IsPlayVideo)
                {
                    layout.Visibility = ViewStates.Visible;
                }
            }
        }
    }
}
