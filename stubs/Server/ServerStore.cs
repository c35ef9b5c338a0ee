// In-memory store of the local server (stubs/Server), a working replacement of the app's back end data: it is seeded from a JSON
// file beside the program (seed.json) and keeps everything the app sends (as JSON objects, by collection name) for as long as
// the server runs. Tests read it through ServerApp.StoreOf(app).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    /// <summary>One request the server received with a body (kept for tests and for the console).</summary>
    public class ReceivedRequest
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public string Query { get; set; }
        public string Body { get; set; }
        public DateTime ReceivedAt { get; set; }
    }

    public class ServerStore
    {
        readonly object gate = new object();
        readonly Dictionary<string, List<JObject>> collections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>(StringComparer.Ordinal);
        readonly Dictionary<string, int> failedLogins = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly List<ReceivedRequest> received = new List<ReceivedRequest>();
        long nextId = 100000;

        /// <summary>The seed file as read: its objects (tenant, settings, profiles) are read from here.</summary>
        public JObject Seed { get; private set; }

        public static ServerStore Load(string seedFile)
        {
            var store = new ServerStore();
            store.Seed = File.Exists(seedFile) ? JObject.Parse(File.ReadAllText(seedFile)) : new JObject();
            foreach (var property in store.Seed.Properties())
            {
                if (property.Value is JArray array)
                    store.collections[property.Name] = array.OfType<JObject>().Select(o => (JObject)o.DeepClone()).ToList();
            }
            // The seeded files of attachments (an asset's picture), base64 in "content".
            foreach (var file in store.All("files"))
                store.PutFile((string)file["attachmentId"], Convert.FromBase64String((string)file["content"]));
            return store;
        }

        public JToken Setting(string name)
        {
            return Seed[name]?.DeepClone();
        }

        public long NewId()
        {
            lock (gate)
                return ++nextId;
        }

        // ---- collections ----

        public List<JObject> All(string collection)
        {
            lock (gate)
            {
                return collections.TryGetValue(collection, out var list) ? list.Select(o => (JObject)o.DeepClone()).ToList() : new List<JObject>();
            }
        }

        public List<JObject> Where(string collection, Func<JObject, bool> predicate)
        {
            return All(collection).Where(predicate).ToList();
        }

        public JObject Find(string collection, string field, object value)
        {
            return All(collection).FirstOrDefault(o => Same(o[field], value));
        }

        public void Add(string collection, JObject item)
        {
            lock (gate)
            {
                if (!collections.TryGetValue(collection, out var list))
                    collections[collection] = list = new List<JObject>();
                list.Add((JObject)item.DeepClone());
            }
        }

        /// <summary>Replaces the item whose keyField equals the new item's (merging its fields over the old ones) or adds it.</summary>
        public JObject Upsert(string collection, string keyField, JObject item)
        {
            lock (gate)
            {
                if (!collections.TryGetValue(collection, out var list))
                    collections[collection] = list = new List<JObject>();
                var key = item[keyField];
                var existing = key == null ? null : list.FirstOrDefault(o => Same(o[keyField], key));
                if (existing == null)
                {
                    existing = (JObject)item.DeepClone();
                    list.Add(existing);
                }
                else
                {
                    existing.Merge(item, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Ignore });
                }
                return (JObject)existing.DeepClone();
            }
        }

        /// <summary>Changes in place each item the predicate picks; returns copies of them as changed.</summary>
        public List<JObject> Change(string collection, Func<JObject, bool> predicate, Action<JObject> change)
        {
            lock (gate)
            {
                if (!collections.TryGetValue(collection, out var list))
                    return new List<JObject>();
                var picked = list.Where(predicate).ToList();
                picked.ForEach(change);
                return picked.Select(o => (JObject)o.DeepClone()).ToList();
            }
        }

        public int Remove(string collection, Func<JObject, bool> predicate)
        {
            lock (gate)
            {
                if (!collections.TryGetValue(collection, out var list))
                    return 0;
                return list.RemoveAll(o => predicate(o));
            }
        }

        public static bool Same(JToken token, object value)
        {
            if (token == null || token.Type == JTokenType.Null || value == null)
                return false;
            var other = value is JToken t ? t.ToString() : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return string.Equals(token.ToString(), other, StringComparison.OrdinalIgnoreCase);
        }

        // ---- sign-in ----

        public string IssueToken(string loginId)
        {
            var token = Guid.NewGuid().ToString("N");
            lock (gate)
                tokens[token] = loginId;
            return token;
        }

        /// <summary>The login id the token was issued to, or null for an unknown token.</summary>
        public string UserOfToken(string token)
        {
            if (string.IsNullOrEmpty(token))
                return null;
            lock (gate)
                return tokens.TryGetValue(token, out var user) ? user : null;
        }

        /// <summary>Drops every token issued so far (the next call of the app gets a 401 and signs in again).</summary>
        public void RevokeTokens()
        {
            lock (gate)
                tokens.Clear();
        }

        public int CountFailedLogin(string loginId, bool failed)
        {
            lock (gate)
            {
                if (!failed)
                {
                    failedLogins.Remove(loginId);
                    return 0;
                }
                failedLogins.TryGetValue(loginId, out var count);
                failedLogins[loginId] = ++count;
                return count;
            }
        }

        // ---- files and received requests ----

        public void PutFile(string id, byte[] content)
        {
            lock (gate)
                files[id] = content;
        }

        public byte[] GetFile(string id)
        {
            lock (gate)
                return files.TryGetValue(id, out var content) ? content : null;
        }

        public void Record(ReceivedRequest request)
        {
            lock (gate)
                received.Add(request);
        }

        /// <summary>The requests received with a body whose path ends with pathEnd (all of them when null).</summary>
        public List<ReceivedRequest> Received(string pathEnd = null)
        {
            lock (gate)
                return received.Where(r => pathEnd == null || r.Path.TrimEnd('/').EndsWith(pathEnd.TrimEnd('/'), StringComparison.OrdinalIgnoreCase)).ToList();
        }
    }
}
