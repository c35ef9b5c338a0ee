/*
 * Stores and reads typed key-value settings for the app in one private Android SharedPreferences
 * file, as the platform side of IUserPreferences. Each setter opens the file, writes one value
 * through an editor and commits it before returning. Each getter reopens the file and returns a
 * fixed default when the key is absent.
 */
using Android.App;
using Android.Content;
using OnTrack.Utility;

namespace OnTrack.Droid.Utility
{
    public class AndroidUserPreferences : IUserPreferences
    {
        /// <summary>
        /// Every method reads and writes this one file name, so renaming it leaves any values saved
        /// under the old name unread.
        /// </summary>
        const string FILE_NAME = "OTPreferences";

        public void SetInt(string key, int value)
        {
            var editor = Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).Edit();
            editor.PutInt(key, value);
            // Commit writes synchronously, so a caller on the UI thread waits for the disk write
            // to finish.
            editor.Commit();
        }

        public int GetInt(string key)
        {
            // A missing key yields 0, which looks the same as a stored 0.
            return Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).GetInt(key, 0);
        }

        public void SetLong(string key, long value)
        {
            var editor = Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).Edit();
            editor.PutLong(key, value);
            editor.Commit();
        }

        public long GetLong(string key)
        {
            return Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).GetLong(key, 0);
        }

        public void SetBool(string key, bool value)
        {
            var editor = Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).Edit();
            editor.PutBoolean(key, value);
            editor.Commit();
        }

        public bool GetBool(string key)
        {
            // A missing key yields false.
            return Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).GetBoolean(key, false);
        }

        public void SetString(string key, string value)
        {
            var editor = Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).Edit();
            editor.PutString(key, value);
            editor.Commit();
        }

        public string GetString(string key)
        {
            // A missing key yields an empty string, not null.
            return Application.Context.GetSharedPreferences(FILE_NAME, FileCreationMode.Private).GetString(key, "");
        }
    }
}
