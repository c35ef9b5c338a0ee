// Stands in for Splat's drawing types (namespace Splat): a plain stand-in. The served Splat 21 package no longer
// holds IBitmap (it moved to Splat.Drawing, not served); the app only passes a null IBitmap as an action sheet icon.
namespace Splat
{
    public interface IBitmap : System.IDisposable
    {
        float Width { get; }

        float Height { get; }
    }
}

namespace Splat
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
