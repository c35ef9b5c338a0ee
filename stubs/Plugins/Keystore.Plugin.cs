// Stands in for the Keystore plug-in (namespace Keystore.Plugin): a working replacement.
// Passwords are kept per (service, account) in keystore.json in CrossKeystore.Folder. This machine has no
// hardware keystore, so the file is plain JSON: point the folder at a private place.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Keystore.Plugin
{
    public interface IKeystore
    {
        string GetPassword(string service, string account);

        void SetPassword(string password, string service, string account);

        bool DeletePassword(string service, string account);
    }

    public static class CrossKeystore
    {
        static readonly Lazy<IKeystore> current = new Lazy<IKeystore>(() => new FileKeystore());

        /// <summary>
        /// Folder of keystore.json. Defaults to $ONTRACK_DATA_DIR, else the user's local app data under "OnTrack".
        /// </summary>
        public static string Folder { get; set; } = DefaultFolder();

        public static IKeystore Current => current.Value;

        static string DefaultFolder()
        {
            var dir = Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OnTrack");
            }
            return dir;
        }
    }

    class FileKeystore : IKeystore
    {
        readonly object gate = new object();

        string FilePath => Path.Combine(CrossKeystore.Folder, "keystore.json");

        static string Key(string service, string account) => (service ?? string.Empty) + "\n" + (account ?? string.Empty);

        Dictionary<string, string> Load()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        void Save(Dictionary<string, string> entries)
        {
            Directory.CreateDirectory(CrossKeystore.Folder);
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(entries, Formatting.Indented));
        }

        public string GetPassword(string service, string account)
        {
            lock (gate)
            {
                string password;
                return Load().TryGetValue(Key(service, account), out password) ? password : null;
            }
        }

        public void SetPassword(string password, string service, string account)
        {
            lock (gate)
            {
                var entries = Load();
                entries[Key(service, account)] = password;
                Save(entries);
            }
        }

        public bool DeletePassword(string service, string account)
        {
            lock (gate)
            {
                var entries = Load();
                if (!entries.Remove(Key(service, account)))
                {
                    return false;
                }
                Save(entries);
                return true;
            }
        }
    }
}
