/*
 * Base fragment for the app's MvvmCross screens. It routes two signals from the view model's
 * PropertyChanged event: one opens an alert dialog, the other rebuilds the options menu. It also
 * sets the action bar title in a custom font. View-model menu lists become either action-bar items
 * or a dialog pinned to the bottom of the screen. OnCreateView subscribes to the view model and
 * OnDestroyView unsubscribes, so the handlers live only while a view exists. Menu views carry
 * their list index as their id, and the tap handlers use that id to find the entry again in the
 * same view-model list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.AppCompat;
using OnTrack.Droid.Utility;
using OnTrack.Droid.Views;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.Droid
{
    /// <summary>
    /// Implements View.IOnTouchListener so it can register itself on its own root view in OnResume.
    /// </summary>
    public class BaseFragment : MvxFragment, View.IOnTouchListener
    {
        /// <summary>
        /// When true, CreateFormUI requests focus on the adapter's first edit text once the form is
        /// built; SearchSelectBaseFragment sets it in OnResume.
        /// </summary>
        public bool KeyboardUpOnStartup { get; set; }

        /// <summary>
        /// Controls whether CreateFormUI adds a blank multi-line footer; the constructor defaults
        /// it to true.
        /// </summary>
        public bool AddFooter { get; set; }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the MvvmCross view model is not a
        /// BaseViewModel.
        /// </summary>
        protected BaseViewModel _viewModel
        {
            get { return (BaseViewModel)ViewModel; }
        }

        public BaseFragment()
        {
            AddFooter = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // HasOptionsMenu makes Android call this fragment's menu callbacks; RetainInstance
            // keeps the fragment instance across configuration changes.
            HasOptionsMenu = true;
            RetainInstance = true;

            // Inside MainContainerView the drawer indicator is switched off, so the home button
            // acts as back (see OnOptionsItemSelected), and the screen is locked to portrait.
            // BaseFragmentWithMenu turns the indicator back on after this runs.
            if (Activity is MainContainerView)
            {
                if ((Activity as MainContainerView)._drawerToggle != null)
                    (Activity as MainContainerView)._drawerToggle.DrawerIndicatorEnabled = false;

                Activity.RequestedOrientation = ScreenOrientation.Portrait;
            }

            ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;
            return view;
        }

        /// <summary>
        /// OnCreateView subscribes each time a view is created, so removing this unsubscribe would
        /// add one more handler per view recreation and show each alert several times.
        /// </summary>
        public override void OnDestroyView()
        {
            ((BaseViewModel)ViewModel).PropertyChanged -= OnPropertyChanged;
            base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Screens with a HomeViewModel keep whatever title the activity set; all others get
            // NavigationTitle in the custom font.
            if (ViewModel != null && !(ViewModel is HomeViewModel))
                SetCustomActionBarTitleFont(((BaseViewModel)ViewModel).NavigationTitle);

            // OnTouch returns true, so the root view claims any touch its children don't handle.
            View.SetOnTouchListener(this);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // The name "AlertDialogProperyName" is a signal rather than a real property, and the
            // match is exact and case-sensitive. The data travels in an
            // AlertDialogEventArgsHolder.
            if (eventArgs.PropertyName.Equals("AlertDialogProperyName"))
            {
                // An event with this name but plain PropertyChangedEventArgs is ignored.
                if (eventArgs is AlertDialogEventArgsHolder)
                {
                    var alertArgs = (AlertDialogEventArgsHolder)eventArgs;
                    ShowAlertDialog(
                        message: alertArgs.Message,
                        positiveActionText: alertArgs.PositiveActionText,
                        positiveActionCommand: alertArgs.PositiveActionCommand,
                        alertDialogTitle: alertArgs.AlertDialogTitle,
                        negativeActionText: alertArgs.NegativeActionText,
                        negativeActionCommand: alertArgs.NegativeActionCommand,
                        neutralActionText: alertArgs.NeutralActionText,
                        neutralActionCommand: alertArgs.NeutralActionCommand,
                        additionalAlertPayload: alertArgs.AdditionalAlertPayload);
                }
            }
            else if (eventArgs.PropertyName.Equals("ResetRightNavigationMenu") && Activity != null)
            {
                // Invalidating makes Android call OnPrepareOptionsMenu again, which rebuilds the
                // right-hand items from the view model's current list. The Activity check skips
                // this while the fragment is detached.
                Activity.InvalidateOptionsMenu();
            }
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            return true;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Clears items added by the activity or by earlier fragments, so each fragment starts
            // from an empty menu.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            // Runs on every menu invalidation, so the right-hand items always match the view model
            // at that moment.
            CheckAndSetupRightNavigationMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar home button works as back. The drawer indicator is switched off before
            // the activity handles the back press.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                if (Activity is MainContainerView && (Activity as MainContainerView)._drawerToggle != null)
                    (Activity as MainContainerView)._drawerToggle.DrawerIndicatorEnabled = false;

                Activity.OnBackPressed();
                return true;
            }

            // Right-hand items use their list index as ItemId. RightMenuTap ignores ids outside
            // that range, and base handling runs either way.
            RightMenuTap(item);
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Empty by default; subclasses override these to react to key events that the caller
        /// passes in.
        /// </summary>
        public virtual void OnKeyDown(Keycode code, KeyEvent e)
        {
        }

        public virtual void OnKeyUp(Keycode code, KeyEvent e)
        {
        }

        public void SetCustomActionBarTitleFont(string Title)
        {
            if (Activity == null)
                return;

            // A null title leaves the current action bar title unchanged.
            if (Title == null)
                return;

            var spannable = new SpannableString(Title);
            // The span runs from 0 to Length with ExclusiveExclusive, so the font covers every
            // character. The next line requires the host to be an MvxAppCompatActivity that has a
            // support action bar.
            spannable.SetSpan(new CustomFontSpan(Activity, "fonts/Regular.ttf"), 0, spannable.Length(), SpanTypes.ExclusiveExclusive);
            (Activity as MvxAppCompatActivity).SupportActionBar.TitleFormatted = spannable;
        }

        /// <summary>
        /// Draws an expandable adapter into a flat LinearLayout: each group view is followed by all
        /// of its children, so every group appears expanded and no views are recycled. The group
        /// count comes from headerItems, so it must match the adapter. For example, headers with 2
        /// and 3 items give group 0, two children, group 1, three children, then the footer.
        /// </summary>
        public void CreateFormUI(LinearLayout rootLayout, IExpandableListAdapter adapter, IList<TableHeaderItem> headerItems)
        {
            // Removing old views first makes a repeated call rebuild the form instead of appending
            // to it.
            rootLayout.RemoveAllViews();

            for (int groupIndex = 0; groupIndex < headerItems.Count; groupIndex++)
            {
                var groupView = adapter.GetGroupView(groupIndex, true, null, null);
                rootLayout.AddView(groupView);

                for (int childIndex = 0; childIndex < headerItems[groupIndex].Count; childIndex++)
                {
                    // In a group of 3 children, isLastChild is true only at childIndex 2.
                    bool isLastChild = headerItems[groupIndex].Count - 1 == childIndex;
                    var childView = adapter.GetChildView(groupIndex, childIndex, isLastChild, null, null);
                    rootLayout.AddView(childView);
                }
            }

            if (AddFooter)
            {
                // Six lines of a single space, at full width, add blank space below the last row.
                var footer = new TextView(rootLayout.Context);
                footer.SetSingleLine(false);
                footer.Text = " \n \n \n \n \n \n";
                footer.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                rootLayout.AddView(footer);
            }

            // The adapter must be a BaseFormAdapter, or the cast throws. Focus is requested only
            // when a first edit text exists and KeyboardUpOnStartup is set.
            if (((BaseFormAdapter)adapter).FirstEditText != null && KeyboardUpOnStartup)
                ((BaseFormAdapter)adapter).FirstEditText.RequestFocusFromTouch();
        }

        protected int ConvertPixelsToDp(float pixelValue)
        {
            // Divides by screen density and truncates: at density 2.0, 90 pixels gives 45 and 91
            // gives 45 too.
            return (int)(pixelValue / Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// Holds the dialog last built by ShowOptionsMenu so MenuView_Click can dismiss it.
        /// </summary>
        public Dialog OptionsDialog { get; set; }

        public void ShowOptionsMenu()
        {
            var viewModel = ViewModel as BaseViewModel;
            // An empty OptionsMenu shows nothing at all.
            if (viewModel.OptionsMenu.Count == 0)
                return;

            try
            {
                OptionsDialog = new Dialog(Activity, 2131624112);
                OptionsDialog.SetCancelable(true);
                // Full width, content height and bottom gravity make the menu appear as a sheet
                // along the bottom edge.
                OptionsDialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                OptionsDialog.Window.SetGravity(GravityFlags.Bottom);

                var menuLayout = new LinearLayout(Context);
                menuLayout.Orientation = Orientation.Vertical;
                menuLayout.SetBackgroundColor(Color.White);
                menuLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                var inflater = Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService) as LayoutInflater;

                for (int i = 0; i < viewModel.OptionsMenu.Count; i++)
                {
                    var menuItem = viewModel.OptionsMenu[i];
                    var menuView = inflater.Inflate(2131361838, null);
                    // The view's id is its index in OptionsMenu; MenuView_Click reads it back to
                    // find the item.
                    menuView.Id = i;
                    menuView.Click += MenuView_Click;
                    ((TextView)menuView.FindViewById(2131230974)).Text = menuItem.Title;
                    ((ImageView)menuView.FindViewById(2131230973)).SetImageResource(GetResourceIdFromImageName(menuItem.ImageName));

                    // Disabled items stay visible and clickable but are dimmed; MenuView_Click
                    // runs no command for them.
                    if (menuItem.IsDisabled)
                        menuView.Alpha = 0.5f;

                    menuLayout.AddView(menuView, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                }

                OptionsDialog.SetContentView(menuLayout);
                OptionsDialog.Show();
            }
            catch (Java.Lang.Exception ex)
            {
                ex.ToString();
            }
        }

        private void MenuView_Click(object sender, EventArgs e)
        {
            // Dismissing first closes the dialog even when the tapped item is disabled.
            OptionsDialog?.Dismiss();

            int index = (sender as View).Id;
            // The lookup uses the current OptionsMenu, so the list must not have changed since the
            // dialog was built.
            var menuItem = (ViewModel as BaseViewModel).OptionsMenu[index];

            if (!menuItem.IsDisabled)
                menuItem.Command.Execute("");
        }

        public int GetResourceIdFromImageName(string ImageName)
        {
            // Looks up a drawable by name in the app's own package; GetIdentifier returns 0 when
            // nothing has that name.
            return Resources.GetIdentifier(ImageName, "drawable", Activity.ApplicationContext.PackageName);
        }

        protected void CheckAndSetupRightNavigationMenu(IMenu menu)
        {
            // Right-hand items replace all menu contents. Item i gets id i and order i and is
            // always shown as an action; two items get ids 0 and 1, the range RightMenuTap
            // accepts.
            if (_viewModel.HasRightNavigationMenu)
            {
                menu.Clear();

                for (int i = 0; i < _viewModel.RightNavigationMenuItems.Count; i++)
                {
                    var navigationItem = _viewModel.RightNavigationMenuItems[i];
                    var menuItem = menu.Add(0, i, i, navigationItem.Title);
                    menuItem.SetIcon(ContextCompat.GetDrawable(Context, GetResourceIdFromImageName(navigationItem.ImageName)));
                    menuItem.SetShowAsAction(ShowAsAction.Always);
                }

                return;
            }

            // With no right-hand menu, the menu is cleared only when the view model asks;
            // otherwise any existing items stay.
            if (_viewModel.ShouldClearMenus())
                menu.Clear();
        }

        protected void RightMenuTap(IMenuItem menuItem)
        {
            // Ids outside 0 to Count-1 belong to other menu items and are ignored.
            if (_viewModel.HasRightNavigationMenu && menuItem.ItemId >= 0 && menuItem.ItemId < _viewModel.RightNavigationMenuItems.Count)
                _viewModel.RightNavigationMenuItems[menuItem.ItemId].Command.Execute("");
        }

        /// <summary>
        /// The positive button is always added, even with null text. Negative and neutral buttons
        /// are added only when their text is not blank. Each button runs its command with
        /// additionalAlertPayload as the parameter, and a null command just closes the dialog.
        /// </summary>
        protected void ShowAlertDialog(string message, string alertDialogTitle = null, string positiveActionText = null, ICommand positiveActionCommand = null, string negativeActionText = null, ICommand negativeActionCommand = null, string neutralActionText = null, ICommand neutralActionCommand = null, dynamic additionalAlertPayload = null)
        {
            var builder = new AlertDialog.Builder(Activity);
            builder.SetTitle(alertDialogTitle);
            builder.SetMessage(message);

            builder.SetPositiveButton(positiveActionText, (senderAlert, args) =>
            {
                positiveActionCommand?.Execute(additionalAlertPayload);
            });

            if (!string.IsNullOrWhiteSpace(negativeActionText))
            {
                builder.SetNegativeButton(negativeActionText, (senderAlert, args) =>
                {
                    negativeActionCommand?.Execute(additionalAlertPayload);
                });
            }

            if (!string.IsNullOrWhiteSpace(neutralActionText))
            {
                builder.SetNeutralButton(neutralActionText, (senderAlert, args) =>
                {
                    neutralActionCommand?.Execute(additionalAlertPayload);
                });
            }

            builder.Create().Show();
        }
    }
}
