// Stand-in for the support library's Android.Support.V4.Content (ContextCompat, FileProvider). Plain stand-in of the
// phone: permissions are granted; a file's content URI names the file itself.
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
		public static Drawable GetDrawable(Context context, int id) => (context?.Resources ?? Android.App.AndroidHost.Resources).GetDrawable(id);
		public static Android.Graphics.Color GetColor(Context context, int id) => (context?.Resources ?? Android.App.AndroidHost.Resources).GetColor(id);
		public static Android.Content.Res.ColorStateList GetColorStateList(Context context, int id) => (context?.Resources ?? Android.App.AndroidHost.Resources).GetColorStateList(id);
		public static void StartForegroundService(Context context, Intent intent) => context.StartService(intent);
	}

	public class FileProvider : ContentProvider
	{
		/// <summary>
		/// The whole absolute path follows the authority, unlike the support library, which maps
		/// the file through the provider's configured path names.
		/// </summary>
		public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse("content://" + authority + "/" + file.AbsolutePath.TrimStart('/'));
		public override bool OnCreate() => true;
		public override Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
		public override string GetType(Android.Net.Uri uri) => null;
		public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) => null;
		public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs) => 0;
		public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs) => 0;
	}
}
