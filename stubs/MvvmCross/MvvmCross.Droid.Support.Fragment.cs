// Stands in for the MvvmCross.Droid.Support.Fragment library's generated Resource class: a plain stand-in holding the resource ids the app's
// designer assigns at start (no resources of the library are used here).
namespace MvvmCross.Droid.Support.Fragment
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
		}
		public partial class Id
		{
			public static int MvvmCrossTagId;
			public static int MvxBindingTagUnique;
		}
		public partial class String
		{
			public static int library_name;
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
		}
	}
}
