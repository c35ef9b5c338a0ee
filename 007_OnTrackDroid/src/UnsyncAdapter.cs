/*
 * Feeds an expandable list from a list of groups, where each group is itself enumerable and its
 * items are TableViewItem cells. Group rows use GroupTemplateId, while each child row picks its
 * layout from the item's TableCellType. The last child of a group gets a rounded bottom
 * background. _itemsSource is the single source for counts, views and lookups, and SetItemsSource
 * moves the change subscription to each new collection.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using OnTrack.ViewModel.DataModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace OnTrack.Droid
{
    public class UnsyncAdapter: MvxAdapter,IExpandableListAdapter
	{
		/// <summary>
		/// Holds the groups as an IList. Each entry must be IEnumerable, because children are read
		/// by enumerating it.
		/// </summary>
		private IList _itemsSource;

		private OnTrack.Droid.Widgets.CiPencilEditText FirstEditText { get; set; }



		public UnsyncAdapter(Context context, IMvxAndroidBindingContext bindingContext, IList itemSource)
		: base(context, bindingContext)
		{
			_itemsSource = itemSource;
		}

		private int _groupTemplateId = Resource.Layout.FormHeaderTableViewCell;
		public int GroupTemplateId
		{
			get
			{
				return _groupTemplateId;
			}
			set
			{
				// Setting the same id again skips the refresh; a new id redraws the rows only when
				// there is a source.
				if (_groupTemplateId == value)
				{
					return;
				}
				_groupTemplateId = value;
				if (ItemsSource != null)
					NotifyDataSetChanged();
			}
		}



		protected override void SetItemsSource(IEnumerable value)
		{
			MvxTrace.Trace("Setting itemssource");
			// Reassigning the same collection returns early, so its change handler is never
			// attached twice.
			if (_itemsSource == value)
				return;

			var oldObservable = _itemsSource as INotifyCollectionChanged;
			if (oldObservable != null)
				oldObservable.CollectionChanged -= OnItemsSourceCollectionChanged;
			// A source that is not an IList becomes null here, and GroupCount then reports zero
			// groups.
			_itemsSource = value as IList;

			var newObservable = _itemsSource as INotifyCollectionChanged;
			if (newObservable != null)
				newObservable.CollectionChanged += OnItemsSourceCollectionChanged;
            
			base.SetItemsSource(value);
		}


		public int GroupCount
		{
			get
			{
				return (_itemsSource == null) ? 0 : _itemsSource.Count;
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
			return false;
		}

		public View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
		{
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
			// Moves the low 31 bits of the group id into the upper half, leaving bit 63 clear. For
			// example, group 3 gives 3 << 32 = 12884901888.
			return (groupId & 0x7FFFFFFF) << 32;
		}

		public long GetCombinedChildId(long groupId, long childId)
		{
			// Child ids set bit 63, hold the group in bits 32 to 62 and the child in the low 32
			// bits, so they never collide with group ids. For example, group 3 and child 5 give
			// long.MinValue + 12884901893.
			return long.MinValue | ((groupId & 0x7FFFFFFF) << 32) | (childId & 0xFFFFFFFF);
		}

		public object GetRawItem(int groupPosition, int position)
		{
			// The group is copied into a new list on every call so that it can be indexed by
			// position.
			var x = (this.GetRawGroup(groupPosition) as System.Collections.IEnumerable).Cast<object>().Select(o => (object)o).ToList<object>();

			return x[position];
		}

		public object GetRawGroup(int groupPosition)
		{
			return _itemsSource[groupPosition];
		}

		public View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			var itemsrc = (this.GetRawGroup(groupPosition) as System.Collections.IEnumerable).Cast<object>().Select(o => (object)o).ToList();
			var item = itemsrc[childPosition];
			TableViewItem tableViewItem = (TableViewItem)item;
			// The default cell layout is bound first and replaced when TableCellType names the
			// label or image-header layout; any other type keeps the default.
			View view = GetBindableView(convertView, item,Droid.Resource.Layout.FormTableViewCell);
            if (tableViewItem.TableCellType == "LabelTableViewCell")
            {
                view = GetBindableView(convertView, item, Droid.Resource.Layout.FormLabelTableViewCell);
                
            }
            else if (tableViewItem.TableCellType == "ImageHeaderTableViewCell")
            {
                view = GetBindableView(convertView, item, Droid.Resource.Layout.FormImageHeaderTableViewCell);
                ((TextView)view.FindViewById(Resource.Id.itemText)).SetTextColor(Color.ParseColor(OTColors.VIEW_COLOR_LIGHT_GRAY));
            }

            

            // Setting a background drawable can reset the padding, so the padding is read first
            // and restored afterwards.
            if (isLastChild)
			{
				var rounded_selector = (View)view.FindViewById<LinearLayout>(Resource.Id.root);
				var px = rounded_selector.PaddingLeft;
				var py = rounded_selector.PaddingTop;
				var pr = rounded_selector.PaddingRight;
				var pb = rounded_selector.PaddingBottom;
				rounded_selector.SetBackgroundResource(Resource.Drawable.rounded_selector_list_bottom_shape);
				rounded_selector.SetPadding(px, py, pr, pb);
			}
           
			return view;
		}

		public int GetChildrenCount(int groupPosition)
		{
			// The whole group is enumerated each time the list asks for a count.
			var x = (this.GetRawGroup(groupPosition) as System.Collections.IEnumerable).Cast<object>().Select(o => (object)o).ToList<object>();

			return x.Count;
		}

		public long GetChildId(int groupPosition, int childPosition)
		{
			return childPosition;
		}

		public Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		/// <summary>
		/// Returns the first group that contains the item, together with the item's index in it, or
		/// null when no group contains it.
		/// </summary>
		public Tuple<int, int> GetPositions(object childItem)
		{
			int groupIndex = 0;
			foreach (var view in _itemsSource)
			{
				var childIndex = ((IEnumerable)view).GetPosition(childItem);
				if (childIndex != -1)
				{
					return new Tuple<int, int>(groupIndex, childIndex);
				}
				groupIndex++;
			}
			return null;
		}
    }
}
