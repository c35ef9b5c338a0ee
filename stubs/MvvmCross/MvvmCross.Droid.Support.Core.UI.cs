// Stands in for the MvvmCross.Droid.Support.Core.UI library's generated Resource class: a plain stand-in holding the resource ids the app's
// designer assigns at start (no resources of the library are used here).
namespace MvvmCross.Droid.Support.Core.UI
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name;
		}
	}
}
