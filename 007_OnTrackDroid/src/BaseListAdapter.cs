/*
 * Feeds an ExpandableListView from a nested ObservableCollection in which each inner collection is
 * a group and its items are the children. The constructor takes the list source, the right-button
 * command and an optional child layout from the fragment's BaseListViewModel. SetItemsSource moves
 * the collection-changed subscription from the old outer collection to the new one. GetChildView
 * stamps each item with the shared command and its accessory image before binding it to a layout,
 * and adds input rules for check-list location rows. GetGroup and GetChild return null, so the
 * fragment looks clicked items up through the view model instead.
 */
using System;
using Android.Views;
using Android.Widget;
using System.Windows.Input;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Binding.Droid.Views;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using MvvmCross.Platform;
using System.Collections.Generic;
using MvvmCross.Binding.ExtensionMethods;
using OnTrack.Droid.Widgets;
using Android.Content;
using Android.Graphics;
using Android.Text;
using OnTrack.Droid.Code.Utility;
using System.Linq;
using Android.Util;

namespace OnTrack.Droid
{
	public class BaseListAdapter<T> : MvxAdapter, IExpandableListAdapter where T :OnTrack.DataLayer.DBModel
	{
		/// <summary>
		/// Layout used for group headers. Setting GroupTemplateId to a new value redraws the list
		/// once a source exists.
		/// </summary>
		int _groupTemplateId = Resource.Layout.BaseListViewGroupSamle;

		/// <summary>
		/// Stays null unless the source is exactly an ObservableCollection of ObservableCollections
		/// of T, and GroupCount then reports 0.
		/// </summary>
		ObservableCollection<ObservableCollection<T>> _itemsSource;
		ICommand RightButtonCommand;
		BaseListViewModel<T> ViewModel;
		/// <summary>
		/// 0 means "detect from the item". The first detected layout is stored here, so every later
		/// row in every group reuses the first bound item's layout until the fragment resets it.
		/// </summary>
		public int SpecifiedChildTemplate { get; set; }

		public BaseListAdapter(BaseListFragment<T> fragment, int ChildTemplate = 0)
			: base (fragment.Context, fragment.BindingContext)
		{            
			ViewModel = (fragment.ViewModel as BaseListViewModel<T>);
			SetItemsSource(ViewModel.ListItemSource);
			RightButtonCommand = ViewModel.RightButtonCommand;
			SpecifiedChildTemplate = ChildTemplate;
		}

		public int GroupTemplateId
		{
			get
			{
				return _groupTemplateId;
			}
			set
			{
				if (_groupTemplateId == value)
					return;
				_groupTemplateId = value;
				if (ItemsSource != null)
				{
					NotifyDataSetChanged();
				}
			}
		}

		protected override void SetItemsSource(System.Collections.IEnumerable value)
		{
			Mvx.Trace("Setting itemssource");
			// Reference comparison, so passing the same collection again does not add a second
			// CollectionChanged handler.
			if (_itemsSource == value)
				return;
			var oldSource = _itemsSource as INotifyCollectionChanged;
			if (oldSource != null)
				oldSource.CollectionChanged -= OnItemsSourceCollectionChanged;
			_itemsSource = value as ObservableCollection<ObservableCollection<T>>;
			var newSource = _itemsSource as INotifyCollectionChanged;
			if (newSource != null)
				newSource.CollectionChanged += OnItemsSourceCollectionChanged;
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

		public Boolean IsChildSelectable(int groupPosition, int childPosition)
		{
			return true;
		}

		public View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
		{
			// Group 0 never gets a header, and a header for group n appears only when group n-1
			// has children. With groups of sizes [0, 4], group 1 gets an empty View; with [3, 4],
			// it gets the bound header.
			if (_itemsSource.Count <= groupPosition || groupPosition == 0)
			{
				return new View(Context);
			}
			else if (GetChildrenCount(groupPosition - 1) == 0)
			{
				return new View(Context);
			}

			var dataSource = _itemsSource[groupPosition];

			return this.GetBindableView(convertView, dataSource, GroupTemplateId);
		}

		public long GetGroupId(int groupPosition)
		{
			return groupPosition;
		}

		public Java.Lang.Object GetGroup(int groupPosition)
		{
			return null;
		}

		/// <summary>
		/// Packs the group id into bits 32–62 with the top bit clear, which marks a group id.
		/// </summary>
		public long GetCombinedGroupId(long groupId)
		{
			return ((groupId & 0x7FFFFFFF) << 32);
		}

		public long GetCombinedChildId(long groupId, long childId)
		{
			// Sets the top bit to mark a child id, with the group id in bits 32–62 and the child
			// id in the low 32 bits. For example, group 2, child 5 gives 0x8000000200000005.
			return long.MinValue | ((groupId & 0x7FFFFFFF) << 32) | (childId & 0xFFFFFFFF);
		}
		public object GetRawItem(int groupPosition, int position)
		{
			// The group is copied into a list only so it can be indexed; the group position must
			// be valid.
			var items = GetRawGroup(groupPosition) as IEnumerable<object>;
			return items.ToList()[position];
		}

		public object GetRawGroup(int groupPosition)
		{
			if (_itemsSource.Count <= groupPosition)
				return null;

			return _itemsSource[groupPosition];
		}

		public View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			var items = GetRawGroup(groupPosition) as IEnumerable<object>;
			if (items == null)
			{
				return new View(Context);
			}
			var itemsList = items.ToList();
			// An out-of-range child hands back the recycled view unchanged.
			if (itemsList.Count <= childPosition)
			{
				return convertView;
			}
			var item = itemsList[childPosition];
			(item as OnTrack.DataLayer.DBModel).StaticRightButtonCommand = RightButtonCommand;
			(item as OnTrack.DataLayer.DBModel).AccessoryImageName = this.ViewModel.GetAccessoryImageForItem(item as T);

			// Only the first child bound with no template set decides the layout, because the
			// detected id is written back to SpecifiedChildTemplate.
			if (SpecifiedChildTemplate == 0)
				SpecifiedChildTemplate = AutoDetectChildTemplate(item as DataLayer.DBModel);
			
			var itemView = GetBindableView(convertView, item, SpecifiedChildTemplate);

			// Extra setup applies only when location items are shown with the check-list cell
			// layout.
			if(Resource.Layout.CheckListCellView == SpecifiedChildTemplate && item is OnTrack.DataLayer.DBLocations)
			{
				CiQuantityEditText quantityEditText = (CiQuantityEditText)itemView.FindViewById(Resource.Id.CiQuantityEditText_Quantity);
				LinearLayout MainlinearLayout = (LinearLayout) itemView.FindViewById(Resource.Id.LinearLayout_locationCheckListMain);

				if (!(item as DataLayer.DBLocations).IsEnabled)
				{
					MainlinearLayout.Background = itemView.Resources.GetDrawable(Resource.Drawable.edittext_notes);
				} else
				{
					MainlinearLayout.Background = itemView.Resources.GetDrawable(Resource.Drawable.edittext_Quantity);
				}

				// The cap of 11 characters and the DecimalDigitsInputFilter(3) apply to every
				// category. Category "3" allows decimals, "2" switches to plain number input
				// without decimals, and any other category leaves InputType and IsAllowDecimal as
				// they were on the view.
				if (item is DataLayer.DBLocations  && (item as DataLayer.DBLocations).AssetCatagoryId != null)
				{
				    quantityEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(11), new DecimalDigitsInputFilter(3) });

                    if ((item as DataLayer.DBLocations).AssetCatagoryId.Equals("3"))
					{
						quantityEditText.IsAllowDecimal = true;
					}
					else if ((item as DataLayer.DBLocations).AssetCatagoryId.Equals("2"))
					{
						quantityEditText.InputType = InputTypes.ClassNumber;
						quantityEditText.IsAllowDecimal = false;
					}
				}
				(item as DataLayer.DBLocations).CurrentTextFieldEndCommand = ViewModel.CurrentTextFieldEndCommand;
			}			
			return itemView;
		}

		/// <summary>
		/// Maps a model type to its cell layout, testing types in this order. Types that are not
		/// listed fall back to BaseListViewChildSample, the same layout the last branch picks
		/// explicitly.
		/// </summary>
		int AutoDetectChildTemplate(OnTrack.DataLayer.DBModel item)
		{
			int resourceId = Resource.Layout.BaseListViewChildSample;
			if (item is OnTrack.DataLayer.DBTemplates)
			{
				resourceId = Resource.Layout.TemplateCell;
			}
			else if (item is OnTrack.DataLayer.DBAssets)
			{
				resourceId = Resource.Layout.AssetCell;
			}
			else if (item is OnTrack.DataLayer.DBAssetGroups)
			{
				resourceId = Resource.Layout.AssetGroupCell;
			}
			else if (item is OnTrack.DataLayer.DBManufactures)
			{
				resourceId = Resource.Layout.ManufacturerCell;
			}
			else if (item is OnTrack.DataLayer.DBStorageLocations)
			{
				resourceId = Resource.Layout.StorageLocationCell;
			}
			else if (item is OnTrack.DataLayer.DBLocations)
			{
				resourceId = Resource.Layout.ChecklistCell;
			}
			else if (item is OnTrack.DataLayer.DBResponsibleEmp)
			{
				resourceId = Resource.Layout.ResponsiblePersonCell;
			}
			else if (item is OnTrack.DataLayer.DBAssetCategoryType ||
				item is DBLanguage || item is DBCurrency)
			{
				resourceId = Resource.Layout.BaseListViewChildSample;
			}
			return resourceId;
		}

		public int GetChildrenCount(int groupPosition)
		{
			var items = GetRawGroup(groupPosition) as IEnumerable<object>;
			if (items == null)
			{
				return 0;
			}
			// Counts by building a list from the group. A missing group counts as 0.
			return items.ToList().Count();
		}

		public long GetChildId(int groupPosition, int childPosition)
		{
			// Ids are plain positions, so the same child id occurs in every group.
			// GetCombinedChildId adds the group.
			return childPosition;
		}

		public Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		/// <summary>
		/// Scans the groups in order and returns (group index, child index) for the first match.
		/// GetPosition gives -1 when an item is absent, so an item found in no group yields null.
		/// </summary>
		public Tuple<int, int> GetPositions(object childItem)
		{
			int i = 0;
			foreach (ObservableCollection<T> group in _itemsSource)
			{
				int pos = group.GetPosition(childItem);
				if (pos != -1)
				{
					return new Tuple<int, int>(i, pos);
				}
				i += 1;
			}

			return null;
		}
	}
}
