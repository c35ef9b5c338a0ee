// Stands in for MvvmCross 4's enumerable helpers (namespace MvvmCross.Binding.ExtensionMethods): a working
// replacement of the members the app's adapters call on untyped item sources.
using System.Collections;
using System.Linq;

namespace MvvmCross.Binding.ExtensionMethods
{
	public static class MvxEnumerableExtensions
	{
		/// <summary>The position of an item in the source; -1 if absent or the source is null.</summary>
		public static int GetPosition(this IEnumerable items, object item)
		{
			if (items == null) return -1;
			int i = 0;
			foreach (var o in items)
			{
				if (Equals(o, item)) return i;
				i++;
			}
			return -1;
		}

		public static int Count(this IEnumerable items) => items == null ? 0 : items.Cast<object>().Count();

		public static object ElementAt(this IEnumerable items, int position) => items?.Cast<object>().ElementAtOrDefault(position);
	}
}
