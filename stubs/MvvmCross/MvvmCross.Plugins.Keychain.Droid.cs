// Stands in for the MvvmCross Keychain plugin's Android part (namespace MvvmCross.Plugins.Keychain.Droid): a working
// replacement that keeps each service/account's password in the phone's private preferences ("keychain"), as the
// Android keystore would keep it for the app.
using Android.App;
using Android.Content;

namespace MvvmCross.Plugins.Keychain.Droid
{
	public class DroidKeychain : IKeychain
	{
		static ISharedPreferences Store => AndroidHost.GetSharedPreferences("keychain");

		static string Key(string serviceName, string account) => serviceName + "/" + account;

		public bool SetPassword(string password, string serviceName, string account)
		{
			return Store.Edit().PutString(Key(serviceName, account), password).Commit();
		}

		public string GetPassword(string serviceName, string account)
		{
			return Store.GetString(Key(serviceName, account), null);
		}

		public bool DeletePassword(string serviceName, string account)
		{
			return Store.Edit().Remove(Key(serviceName, account)).Commit();
		}
	}
}

namespace MvvmCross.Plugins.Keychain.Droid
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
