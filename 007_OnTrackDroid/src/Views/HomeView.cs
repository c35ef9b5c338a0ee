/*
 * Shows the home screen as a two-column grid of tiles bound to the view model's collection items,
 * with rows sized from the screen height left under the status bar, action bar and location strip.
 * The first global layout of the location strip computes the sizes and creates the HomeAdapter.
 * ResizeGridItems and RecalculateItemHeight redo this when the action bar height was still zero at
 * that point. View-model property changes refresh the grid, set the home toolbar, toggle the
 * migration timer or replay OnResume.
 */
using System;
using System.ComponentModel;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Math = Java.Lang.Math;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;

using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.ViewModel;
using Android.Content.PM;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using OnTrack.ViewModel.DataModels;
using Debug = System.Diagnostics.Debug;
using static System.Diagnostics.Debugger;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// A list fragment over DBLocations with no members of its own besides an empty constructor;
    /// its behaviour comes from BaseListFragment.
    /// </summary>
    public class LocationSelectionView : BaseListFragment<OnTrack.DataLayer.DBLocations> 
    {
        public LocationSelectionView() { }
    }

    public class HomeView : BaseFragmentWithMenu
    {
        private MvxGridView gridView;
        /// <summary>
        /// Set after the first global layout pass so the adapter is built once, even though the
        /// layout listener keeps firing.
        /// </summary>
        bool isInitialized;
        /// <summary>
        /// The location strip height is captured in that first pass and reused by
        /// RecalculateItemHeight, which does not measure it again.
        /// </summary>
        int Info_Layout_Height;
        int ActionBarHeight;
        MainContainerView activity;
        TextView migrationTimerTv;

        /// <summary>
        /// This is required for the HomeView to be automatically instantiated.
        /// HomeViewModel must be named correctly for this to work properly.
        /// </summary>
        public HomeView()
        {
            // Required empty default constructor
        }

        private class HomeAdapter : MvxAdapter
        {
            private int rowheight;
            private int rowwidth;
            private float disabledAlpha = 0.5f;

            public HomeAdapter(Android.Content.Context context, MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext, int width, int height) : base(context, bindingContext)
            {
                Resize(width, height);
            }

            /// <summary>
            /// Reserves 10 pixels, splits the rest of the height into four rows and the width into
            /// two columns, using integer division: width 720 and height 1000 give rows of (1000 -
            /// 10) / 4 = 247 and columns of 360.
            /// </summary>
            public void Resize(int width, int height)
            {
                rowheight = (height - 10) / 4;
                rowwidth = width / 2;
            }

            /// <summary>
            /// Views can be recycled, so each branch below sets its property explicitly instead of
            /// relying on state left by a previous item.
            /// </summary>
            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                var view = base.GetBindableView(convertView, dataContext, templateId);
                if (view != null)
                {
                    view.SetMinimumHeight(rowheight);
                    view.SetMinimumWidth(rowwidth);

                    // Existing layout params are adjusted in place; a view without any gets
                    // AbsListView params, the kind a grid child uses.
                    var test = view.LayoutParameters;

                    if (test == null)
                    {
                        view.LayoutParameters = new AbsListView.LayoutParams(rowwidth, rowheight);
                    }
                    else
                    {
                        if (test.Height != rowheight) test.Height = rowheight;
                        if (test.Width != rowwidth) test.Width = rowwidth;
                    }

                    // The cast assumes every bound item is a CollectionItem; its index gives
                    // labels such as HomeItem3, and the first two tiles hide image1.
                    var dia = (CollectionItem)dataContext;
                    view.FindViewById<MvxImageView>(Resource.Id.item_image).ContentDescription = $"HomeItem{dia.Index}";
                    if (dia.Index == 0 || dia.Index == 1)
                        view.FindViewById<MvxImageView>(Resource.Id.image1).Visibility = ViewStates.Gone;
                    else
                    {
                        view.FindViewById<MvxImageView>(Resource.Id.image1).Visibility = ViewStates.Visible;
                    }

                    // Items the user cannot access are disabled and dimmed to half opacity.
                    if(!dia.CanAccess) 
                    {
                        view.Enabled = false;
                        view.FindViewById<LinearLayout>(Resource.Id.content_layout).Alpha = disabledAlpha;
                    }
                    else
                    {
                        view.Enabled = true;
                        view.FindViewById<LinearLayout>(Resource.Id.content_layout).Alpha = 255;
                    }
                    
                    
                    // The inner layout is made square on the smaller cell side, so a 360 by 247
                    // cell gets a 247 by 247 box; this is skipped while that side is zero or
                    // negative.
                    var dimension = rowwidth < rowheight ? rowwidth : rowheight;
                    if (dimension > 0)
                        view.FindViewById<LinearLayout>(Resource.Id.innerLin).LayoutParameters = new LinearLayout.LayoutParams(dimension, dimension);
                }
                return view;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.HomeView, null);
            gridView = (MvxGridView)view.FindViewById(Resource.Id.gridView);
            gridView.VerticalScrollBarEnabled = false;
            migrationTimerTv = (TextView)view.FindViewById(Resource.Id.MigrationTimer);

            /** ContentDescriptions **/
            gridView.ContentDescription = "HomeGridView";
            
            RelativeLayout location_selection_layout = (RelativeLayout)view.FindViewById(Resource.Id.location_selection_layout);
            // GlobalLayout fires after every layout pass; the flag limits the work to the first
            // pass, when the location strip already has its measured height.
            location_selection_layout.ViewTreeObserver.GlobalLayout += (sender, args) => {
                if (!isInitialized)
                {
                    DisplayMetrics metrics = Resources.DisplayMetrics;
                    int width = metrics.WidthPixels;
                    int height = metrics.HeightPixels;

                    /** Calculate Cell Height **/
                    Info_Layout_Height = location_selection_layout.Height;
                    // The status bar height is assumed to be 24 dp, rounded up to pixels, for
                    // example 48 at density 2.0, rather than measured.
                    int StatusBarHeight = (int)Math.Ceil(24 * Context.Resources.DisplayMetrics.Density);
                    ActionBarHeight = ((MvxAppCompatActivity)Activity).SupportActionBar.Height;
                    // Height left for the grid: a 1000 pixel screen with a 48 pixel status bar,
                    // 112 pixel action bar and 100 pixel strip leaves 740, which the adapter turns
                    // into rows of 182.
                    int RowHeight = height - (StatusBarHeight + ActionBarHeight + location_selection_layout.Height);
                    ((MainContainerView)Activity).ActualUsableScreenHeight = height - (StatusBarHeight + ActionBarHeight);

                    /** Set the Adapter **/
                    gridView.Adapter = new HomeAdapter(gridView.Context, (IMvxAndroidBindingContext)BindingContext, width, RowHeight);

                    isInitialized = true;
                }
            };

            if (ViewModel != null)
                    ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;
            
            return view;
        }
        
        /// <summary>
        /// Acts only when the last read of the action bar height was zero. It waits 200 ms once and
        /// recalculates, and on success it asks the adapter to rebind so the tiles pick up the new
        /// sizes.
        /// </summary>
        public async void ResizeGridItems()
        {
            // The action bar height may not be ready yet, so wait a bit and try again.
            if (ActionBarHeight == 0)
            {
                try
                {
                    await System.Threading.Tasks.Task.Delay(200);
                    if (RecalculateItemHeight())
                    {
                        ((gridView.Adapter as HomeAdapter)).NotifyDataSetChanged();
                    }
                }
                catch (Java.Lang.Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Repeats the first-layout calculation using the stored strip height and passes the result
        /// to the adapter. It returns false, leaving the adapter unchanged, when the action bar
        /// still reports zero height or a Java exception is thrown.
        /// </summary>
        private bool RecalculateItemHeight()
        {
            try
            {
                DisplayMetrics metrics = Resources.DisplayMetrics;
                int width = metrics.WidthPixels;
                int height = metrics.HeightPixels;

                // Recalculate Row Height
                int StatusBarHeight = (int)Math.Ceil(24 * Context.Resources.DisplayMetrics.Density);
                ActionBarHeight = ((MvxAppCompatActivity)Activity).SupportActionBar.Height;
                if (ActionBarHeight == 0)
                {
                    return false;
                }
                int RowHeight = height - (StatusBarHeight + ActionBarHeight + Info_Layout_Height);
                ((MainContainerView)Activity).ActualUsableScreenHeight = height - (StatusBarHeight + ActionBarHeight);

                // And resize
                (gridView.Adapter as HomeAdapter).Resize(width, RowHeight);
                return true;
            }
            catch (Java.Lang.Exception e)
            {
            }
            return false;
        }

        public override void OnResume()
        {
            base.OnResume();
            ((HomeViewModel)ViewModel).ShowReleaseNoteWalkthrough();   
        }

        /// <summary>
        /// Ignores events once the view model is missing or disposed; otherwise it maps each known
        /// property name to a UI action and ignores other names.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ViewModel == null || ((ViewModel as BaseViewModel).IsDisposed)) return;
            try
            {
                if (e.PropertyName.Equals("CollectionItems"))
                {
                    if (gridView != null)
                    {
                        var adapter = (gridView.Adapter as MvxAdapter);
                        adapter?.NotifyDataSetChanged();
                    }
                }
                else if (e.PropertyName.Equals("ShowHomeToolbarForAndroid"))
                {
                    if (Activity is MainContainerView)
                    {
                        activity = (MainContainerView)Activity;
                        activity?.SetToolbarForHome();
                    }
                }
                else if (e.PropertyName.Equals("HideMigrationTimer"))
                {
                    migrationTimerTv.Visibility = ViewStates.Gone;
                }
                else if (e.PropertyName.Equals("ShowMigrationTimer"))
                {
                    migrationTimerTv.Visibility = ViewStates.Visible;
                }
                else if (e.PropertyName.Equals("ViewWillAppear"))
                {
                    // Replays the resume path, which calls base.OnResume again and asks the view
                    // model for the release-note walkthrough again.
                    OnResume();
                }
            }
            catch (Java.Lang.Exception ex)
            {
            }
        }
    }
}
