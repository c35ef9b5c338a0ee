/*
 * Fragment that shows one walkthrough, a sequence of items. Each item has a title, help text, next
 * and back labels and an optional image or looping video, with a page-dot indicator. OnCreateView
 * subscribes to the view model, and InitView looks up the views and inserts a content layout
 * chosen by the current item's type. UpdateUI then applies styling for the whole walkthrough
 * (background image, background color, margins, optional release-notes header) before
 * UpdateUIForCurrentItem fills the item's views. Later "CurrentWalkthroughItem" notifications
 * rerun only UpdateUIForCurrentItem. On resume the action bar is shown or hidden as the
 * walkthrough asks, and on pause it is always shown again.
 */
using System;
using MvvmCross.Binding.BindingContext;
using static Android.Views.ViewGroup;
using MvvmCross.Droid.Support.V7.AppCompat;
using Android.Support.V4.Widget;
using MvvmCross.Droid.Views;
using OnTrack.Droid.Code.Views.Widgets;
using Android.Net;
using Android.Media;
using OnTrack.ViewModel;
using Android.Webkit;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using OnTrack.Code.Model.Walkthrough;
using MvvmCross.Core.ViewModels;
using Android.Views;
using System.ComponentModel;
using Android.Util;
using OnTrack.Droid.Views;
using static Android.Widget.TextView;
using Android.Support.V4.Content;
using Acr.UserDialogs;
using OnTrack.Droid;
using OnTrack.Utility;

namespace OnTrack.Droid.Code.Views.General.Walkthrough
{
    public class WalkthroughView : BaseFragment, MediaPlayer.IOnPreparedListener
    {
        /// <summary>
        /// Set in OnCreateView with an as-cast. UpdateUI, UpdateActionBar and GetHeaderView read it
        /// without a null check.
        /// </summary>
        WalkthroughViewModel currentViewModel;

        TextView txtInstructions;
        TextView txtInstructionDetails;
        TextView nexttextview;
        TextView backtextview;
        TextView txtNewFeatures;

        VideoView videoView;
        ImageView imageView;

        RelativeLayout videoviewlayout;
        RelativeLayout imageviewlayout;
        LinearLayout layoutWalkthroughView;
        LinearLayout controlsContainerLayout;
        LinearLayout containerLayout;
        LinearLayout layoutwalkthrough;

        String packageName;
        private CiPageCounter PageControl;
        LinearLayout headerContainerView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            packageName = "android.resource://" + this.Context.PackageName + "/";
            currentViewModel = ViewModel as WalkthroughViewModel;
            View view = this.BindingInflate(Resource.Layout.walkthrough, null);
            ((MvxNotifyPropertyChanged)ViewModel).PropertyChanged += OnPropertyChanged;
            InitView(view);
            return view;
        }

        /// <summary>
        /// Shows the action bar again after UpdateActionBar may have hidden it, so the next screen
        /// gets it back.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            var actionBar = (Activity as MainContainerView).SupportActionBar;
            actionBar.Show();
        }

        public override void OnResume()
        {
            base.OnResume();
            UpdateActionBar();
        }

        /// <summary>
        /// Unsubscribing here stops item changes after the view is destroyed from touching released
        /// views.
        /// </summary>
        public override void OnDestroyView()
        {
            ((MvxNotifyPropertyChanged)ViewModel).PropertyChanged -= OnPropertyChanged;
            base.OnDestroyView();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("CurrentWalkthroughItem"))
            {
                UpdateUIForCurrentItem();
            }
        }

        private void InitView(View view)
        {
            layoutWalkthroughView = (LinearLayout)view.FindViewById(Resource.Id.layoutWalkthroughView);
            layoutwalkthrough = (LinearLayout)view.FindViewById(Resource.Id.layoutwalkthrough);

            layoutWalkthroughView.SetGravity(GravityFlags.Center);
            headerContainerView = (LinearLayout)view.FindViewById(Resource.Id.headerContainerView);
            controlsContainerLayout = (LinearLayout)view.FindViewById(Resource.Id.controlsContainerLayout);
            containerLayout = (LinearLayout)view.FindViewById(Resource.Id.containerLayout);

            // The layout is chosen from the item that is current at creation. Later item changes
            // do not replace it; they only show or hide containerLayout.
            if (GetContentLayout() != null)
            {
                containerLayout.AddView(GetContentLayout());
            }

            // These lookups run after the content layout is inserted, so views defined inside that
            // layout are found as well.
            txtInstructions = (TextView)view.FindViewById(Resource.Id.txtinstruction);
            videoView = (VideoView)view.FindViewById(Resource.Id.videoView);
            imageView = (ImageView)view.FindViewById(Resource.Id.imageView);
            txtInstructionDetails = (TextView)view.FindViewById(Resource.Id.txtinstructiondetails);
            nexttextview = (TextView)view.FindViewById(Resource.Id.nexttextview);
            backtextview = (TextView)view.FindViewById(Resource.Id.backtextview);
            videoviewlayout = (RelativeLayout)view.FindViewById(Resource.Id.videoviewlayout);
            imageviewlayout = (RelativeLayout)view.FindViewById(Resource.Id.imageviewlayout);
            PageControl = (CiPageCounter)view.FindViewById(Resource.Id.pageControl);
            txtNewFeatures = (TextView)view.FindViewById(Resource.Id.txtNewFeatures);

            UpdateUI();
        }

        /// <summary>
        /// Runs once per view creation. Settings for the whole walkthrough are applied here, and
        /// item content is delegated to UpdateUIForCurrentItem.
        /// </summary>
        private void UpdateUI()
        {
            IWalkthrough currentWalkthrough = currentViewModel.CurrentWalkthrough;
            if (!string.IsNullOrWhiteSpace(currentWalkthrough.BackgroundImageName))
            {
                // The name is lowercased before the lookup because Android resource names are
                // lower case.
                int imageId = GetResourceIdFromImageName(currentViewModel.CurrentWalkthrough.BackgroundImageName.ToLower());
                layoutWalkthroughView.Background = ContextCompat.GetDrawable(Activity.ApplicationContext, imageId);
            }
            // An empty or whitespace color means transparent. Any other value goes to ParseColor,
            // which accepts forms such as "#RRGGBB".
            if (string.IsNullOrWhiteSpace(currentWalkthrough.BackgroundColorHexString))
            {
                layoutwalkthrough.SetBackgroundColor(Color.Transparent);
            }
            else
            {
                layoutwalkthrough.SetBackgroundColor(Color.ParseColor(currentWalkthrough.BackgroundColorHexString));
            }

            // Content that is not full screen gets 40 px side margins and vertical margins scaled
            // to screen height. A 1920 px screen gives 192 px margins and 16 sp detail text, and a
            // 1280 px screen gives 85 px (1280/15 in integer division) and 15 sp.
            if (!currentWalkthrough.IsContentFullScreen)
            {
                int marginHeigth = 0;

                LinearLayout.LayoutParams layout = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
                DisplayMetrics metrics = Resources.DisplayMetrics;
                if (metrics.HeightPixels > 1280)
                {
                    txtInstructionDetails.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                    marginHeigth = metrics.HeightPixels / 10;
                }
                else
                {
                    txtInstructionDetails.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                    marginHeigth = metrics.HeightPixels / 15;
                }
                layout.SetMargins(40, marginHeigth, 40, marginHeigth);
                layoutwalkthrough.LayoutParameters = layout;
            }

            // GetHeaderView returns a view only for a release-notes walkthrough. It is inflated
            // even when ShowsContentHeader is false and then not added.
            View headerView = GetHeaderView();
            if (currentWalkthrough.ShowsContentHeader && headerContainerView != null && headerView != null)
            {
                headerContainerView.AddView(headerView);
            }

            UpdateUIForCurrentItem();
        }

        /// <summary>
        /// Applied on every resume, so returning to the fragment brings back the walkthrough's own
        /// choice after OnPause showed the bar.
        /// </summary>
        private void UpdateActionBar()
        {
            if (currentViewModel.CurrentWalkthrough.ShowNavigationBar)
            {
                var actionBar = (Activity as MainContainerView).SupportActionBar;
                actionBar.Show();
            }
            else
            {
                var actionBar = (Activity as MainContainerView).SupportActionBar;
                actionBar.Hide();
            }
        }



        /// <summary>
        /// The title, help and button texts are always replaced. Image and Video items show the
        /// container and load their media, and every other type, Text included, hides it. The page
        /// dots are then rebuilt from the view model's index and count.
        /// </summary>
        private void UpdateUIForCurrentItem()
        {
            WalkthroughItem currentItem = ((WalkthroughViewModel)ViewModel).CurrentWalkthroughItem;
            txtInstructions.Text = currentItem.Title;
            txtInstructionDetails.Text = currentItem.HelpText;
            nexttextview.Text = currentItem.NextButtonText;
            backtextview.Text = currentItem.PreviousButtonText;
            if (currentItem.Type == WalkthroughItem.WalkthroughItemType.Image)
            {
                containerLayout.Visibility = ViewStates.Visible;
                ShowImage(((WalkthroughImageItem)currentItem).ImageName);
            }
            else if (currentItem.Type == WalkthroughItem.WalkthroughItemType.Video)
            {
                containerLayout.Visibility = ViewStates.Visible;
                PlayVideo(((WalkthroughVideoItem)currentItem).VideoName);
            }
            else
            {
                containerLayout.Visibility = ViewStates.Gone;
            }

            // The dot at position i is highlighted when i equals this value, counting from 0.
            // Index 2 with 5 pages gives five dots with the third lit.
            PageControl.CurrentPageNo = ((WalkthroughViewModel)ViewModel).CurrentWalkthroughIndex;
            PageControl.TotalDotCount = ((WalkthroughViewModel)ViewModel).WalkthroughPageCount;
            PageControl.ResetUI();
        }

        /// <summary>
        /// Virtual so a subclass can supply another layout. An unknown item type returns null, and
        /// InitView then inserts nothing.
        /// </summary>
        public virtual View GetContentLayout()
        {
            WalkthroughItem item = ((WalkthroughViewModel)ViewModel).CurrentWalkthroughItem;
            if (item.Type == WalkthroughItem.WalkthroughItemType.Image)
            {
                return LayoutInflater.From(Context).Inflate(Resource.Layout.walkthrough_imageview, null, false);
            }
            else if (item.Type == WalkthroughItem.WalkthroughItemType.Video)
            {
                return LayoutInflater.From(Context).Inflate(Resource.Layout.walkthrough_videoview, null, false);
            }
            else if (item.Type == WalkthroughItem.WalkthroughItemType.Text)
            {
                return LayoutInflater.From(Context).Inflate(Resource.Layout.walkthrough_textview, null, false);
            }

            return null;
        }

        /// <summary>
        /// Each call sets a new listener, replacing the previous one, so every prepared video
        /// starts and loops. RequestFocus gives the video view input focus.
        /// </summary>
        private void PlayVideo(String videoName)
        {
            String uriPath = this.packageName + videoName;
            videoView.SetOnPreparedListener(new OnPreparedListener());
            videoView.SetVideoURI(Android.Net.Uri.Parse(uriPath));
            videoView.RequestFocus();
        }

        private void ShowImage(String imgName)
        {
            if (!string.IsNullOrWhiteSpace(imgName))
            {
                imageView.SetImageResource(GetResourceIdFromImageName(imgName));
            }
        }

        /// <summary>
        /// Empty. PlayVideo registers the nested OnPreparedListener, which starts the video.
        /// </summary>
        public void OnPrepared(MediaPlayer mp)
        {
        }

        /// <summary>
        /// It derives from Java.Lang.Object so that it can implement the Java listener interface
        /// and be handed to Android.
        /// </summary>
        private class OnPreparedListener : Java.Lang.Object, MediaPlayer.IOnPreparedListener
        {
            public void OnPrepared(MediaPlayer mp)
            {
                mp.Start();
                mp.Looping = true;
            }
        }

        public View GetHeaderView()
        {
            if (currentViewModel.CurrentWalkthrough is ReleaseNotesWalkthrough)
            {
                return GetReleaseNotesHeaderView();
            }
            return null;
        }

        /// <summary>
        /// The local txtNewFeatures hides the field of the same name, so only the header's own text
        /// view is filled. The title allows two lines, and both texts take the release-notes title
        /// color.
        /// </summary>
        public View GetReleaseNotesHeaderView()
        {
            View view = this.BindingInflate(Resource.Layout.walkthrough_release_notes, null);
            if (view != null)
            {
                TextView txtReleaseName = (TextView)view.FindViewById(Resource.Id.txtReleaseName);
                TextView txtNewFeatures = (TextView)view.FindViewById(Resource.Id.txtNewFeatures);
                txtReleaseName.SetMaxLines(2);
                txtReleaseName.Text = ReleaseNotes.app_name_string;
                txtReleaseName.SetTextColor(Color.ParseColor(OTColors.RELEASE_NOTES_TITLE_COLOR));
                txtNewFeatures.Text = ReleaseNotes.new_features;
                txtNewFeatures.SetTextColor(Color.ParseColor(OTColors.RELEASE_NOTES_TITLE_COLOR));
            }
            return view;
        }
    }

    /// <summary>
    /// Inherits every behavior of WalkthroughView unchanged.
    /// </summary>
    public class WalkthroughImageView : WalkthroughView
    {

    }
}
