// Stands in for Xam.Plugins.Settings (namespace Plugin.Settings): a working replacement.
// The app's key/value settings are kept for real in one JSON file (settings.json) in CrossSettings.Folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new FileSettings());

        /// <summary>
        /// Folder of settings.json. Defaults to $ONTRACK_DATA_DIR, else the user's local app data under "OnTrack";
        /// tests and the host may point it elsewhere.
        /// </summary>
        public static string Folder { get; set; } = DefaultFolder();

        public static ISettings Current => current.Value;

        internal static string DefaultFolder()
        {
            var dir = Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OnTrack");
            }
            return dir;
        }
    }

    /// <summary>
    /// Values are stored as invariant text and converted back to the type asked for.
    /// The file is read again whenever CrossSettings.Folder changes.
    /// </summary>
    class FileSettings : ISettings
    {
        readonly object gate = new object();
        /// <summary>
        /// Xam.Plugins.Settings keeps each value in the platform's own preference store. Here every
        /// key lives in this one in-memory dictionary, which is read from settings.json and written
        /// back whole by Save after each change.
        /// </summary>
        Dictionary<string, string> values;
        string loadedPath;

        string FilePath => Path.Combine(CrossSettings.Folder, "settings.json");

        Dictionary<string, string> Values()
        {
            var path = FilePath;
            if (values == null || loadedPath != path)
            {
                values = File.Exists(path)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                    : new Dictionary<string, string>();
                loadedPath = path;
            }
            return values;
        }

        void Save()
        {
            Directory.CreateDirectory(CrossSettings.Folder);
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
        {
            lock (gate)
            {
                string text;
                if (!Values().TryGetValue(key, out text) || text == null)
                {
                    return defaultValue;
                }
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                try
                {
                    if (type == typeof(string)) return (T)(object)text;
                    if (type == typeof(Guid)) return (T)(object)Guid.Parse(text);
                    if (type == typeof(DateTime)) return (T)(object)DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    if (type.IsEnum) return (T)Enum.Parse(type, text);
                    return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }
        }

        public string GetValueOrDefault(string key, string defaultValue) => GetValueOrDefault<string>(key, defaultValue);

        public bool GetValueOrDefault(string key, bool defaultValue) => GetValueOrDefault<bool>(key, defaultValue);

        public int GetValueOrDefault(string key, int defaultValue) => GetValueOrDefault<int>(key, defaultValue);

        public long GetValueOrDefault(string key, long defaultValue) => GetValueOrDefault<long>(key, defaultValue);

        public bool AddOrUpdateValue<T>(string key, T value)
        {
            lock (gate)
            {
                string text;
                if (value == null) text = null;
                else if (value is DateTime) text = ((DateTime)(object)value).ToString("o", CultureInfo.InvariantCulture);
                else text = Convert.ToString(value, CultureInfo.InvariantCulture);

                var dict = Values();
                string old;
                if (dict.TryGetValue(key, out old) && old == text)
                {
                    return false;
                }
                dict[key] = text;
                Save();
                return true;
            }
        }

        public bool AddOrUpdateValue(string key, string value) => AddOrUpdateValue<string>(key, value);

        public bool AddOrUpdateValue(string key, bool value) => AddOrUpdateValue<bool>(key, value);

        public bool AddOrUpdateValue(string key, int value) => AddOrUpdateValue<int>(key, value);

        public bool AddOrUpdateValue(string key, long value) => AddOrUpdateValue<long>(key, value);

        public void Remove(string key)
        {
            lock (gate)
            {
                if (Values().Remove(key))
                {
                    Save();
                }
            }
        }

        public void Clear()
        {
            lock (gate)
            {
                Values().Clear();
                Save();
            }
        }

        public bool Contains(string key)
        {
            lock (gate)
            {
                return Values().ContainsKey(key);
            }
        }
    }
}
