// Stands in for Acr.MvvmCross.Plugins.Network's Android part (namespace Acr.MvvmCross.Plugins.Network.Droid):
// a working replacement; the network state is read from the phone's connectivity service.
using Android.Net;

namespace Acr.MvvmCross.Plugins.Network.Droid
{
	public class DroidNetworkService : NetworkService
	{
		static NetworkInfo Active => ConnectivityManager.Phone?.ActiveNetworkInfo;

		public override bool IsConnected => Active?.IsConnected ?? base.IsConnected;

		public override bool IsWifi => Active != null && Active.IsConnected && Active.Type == ConnectivityType.Wifi;

		public override bool IsMobile => Active != null && Active.IsConnected && Active.Type == ConnectivityType.Mobile;
	}
}

namespace Acr.MvvmCross.Plugins.Network.Droid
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
			public static int ApplicationName;
			public static int Hello;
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
