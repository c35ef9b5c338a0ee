// Stands in for the MvvmCross.Droid.Support.V7.RecyclerView library's generated Resource class: a plain stand-in holding the resource ids the app's
// designer assigns at start (no resources of the library are used here).
namespace MvvmCross.Droid.Support.V7.RecyclerView
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int MvxBind;
			public static int MvxDropDownItemTemplate;
			public static int MvxGroupItemTemplate;
			public static int MvxItemTemplate;
			public static int MvxLang;
			public static int MvxSource;
			public static int MvxTemplate;
			public static int MvxTemplateSelector;
			public static int layoutManager;
			public static int reverseLayout;
			public static int spanCount;
			public static int stackFromEnd;
		}
		public partial class Dimension
		{
			public static int item_touch_helper_max_drag_scroll_per_frame;
			public static int item_touch_helper_swipe_escape_max_velocity;
			public static int item_touch_helper_swipe_escape_velocity;
		}
		public partial class Id
		{
			public static int MvvmCrossTagId;
			public static int MvxBindingTagUnique;
			public static int item_touch_helper_previous_elevation;
		}
		public partial class Styleable
		{
			public static int[] MvxBinding;
			public static int MvxBinding_MvxBind;
			public static int MvxBinding_MvxLang;
			public static int[] MvxControl;
			public static int MvxControl_MvxTemplate;
			public static int[] MvxExpandableListView;
			public static int MvxExpandableListView_MvxGroupItemTemplate;
			public static int[] MvxImageView;
			public static int MvxImageView_MvxSource;
			public static int[] MvxListView;
			public static int MvxListView_MvxDropDownItemTemplate;
			public static int MvxListView_MvxItemTemplate;
			public static int[] MvxRecyclerView;
			public static int MvxRecyclerView_MvxTemplateSelector;
			public static int[] RecyclerView;
			public static int RecyclerView_android_descendantFocusability;
			public static int RecyclerView_android_orientation;
			public static int RecyclerView_layoutManager;
			public static int RecyclerView_reverseLayout;
			public static int RecyclerView_spanCount;
			public static int RecyclerView_stackFromEnd;
		}
	}
}
