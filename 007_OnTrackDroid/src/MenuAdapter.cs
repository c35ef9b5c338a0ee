/*
 * Feeds a list of groups to Android's expandable-list interface; each group is itself an
 * enumerable of MenuViewItem rows. Rows are bound through MvvmCross templates. Group 0 gets an
 * empty group view. Every other group uses GroupTemplateId, and child rows use a fixed template,
 * then get colours from SelectedGroupPosition, SelectedChildPosition, ShowAsHighlated and
 * CanAccess. Child lookups copy the group into a list on every call, and GetPositions runs the
 * reverse search. SetItemsSource keeps the adapter subscribed only to the current list's change
 * events.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Platform;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.Droid
{
    public class MenuAdapter : MvxAdapter, IExpandableListAdapter
    {
        /// <summary>
        /// Stored as IList for indexed access; a source that is not an IList is stored as null.
        /// </summary>
        private IList _itemsSource;

        public int SelectedChildPosition;
        /// <summary>
        /// Selection defaults to group 1, child 0.
        /// </summary>
        public int SelectedGroupPosition = 1;

        private int _groupTemplateId = 2131361877;

        public MenuAdapter(Context context, IMvxAndroidBindingContext bindingContext, IList itemSource)
            : base(context, bindingContext)
        {
            _itemsSource = itemSource;
        }

        /// <summary>
        /// Only a new value triggers a refresh, and only when an items source exists.
        /// </summary>
        public int GroupTemplateId
        {
            get { return _groupTemplateId; }
            set
            {
                if (_groupTemplateId == value)
                    return;

                _groupTemplateId = value;

                if (ItemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        protected override void SetItemsSource(IEnumerable value)
        {
            Mvx.Trace("Setting itemssource");

            // A reference check, so setting the same list again does nothing.
            if (_itemsSource == value)
                return;

            // Unsubscribing from the old list stops its later changes from affecting this adapter.
            var oldCollection = _itemsSource as INotifyCollectionChanged;
            if (oldCollection != null)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;

            _itemsSource = value as IList;

            var newCollection = _itemsSource as INotifyCollectionChanged;
            if (newCollection != null)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;

            base.SetItemsSource(value);
        }

        public int GroupCount
        {
            get
            {
                if (_itemsSource == null)
                    return 0;

                return _itemsSource.Count;
            }
        }

        public void OnGroupExpanded(int groupPosition)
        {
        }

        public void OnGroupCollapsed(int groupPosition)
        {
        }

        public bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            // Group 0 renders an empty View and ignores convertView, while its children still
            // render normally.
            if (groupPosition == 0)
                return new View(Context);

            var item = _itemsSource[groupPosition];
            return GetBindableView(convertView, item, GroupTemplateId);
        }

        public long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public long GetCombinedGroupId(long groupId)
        {
            // Places the group in the upper 32 bits with the top bit clear: group 2 gives 2 << 32
            // = 8589934592.
            return (groupId & 0x7FFFFFFFL) << 32;
        }

        public long GetCombinedChildId(long groupId, long childId)
        {
            // Sets the sign bit, puts the group in bits 32 to 62 and the child in the low 32 bits.
            // Group 2, child 3 gives long.MinValue | 8589934592 | 3, a negative value, so child
            // ids never equal group ids, which are never negative.
            return long.MinValue | (groupId & 0x7FFFFFFFL) << 32 | childId & 0xFFFFFFFFL;
        }

        public object GetRawItem(int groupPosition, int position)
        {
            // Copies the whole group into a list on each call; an out-of-range position throws
            // ArgumentOutOfRangeException.
            return (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList()[position];
        }

        public object GetRawGroup(int groupPosition)
        {
            return _itemsSource[groupPosition];
        }

        public View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList()[childPosition];
            int templateId = 2131361888;
            var view = GetBindableView(convertView, item, templateId);

            var menuItem = item as MenuViewItem;
            var icon = view.FindViewById<MvxImageView>(2131230886);
            var title = view.FindViewById<TextView>(2131231065);
            var container = (LinearLayout)view.FindViewById(2131230942);

            // A row is highlighted when it sits at the selected position or is flagged
            // ShowAsHighlated; with the defaults, group 1, child 0 is highlighted.
            if ((groupPosition == SelectedGroupPosition && childPosition == SelectedChildPosition) || menuItem.ShowAsHighlated)
            {
                icon.SetColorFilter(Color.ParseColor(OTColors.SIDE_MENU_TEXT_SELECTED_COLOR));
                title.SetTextColor(Color.ParseColor(OTColors.SIDE_MENU_TEXT_SELECTED_COLOR));
                container.SetBackgroundResource(2131165523);
            }
            else
            {
                icon.SetColorFilter(Color.ParseColor(OTColors.SIDE_MENU_TEXT_DEFULT_COLOR));
                title.SetTextColor(Color.ParseColor(OTColors.SIDE_MENU_TEXT_DEFULT_COLOR));
                container.SetBackgroundResource(2131165523);
            }

            // Group 0 rows replace the background resource with a light gray colour.
            if (groupPosition == 0)
                container.SetBackgroundColor(Color.ParseColor(OTColors.VIEW_BACKGROUND_COLOR_LIGHT_GRAY));

            // Alpha is set in both branches so a reused view never keeps an earlier row's dimming.
            if (!menuItem.CanAccess)
            {
                title.Alpha = 0.5f;
                icon.Alpha = 0.5f;
            }
            else
            {
                title.Alpha = 1f;
                icon.Alpha = 1f;
            }

            return view;
        }

        public int GetChildrenCount(int groupPosition)
        {
            // Group size is counted by copying the group into a list.
            return (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList().Count();
        }

        public long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public Tuple<int, int> GetPositions(object childItem)
        {
            int groupPosition = 0;
            foreach (var group in _itemsSource)
            {
                // Returns the first group that contains the item as (group, child); null if no
                // group does.
                int childPosition = ((IEnumerable)group).GetPosition(childItem);
                if (childPosition != -1)
                    return new Tuple<int, int>(groupPosition, childPosition);

                groupPosition++;
            }

            return null;
        }
    }
}
