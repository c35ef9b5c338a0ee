// Stands in for SQLite.Net.Platform.XamarinAndroid (the Android platform classes of SQLite.Net-PCL).
// Working replacement: the engine is Microsoft.Data.Sqlite's, so the platform object only names the platform.
using SQLite.Net.Interop;

namespace SQLite.Net.Platform.XamarinAndroid
{
    public class SQLitePlatformAndroid : ISQLitePlatform
    {
    }

    /// <summary>
    /// The Android N (API 24+) variant; same engine here.
    /// </summary>
    public class SQLitePlatformAndroidN : SQLitePlatformAndroid
    {
    }
}

namespace SQLite.Net.Platform.XamarinAndroid
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}

namespace SQLite.Net.Platform.XamarinAndroidN
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}
