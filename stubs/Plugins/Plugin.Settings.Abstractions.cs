// Stands in for Xam.Plugins.Settings (namespace Plugin.Settings.Abstractions): the settings contract of the
// working replacement in Plugin.Settings.cs.
namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue = default(T));

        string GetValueOrDefault(string key, string defaultValue);

        bool GetValueOrDefault(string key, bool defaultValue);

        int GetValueOrDefault(string key, int defaultValue);

        long GetValueOrDefault(string key, long defaultValue);

        bool AddOrUpdateValue<T>(string key, T value);

        bool AddOrUpdateValue(string key, string value);

        bool AddOrUpdateValue(string key, bool value);

        bool AddOrUpdateValue(string key, int value);

        bool AddOrUpdateValue(string key, long value);

        void Remove(string key);

        void Clear();

        bool Contains(string key);
    }
}
