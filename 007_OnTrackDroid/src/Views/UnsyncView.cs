/*
 * Two-tab screen for unsynced work: a ViewPager holds a pending-transaction list and a
 * failed-transaction list, each bound to one of the UnsyncViewModel's tab view models. A TabLayout
 * with custom counter tabs sits above the pager. Tab setup waits for the TabLayout's first layout:
 * OnStart hooks LayoutChange, which posts this runnable, and Run binds the tabs to the pager and
 * builds one custom view per tab in _tabViews. Property changes on the tab view models refresh the
 * tab counts and the options menu, which shows Delete only on the failed tab. Page changes recolor
 * the tab views and report the new position to the view model.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using OnTrack.ViewModel;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using MvvmCross.Binding.Droid.BindingContext;
using TabLayout = Android.Support.Design.Widget.TabLayout;
using System;

namespace OnTrack.Droid.Views
{
	public class UnsyncView : BaseFragment, TabLayout.IOnTabSelectedListener, Java.Lang.IRunnable
	{
		private ViewPager _viewPager= null;
		private TabAdapter _adapter=null;
		private TabLayout _tabLayout=null;
		private UnsyncViewModel mUnsyncViewModel;

		private class TabAdapter : MvxViewPagerFragmentAdapter
		{
			private Context _context;
			/// <summary>
			/// Indexed by tab position: 0 gets the sync icon and 1 the failed icon, so the array
			/// covers exactly two tabs.
			/// </summary>
			private int[] imageResId = { Resource.Drawable.ic_sync, Resource.Drawable.ic_failed_tran };


			public TabAdapter(Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments)
				: base(context, fragmentManager, fragments)
			{
				_context = context;
			}

			/// <summary>
			/// Builds a fresh custom tab view holding the count and icon, colored with the tint
			/// color when selected and the text color otherwise.
			/// </summary>
			public View GetTabView(int position, bool isSelected,  int assetCount)
			{
				var view = LayoutInflater.From(_context).Inflate(Resource.Layout.custom_tab, null);
				var textView = (TextView)view.FindViewById(Resource.Id.tabCounterTextView);
				textView.Text = assetCount + "";
				var imageView = (ImageView)view.FindViewById(Resource.Id.tabImageView);
				imageView.SetImageResource(imageResId[position]);

				if (isSelected)
				{
					textView.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
					imageView.SetColorFilter(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
				}
				else
				{
					textView.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
					imageView.SetColorFilter(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
				}
				return view;
			}
		}

		/// <summary>
		/// The tab the menu logic treats as current. It is set by tab property changes and
		/// ChangeLayout, not by the page-change handler.
		/// </summary>
		private int tabSelected = 0;
		/// <summary>
		/// Maps each TabLayout tab to its custom view. It is filled in ChangeLayout, and its
		/// indexer throws KeyNotFoundException for a tab that was not added there.
		/// </summary>
		Dictionary<TabLayout.Tab, View> _tabViews;
		View view;

		private long Ticks { get; set; }
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			tabSelected = 0;
			view = this.BindingInflate(Resource.Layout.UnsyncView, null);
			_tabViews = new Dictionary<TabLayout.Tab, View>();
			mUnsyncViewModel = this.ViewModel as UnsyncViewModel;
			Init(view);
			// With RetainInstance false, the fragment is recreated along with its activity instead
			// of being kept across configuration changes.
			RetainInstance = false;
			return view;
		}

		private void Init(View view)
		{
			// The list order fixes the tab positions: 0 is the pending list on TabsViewModels[0],
			// and 1 is the failed list on TabsViewModels[1].
			var fragments = new List<MvxViewPagerFragmentAdapter.FragmentInfo> {
					new MvxViewPagerFragmentAdapter.FragmentInfo { FragmentType = typeof(PendingTransactionView),ViewModel=mUnsyncViewModel.TabsViewModels[0]},
					new MvxViewPagerFragmentAdapter.FragmentInfo { FragmentType=typeof(FailedTransactionView) , ViewModel=mUnsyncViewModel.TabsViewModels[1]}
				};

			_viewPager = view.FindViewById<ViewPager>(Resource.Id.pager);
			// ChildFragmentManager is used because the pager's fragments live inside this
			// fragment.
			_adapter = new TabAdapter(view.Context, ChildFragmentManager, fragments);
			_viewPager.Adapter = _adapter;

			_tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabLayout);

			mUnsyncViewModel.TabsViewModels[0].PropertyChanged += OnTab0PropertyChanged;
			mUnsyncViewModel.TabsViewModels[1].PropertyChanged += OnTab1PropertyChanged;
			mUnsyncViewModel.PropertyChanged += OnPropertyChanged;

		}
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);
			menu.Clear();

			// Delete appears only when SelectedIndex and tabSelected are both 1; the Clear above
			// drops items from any earlier inflation.
			if (mUnsyncViewModel.SelectedIndex == 1 && tabSelected == 1)
			{
				inflater.Inflate(Resource.Menu.delete_menu, menu);
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Matches the item by its displayed title, so only an item titled exactly Delete runs
			// DeleteCommand.
			if (item.TitleFormatted.ToString().Equals("Delete"))
			{
				((UnsyncViewModel)this.ViewModel).DeleteCommand.Execute();
				return true;
			}
			return false;
		}
		private void OnTab0PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("AssetCount"))
			{
				UpdateTabHeader(0);
			}
			// Any property change on tab 0 records the tab the pager shows and rebuilds the menu,
			// and it does this whatever the property name is.
			tabSelected = _viewPager.CurrentItem;
			Activity?.InvalidateOptionsMenu();
		}
		private void OnTab1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("AssetCount"))
			{
				UpdateTabHeader(1);
			}
			// Unlike tab 0, any change on tab 1 marks tab 1 as selected.
			tabSelected = 1;
			Activity?.InvalidateOptionsMenu();
		}

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("NavigationTitle"))
			{
				SetCustomActionBarTitleFont(mUnsyncViewModel.NavigationTitle);
			}
		}

		void UpdateTabHeader(int tabPosition)
		{
			// Skipped when the TabLayout has too few tabs, as before SetupWithViewPager adds them.
			if (_tabLayout.TabCount > tabPosition)
			{
				var customView = _tabViews[_tabLayout.GetTabAt(tabPosition)];
				var textView = (TextView)customView.FindViewById(Resource.Id.tabCounterTextView);
				textView.Text = GetAssetCountForTab(tabPosition).ToString();
			}
		}

		public override void OnStart()
		{
			base.OnStart();
			// If the TabLayout is already laid out, no handler is attached and ChangeLayout is not
			// triggered from here.
			if (!ViewCompat.IsLaidOut(_tabLayout))
			{
				_tabLayout.LayoutChange += OnLayoutChanged;
			}
		}

		private int GetAssetCountForTab(int tabPosition)
		{
			// Both tab view models are cast to UnsyncListViewModel to read their AssetCount.
			return ((UnsyncListViewModel)((UnsyncViewModel)this.ViewModel).TabsViewModels[tabPosition]).AssetCount;
		}

		public void OnLayoutChanged(object sender, Android.Views.View.LayoutChangeEventArgs e)
		{
			// Posting defers ChangeLayout to a later message on this thread's looper, outside the
			// layout pass that raised the event.
			new Handler().Post(this);
		}

		public void Run()
		{
			ChangeLayout();
		}

		private void ChangeLayout()
		{
			_tabLayout.SetupWithViewPager(_viewPager);
			// Removing the handler means the tabs are built once; later layout changes do not
			// rebuild them.
			_tabLayout.LayoutChange -= OnLayoutChanged;
			// Cleared because SetupWithViewPager replaces the tabs, so old keys would no longer
			// match.
			_tabViews.Clear();

			for (int i = 0; i < _tabLayout.TabCount; i++)
			{
				var tabAt = _tabLayout.GetTabAt(i);
				var view = _adapter.GetTabView(i, tabAt.IsSelected, GetAssetCountForTab(i));
				tabAt.SetCustomView(view);
				_tabViews.Add(tabAt, view);
			}
			// Keeps the tab indicator following the pager when the user swipes.
			_viewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(_tabLayout));
#pragma warning disable CS0618 // Type or member is obsolete
			// On each page change, every custom tab is recolored, the one at the new position as
			// selected, and the position is passed to TabSelectedCommand.
			_viewPager.PageSelected += (ss, ee) =>
			{
				for (int i = 0; i < _tabLayout.TabCount; i++)
				{
					var tabAt = _tabLayout.GetTabAt(i);
					if (i == ee.Position)
					{
						DecorateTabView(_tabViews[tabAt], true);
					}
					else
					{
						DecorateTabView(_tabViews[tabAt], false);
					}
				}
				mUnsyncViewModel.TabSelectedCommand.Execute(ee.Position);
			};

			// When SelectedIndex is 1, the screen opens on the failed tab: tab 1's count is
			// refreshed, tab 1 is highlighted and tab 0 dimmed, and the pager jumps there without
			// animation.
			if (mUnsyncViewModel.SelectedIndex == 1)
			{
				tabSelected = 1;
				UpdateTabHeader(1);
				var tabAt = _tabLayout.GetTabAt(0);
				DecorateTabView(_tabViews[tabAt], false);

				var tabAt2 = _tabLayout.GetTabAt(1);
				DecorateTabView(_tabViews[tabAt2], true);
				_viewPager.SetCurrentItem(1, false);
			}
		}
#pragma warning restore CS0618 // Type or member is obsolete

		public void OnTabReselected(TabLayout.Tab tab)
		{

		}

		/// <summary>
		/// Recolors only the tab's custom view, which ChangeLayout must already have added to
		/// _tabViews.
		/// </summary>
		public void OnTabSelected(TabLayout.Tab tab)
		{
			DecorateTabView(_tabViews[tab], true);
		}

		public void OnTabUnselected(TabLayout.Tab tab)
		{
			DecorateTabView(_tabViews[tab], false);
		}

		/// <summary>
		/// Applies the same coloring rule as TabAdapter.GetTabView to a tab view that already
		/// exists.
		/// </summary>
		public void DecorateTabView(View v, bool isSelected)
		{
			var tv = (TextView)v.FindViewById(Resource.Id.tabCounterTextView);
			var iv = (ImageView)v.FindViewById(Resource.Id.tabImageView);

			if (isSelected)
			{
				tv.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
				iv.SetColorFilter(Android.Graphics.Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
			}
			else
			{
				tv.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
				iv.SetColorFilter(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
			}
		}
	}
}
