// Stand-in for Mono.Android's Android.Content.PM (package manager, permissions, manifest enums).
// Plain stand-in of the phone: every permission is granted; besides the app's own package, the phone has a browser.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum ConfigChanges { Orientation = 0x80, KeyboardHidden = 0x20, Keyboard = 0x10, ScreenSize = 0x400, Locale = 0x4, ScreenLayout = 0x100, UiMode = 0x200, SmallestScreenSize = 0x800 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7, FullSensor = 10, Locked = 14 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	[Flags]
	public enum PackageInfoFlags { Activities = 1, MetaData = 128, Permissions = 4096, Signatures = 64 }

	public class PackageItemInfo : Java.Lang.Object
	{
		public string Name { get; set; }
		public string PackageName { get; set; }
		public int Icon { get; set; }
		public Android.OS.Bundle MetaData { get; set; } = new Android.OS.Bundle();
		public virtual Java.Lang.ICharSequence LoadLabelFormatted(PackageManager pm) => new Java.Lang.String(Name);
		public virtual string LoadLabel(PackageManager pm) => Name;
	}

	public class ApplicationInfo : PackageItemInfo
	{
		public string DataDir { get; set; }
		public string SourceDir { get; set; }
		public int TargetSdkVersion { get; set; } = 26;
	}

	public class ActivityInfo : PackageItemInfo { }

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
		public long LongVersionCode => VersionCode;
		public ApplicationInfo ApplicationInfo { get; set; }
		public long FirstInstallTime { get; set; }
		public long LastUpdateTime { get; set; }
	}

	public class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		public const string FeatureNfc = "android.hardware.nfc";
		public const string FeatureBluetoothLe = "android.hardware.bluetooth_le";
		public const string FeatureBluetooth = "android.hardware.bluetooth";
		public const string FeatureCamera = "android.hardware.camera";
		public const string FeatureLocationGps = "android.hardware.location.gps";

		/// <summary>Features the stand-in phone reports; the host may change them.</summary>
		public ISet<string> Features { get; } = new HashSet<string> { FeatureBluetoothLe, FeatureBluetooth, FeatureCamera, FeatureLocationGps };
		public string VersionName { get; set; } = "1.0";
		public int VersionCode { get; set; } = 1;

		public virtual bool HasSystemFeature(string name) => Features.Contains(name);
		/// <summary>
		/// Every permission counts as granted in this stub, while Android reports Denied for any
		/// permission the app has not been granted.
		/// </summary>
		public virtual Permission CheckPermission(string permName, string pkgName) => Permission.Granted;
		/// <summary>
		/// Any package name gets a made-up info and the flags are ignored, whereas Android throws
		/// NameNotFoundException for a package that is not installed.
		/// </summary>
		public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
			new PackageInfo { PackageName = packageName, VersionName = VersionName, VersionCode = VersionCode, ApplicationInfo = GetApplicationInfo(packageName, 0) };
		public virtual PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
		public virtual ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags) =>
			new ApplicationInfo { Name = AndroidHost.ApplicationLabel, PackageName = packageName, DataDir = AndroidHost.DataDir };
		public virtual ApplicationInfo GetApplicationInfo(string packageName, int flags) => GetApplicationInfo(packageName, (PackageInfoFlags)flags);
		public virtual Java.Lang.ICharSequence GetApplicationLabelFormatted(ApplicationInfo info) => new Java.Lang.String(info?.Name);
		public virtual string GetApplicationLabel(ApplicationInfo info) => info?.Name;
		/// <summary>The phone's browser answers a view intent for an http(s) address; no other app is installed.</summary>
		public virtual IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => AndroidHost.ForBrowser(intent)
			? new List<ResolveInfo> { new ResolveInfo { ActivityInfo = new ActivityInfo { Name = "Browser", PackageName = "com.android.browser" } } } : new List<ResolveInfo>();
		public virtual IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags) => QueryIntentActivities(intent, (PackageInfoFlags)flags);
		/// <summary>
		/// This stub returns a bare MAIN intent with no component or category, while Android's
		/// launch intent names the package's launcher activity.
		/// </summary>
		public virtual Intent GetLaunchIntentForPackage(string packageName) => packageName == AndroidHost.PackageName ? new Intent(Intent.ActionMain) : null;
	}
}
