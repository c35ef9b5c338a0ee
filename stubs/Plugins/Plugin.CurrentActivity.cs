// Stands in for Plugin.CurrentActivity (namespace Plugin.CurrentActivity): a plain stand-in of the host; it keeps the
// activity the app's lifecycle callbacks set, else the host's top activity.
using Android.App;

namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Activity Activity { get; set; }
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
	}

	class CurrentActivityImplementation : ICurrentActivity
	{
		Activity activity;

		public Activity Activity
		{
			get { return activity ?? AndroidHost.CurrentActivity; }
			set { activity = value; }
		}
	}
}
