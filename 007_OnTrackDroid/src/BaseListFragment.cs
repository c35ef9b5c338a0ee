/*
 * Runs a list screen over a generic DB model type. It inflates the shared list layout, attaches a
 * BaseListAdapter and keeps the search bar, tab bar, footer, empty-message panel and options menu
 * in step with the BaseListViewModel through its PropertyChanged events. Options-menu items are
 * built from the view model's Menus with each index used as both menu id and order, and
 * OnPrepareOptionsMenu and OnOptionsItemSelected map back through that index. On resume, view
 * models that support scanning are subscribed, the scanner type is read from user settings and
 * scan-mode messages are handled. The side and shift keys start and stop scanning on AT readers.
 * Subclasses pick a child layout by overriding GetChildTemplateId.
 */
using System;
using System.ComponentModel;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Platform;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using OnTrack.Droid.Widgets;
using Android.Views.InputMethods;
using OnTrack.Droid.Readers.DradeRio;
using Android.Text;
using Android.Util;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Plugins.Messenger;
using Android.Graphics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MvvmCross;

namespace OnTrack.Droid
{
	public class BaseListFragment<T> : BaseFragment, ExpandableListView.IOnChildClickListener where T : OnTrack.DataLayer.DBModel
	{
		CiExpandableListView listView;
		CiSearchSelectEditText searchBar;
		CiTextView footerView;
		BaseListViewModel<T> CurrentViewModel;
		CiTabLayout _tabLayout;
		LinearLayout tabBar;
		CiTextView messageLabel;
		/// <summary>
		/// Set only once OnCreateOptionsMenu has menus to add, so property changes and scan-mode
		/// changes know whether a menu exists to refresh.
		/// </summary>
		IMenu mMenu;
		MvxSubscriptionToken mTokenScanModeChanged;

		/// <summary>
		/// The view-model menu whose image was "barcode". Its ImageName is switched between the
		/// barcode and RFID icons so the next menu rebuild shows the active scanner.
		/// </summary>
		OnTrack.ViewModel.MenuItem ScannerMenuItem;

		LinearLayout messageLayout;
		ImageView emptyListImageView;
		public ImageView imageView;
		public RelativeLayout RelLayout;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			// Must be set before the adapter is built, because both the footer text and the
			// adapter constructor read the view model.
			CurrentViewModel = this.ViewModel as BaseListViewModel<T>;
			var view = this.BindingInflate(Resource.Layout.BaseListView, null);
			listView = (CiExpandableListView)view.FindViewById(Resource.Id.ExpandableListView_listExpLV);

			// Inflated against listView for layout params but not attached (false), because
			// AddFooterView does the attaching. The footer is added before SetAdapter.
			footerView = (CiTextView)inflater.Inflate(Resource.Layout.BaseListViewFooter, listView, false);
			footerView.Text = CurrentViewModel.SearchResultOverflowMessage;
			listView.AddFooterView(footerView);
			listView.SetAdapter(new BaseListAdapter<T>(this, GetChildTemplateId()));
			listView.SetOnChildClickListener(this);
			KeyboardUpOnStartup = true;

			emptyListImageView = view.FindViewById<ImageView>(Resource.Id.ImageView_baseListEmptyImage);
			messageLayout = view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_baselistMessagelayout);
			messageLayout.Visibility = ViewStates.Gone;
			messageLabel = view.FindViewById<CiTextView>(Resource.Id.CiTextView_FragmentBaseListMessageLabel);
			messageLabel.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.SIDE_MENU_TEXT_DEFULT_COLOR));
			messageLabel.Text = CurrentViewModel.EmptyListMessage;
			// Sets the initial state here; later changes arrive through Handle_PropertyChanged on
			// "IsNoResultFound".
			UpdateEmptyListMessageViewVisibility();

			searchBar = view.FindViewById<CiSearchSelectEditText>(Resource.Id.CiSearchSelectEditText_baseListFragmentSearchBar);
			// Paired with the unsubscribe in OnDestroyView, so a destroyed view stops reacting to
			// view-model changes.
			CurrentViewModel.PropertyChanged += Handle_PropertyChanged;
			UpdateSearchBarVisibility();
			searchBar.EditorAction += SearchBar_EditorAction;
			// Online search makes the keyboard show a Search action. The "IsOnlineSearch" handler
			// switches it later.
			if (CurrentViewModel.IsOnlineSearch)
			{
				searchBar.ImeOptions = ImeAction.Search;
			}

			_tabLayout = view.FindViewById<CiTabLayout>(Resource.Id.CiTabLayout_assetsListTabbar);
			tabBar = view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_assetListTablayoutContainer);
			UpdateTabBarVisibility();

			RelLayout = view.FindViewById<RelativeLayout>(Resource.Id.RelativeLayout_iScanLayout);
			// The scan panel stays hidden until UpdateScanVisibility shows it.
			RelLayout.Visibility = ViewStates.Gone;

			imageView = view.FindViewById<ImageView>(Resource.Id.ImageView_iScanlogo);
			imageView.Click += StartScan;

			// Only the tags list resets the shared RFID manager's tag collection and hands it this
			// screen's empty-list image and message label.
			if (this.ViewModel is TagsListViewModel)
			{
				var ATRMgr = ATRfidManager.GetInstance(Activity);
				ATRMgr.m_Tags.Clear();
				ATRMgr.SetViews(Activity, emptyListImageView, messageLabel);
			}
			return view;
		}

		public override void OnDestroyView()
		{
			CurrentViewModel.PropertyChanged -= Handle_PropertyChanged;
			base.OnDestroyView();
		}

		public override void OnResume()
		{
			if (this.ViewModel != null)
			{
				SetCustomActionBarTitleFont(((OnTrack.ViewModel.BaseViewModel)this.ViewModel).NavigationTitle);
			}

			this.View.SetOnTouchListener(this);

			// Paired with Unsubscribe in OnPause. Each resume stores a fresh messenger token for
			// scan-mode messages.
			if (CurrentViewModel.IsScanningSupported)
			{
				CurrentViewModel.Subscribe();
				ReadDeviceMode();
				mTokenScanModeChanged = Mvx.Resolve<IMvxMessenger>().Subscribe<ScanModeChangedMessage>(OnScanModeChanged);
			}

			base.OnResume();
		}

		void SearchBar_EditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			// Hardware keys raise the action for both down and up, so up events are dropped to act
			// once per press. Soft-keyboard actions have no Event and pass through.
			if ((e.Event != null) && (e.Event.Action == KeyEventActions.Up))
				return;

			if (CurrentViewModel.IsOnlineSearch)
			{
				// The online search runs before OnSearchStringDone, which is called whether or not
				// search is online.
				CurrentViewModel.OnlineSearchCommand.Execute(e);
			}

			CurrentViewModel.OnSearchStringDone();
		}

		void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				// A new list resets the child template to GetChildTemplateId(). The base returns
				// 0, so the adapter detects the layout again from the new items. Every group is
				// then expanded so that no group appears collapsed.
				if (e.PropertyName.Equals("ListItemSource"))
				{
					(this.listView.ExpandableListAdapter as BaseListAdapter<T>).SpecifiedChildTemplate = GetChildTemplateId();
					(this.listView.ExpandableListAdapter as BaseListAdapter<T>).NotifyDataSetChanged();
					listView.ExpandAllGroups();
				}
				else if (e.PropertyName.Equals("IsNoResultFound"))
				{
					UpdateEmptyListMessageViewVisibility();
				}
				else if (e.PropertyName.Equals("EnableSearch"))
				{
					UpdateSearchBarVisibility();
				}
				else if (e.PropertyName.Equals("SearchResultOverflowMessage"))
				{
					footerView.Text = CurrentViewModel.SearchResultOverflowMessage;
				}
				else if (e.PropertyName.Equals("IsNetworkConnected"))
				{
					if (mMenu != null)
					{
						// Re-running prepare recolours online-only icons for the new connection
						// state.
						OnPrepareOptionsMenu(mMenu);
					}
				}

				else if (e.PropertyName.Equals("IsTabsSupported"))
				{
					UpdateTabBarVisibility();
				}
				else if (e.PropertyName.Equals("SelectedTabIndex"))
				{
					// Posting defers the scroll until the list has laid out the newly selected
					// tab's rows.
					listView?.Post(new System.Action(SetListScroolPostionToTop));
				}
				else if (e.PropertyName.Equals("RefreshTabLayout"))
				{
					_tabLayout?.Refresh();
				}
				else if (e.PropertyName.Equals("IsOnlineSearch"))
				{
					if (CurrentViewModel.IsOnlineSearch)
					{
						searchBar.ImeOptions = ImeAction.Search;
					}
					else
					{
						searchBar.ImeOptions = ImeAction.ImeNull;
					}
				}
				else if (e.PropertyName.Equals("EmptyListMessage"))
				{
					messageLabel.Text = CurrentViewModel.EmptyListMessage;
				}
				else if (e.PropertyName.Equals("ShowOptionsMenu"))
				{
					ShowOptionsMenu();
				}
				else if (e.PropertyName.Equals("NavigationTitle"))
				{
					SetCustomActionBarTitleFont(((OnTrack.ViewModel.BaseViewModel)this.ViewModel).NavigationTitle);
				}
			}
			catch (Java.Lang.Exception)
			{
			}
		}

		/// <summary>
		/// The empty-list panel is shown only while the view model reports no results.
		/// </summary>
		void UpdateEmptyListMessageViewVisibility()
		{
			if (CurrentViewModel.IsNoResultFound)
			{
				messageLayout.Visibility = ViewStates.Visible;
			}
			else
			{
				messageLayout.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// 0 lets the adapter pick a layout from the item type. Subclasses return a layout id to
		/// force one.
		/// </summary>
		public virtual int GetChildTemplateId()
		{
			return 0;
		}

		void UpdateTabBarVisibility()
		{
			if (CurrentViewModel.IsTabsSupported)
			{
				tabBar.Visibility = ViewStates.Visible;
			}
			else
			{
				tabBar.Visibility = ViewStates.Gone;
			}
		}

		void SetListScroolPostionToTop()
		{
			// Selects the first row and then focuses the first visible child. The child is null
			// when the list has no rows.
			listView.SetSelection(0);
			var view = listView.GetChildAt(0);
			if (view != null)
			{
				view.RequestFocus();
			}
		}

		void UpdateSearchBarVisibility()
		{
			if (CurrentViewModel.EnableSearch)
			{
				searchBar.Visibility = ViewStates.Visible;
			}
			else
			{
				searchBar.Visibility = ViewStates.Gone;
			}
		}

		public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
		{
			// Items come from the view model, because the adapter's GetChild returns null. The
			// click is always consumed, even when no item is found.
			var item = CurrentViewModel.GetChild(groupPosition, childPosition);
			if (item != null)
			{
				CurrentViewModel.ItemClickCommand.Execute(item);
			}
			return true;
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);
			// With no view-model menus the inherited menu is left alone and mMenu stays null.
			if (CurrentViewModel.Menus.Count == 0)
			{
				return;
			}

			mMenu = menu;
			menu.Clear();

			for (int i = 0; i < (this.ViewModel as BaseListViewModel<T>).Menus.Count; i++)
			{
				var item = (this.ViewModel as BaseListViewModel<T>).Menus[i];
				// The loop index serves as both item id and order, which FindItem and
				// Menus[item.ItemId] rely on later.
				var menuItem = menu.Add(0, i, i, item.Title);
				// Matched case-insensitively. On an AT reader in RFID mode the scanner item shows
				// the RFID icon instead of the barcode icon.
				if (item.ImageName.ToLower().Equals("barcode"))
				{
					ScannerMenuItem = item;
					if (OTUtilities.IsATReader() && ScannerType.RFID == ScannerManager.Type)
					{
						ScannerMenuItem.ImageName = "rfid_low_white";
					}
					else
					{
						ScannerMenuItem.ImageName = "barcode";
					}
				}
				// The icon is resolved by name from the app package's drawables. GetIdentifier
				// returns 0 for an unknown name.
				menuItem.SetIcon(Android.Support.V4.Content.ContextCompat.GetDrawable(Context, Resources.GetIdentifier(item.ImageName, "drawable", Activity.ApplicationContext.PackageName)));
				menuItem.SetShowAsAction(ShowAsAction.Always);
			}
		}

		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			base.OnPrepareOptionsMenu(menu);

			if (CurrentViewModel == null || CurrentViewModel.IsDisposed || CurrentViewModel.Menus == null || CurrentViewModel.Menus.Count == 0)
			{
				return;
			}
			// Connectivity is read once, so every item in this pass uses the same value.
			bool isConnected = OTUtilities.IsConnected;

			for (int i = 0; i < CurrentViewModel.Menus.Count; i++)
			{
				var item = CurrentViewModel.Menus[i];
				var menuItem = menu.FindItem(i);

				if (menuItem != null)
				{
					menuItem.SetIcon(Android.Support.V4.Content.ContextCompat.GetDrawable(Context, GetResourceIdFromImageName(item.ImageName)));
					// Full opacity is restored first, so an icon dimmed earlier brightens again
					// once the device is back online. Online-only items drop to alpha 130 of 255
					// while offline.
					menuItem.Icon.SetAlpha(255);
					if (item.IsOnlineOnly && !isConnected)
					{
						menuItem.Icon.SetAlpha(130);
					}
				}
			}
		}

		int GetResourceIdFromImageName(string ImageName)
		{
			return Resources.GetIdentifier(ImageName, "drawable", Activity.ApplicationContext.PackageName);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The item id is an index into Menus. Only the top fragment runs the command, so a
			// list further down the stack does not act on the same selection.
			if (CurrentViewModel.Menus.Count == 0) return false;

			var currentFragment = (Activity as MainContainerView).GetTopFragment();
			if (currentFragment != null && currentFragment == this)
			{
				(this.ViewModel as BaseListViewModel<T>).Menus[item.ItemId].Command.Execute(item);
				return true;
			}

			return false;
		}

		public override void OnPause()
		{
			base.OnPause();
			// Paired with the Subscribe in OnResume.
			if (CurrentViewModel.IsScanningSupported)
			{
				CurrentViewModel.Unsubscribe();
			}
		}

		void ReadDeviceMode()
		{
			var userSettings = OTUtilities.LoggedInUserSettings;
			// With no logged-in settings the current scanner type is kept.
			if (userSettings != null)
			{
				switch (userSettings.ScanMode)
				{
					// Scan modes other than BLE, RFID and Barcode leave the current scanner type
					// unchanged.
					case (int)ScannerType.BLE:

						ScannerManager.Type = ScannerType.BLE;
						break;
					case (int)ScannerType.RFID:
						ScannerManager.Type = ScannerType.RFID;
						break;

					case (int)ScannerType.Barcode:
						ScannerManager.Type = ScannerType.Barcode;
						break;
				}
			}
		}

		void OnScanModeChanged(ScanModeChangedMessage obj)
		{
			try
			{
				// A null message is ignored, and any exception from switching modes is swallowed.
				if (obj != null)
				{
					SetScanMode(obj.SelectedScanMode);
				}
			}
			catch (Exception)
			{
			}
		}

		public void SetScanMode(int ScanMode)
		{
			try
			{
				// RFID is accepted only on AT readers. For example, an RFID request on another
				// device matches neither branch, so the type and icon stay unchanged. BLE is never
				// applied here.
				if (OTUtilities.IsATReader() && (int)ScannerType.RFID == ScanMode)
				{
					if (ScannerMenuItem != null)
					{
						ScannerMenuItem.ImageName = "rfid_low_white";
					}
					ScannerManager.Type = ScannerType.RFID;
				}
				else if (ScanMode == (int)ScannerType.Barcode)
				{
					if (ScannerMenuItem != null)
					{
						ScannerMenuItem.ImageName = "barcode";
					}
					ScannerManager.Type = ScannerType.Barcode;
				}

				// Invalidating rebuilds the menu, so the icon follows the new ImageName. This is
				// skipped while no menu has been created.
				if (mMenu != null)
				{
					Activity?.InvalidateOptionsMenu();
				}
			}
			catch (Java.Lang.Exception)
			{
			}
		}

		public override void OnKeyDown([GeneratedEnum] Keycode code, KeyEvent e)
		{
			base.OnKeyDown(code, e);

			if (!CurrentViewModel.IsScanningSupported)
				return;
			// Auto-repeat events from a held key are ignored, so one press starts scanning once.
			if (e.RepeatCount > 0)
			{
				return;
			}

			if (code == Keycode.SoftRight || code == Keycode.ShiftLeft ||
				code == Keycode.ShiftRight)
			{
				if (OTUtilities.IsATReader() == true)
				{
					// In RFID mode with a tag list enabled, the tags list opens for the current
					// RFID flow before scanning starts.
					if (ScannerType.RFID == ScannerManager.Type &&
						CurrentViewModel.DisplayTagsList == true)
					{
						(this.ViewModel as OnTrack.ViewModel.BaseViewModel).TagsListCommand.Execute(CurrentViewModel.CurrentRfidFlow);
					}
					(this.ViewModel as OnTrack.ViewModel.ScannerBaseViewModel).StartScanningCommand.Execute(this);
				}
			}
		}

		public async override void OnKeyUp([GeneratedEnum] Android.Views.Keycode code, KeyEvent e)
		{
			base.OnKeyUp(code, e);
			if (!CurrentViewModel.IsScanningSupported)
				return;

			if (e.RepeatCount > 0)
			{
				return;
			}

			if (code == Keycode.SoftRight || code == Keycode.ShiftLeft ||
				code == Keycode.ShiftRight)
			{
				if (OTUtilities.IsATReader() == true)
				{
					// Barcode mode waits 500 ms after the key is released before stopping. Because
					// the method is async void, the caller does not wait for this.
					if (ScannerManager.Type == ScannerType.Barcode)
					{
						await System.Threading.Tasks.Task.Delay(500);
					}

					(this.ViewModel as OnTrack.ViewModel.ScannerBaseViewModel).StopScanningCommand.Execute(this);
				}
			}
		}

		public void ChangeScanMode(IMenuItem item)
		{
			// SelectScanModeCommand runs on every device.
			if (OTUtilities.IsATReader())
			{
				((OnTrack.ViewModel.BaseViewModel)this.ViewModel).SelectScanModeCommand.Execute();
			}
			else
			{
				((OnTrack.ViewModel.BaseViewModel)this.ViewModel).SelectScanModeCommand.Execute();
			}
		}

		public override void OnDetach()
		{
			if (emptyListImageView != null)
			{
				// Drops the bitmap from the empty-list image when the fragment detaches.
				emptyListImageView.SetImageBitmap(null);
			}
			base.OnDetach();
		}

		/// <summary>
		/// Click handler for the scan logo. It runs the view model's StartScan with this fragment.
		/// </summary>
		public void StartScan(object sender, EventArgs args)
		{
			((BaseListViewModel<T>)this.ViewModel).StartScan.Execute(this);
		}

		public void ChangeImageViewImage(String name)
		{
			// Only "play" shows the play image. Any other name shows the stop image.
			if (name == "play")
			{
				imageView.SetImageResource(Resource.Drawable.play_enabled);
			}
			else
			{
				imageView.SetImageResource(Resource.Drawable.Stop);
			}
		}

		public void UpdateScanVisibility()
		{
			try
			{
				// Visibility is changed on the top activity's UI thread, so the method can be
				// called from other threads. Without a top activity nothing happens. Exceptions
				// are logged with their stack trace.
				Android.App.Activity activity = MainContainerView.getTopActivity();
				if (activity != null)
				{
					activity.RunOnUiThread(() =>
					{
						RelLayout.Visibility = ViewStates.Visible;
					});
				}
			}
			catch (Java.Lang.Exception ex)
			{
				Android.Util.Log.Info("UpdateScanVisibility", "Java.Lang.Exception");
				Android.Util.Log.Info("UpdateScanVisibility", ex.StackTrace);
			}
			catch (Exception ex)
			{
				Android.Util.Log.Info("UpdateScanVisibility", "System.Exception");
				Android.Util.Log.Info("UpdateScanVisibility", ex.StackTrace);
			}
		}
	}
}
