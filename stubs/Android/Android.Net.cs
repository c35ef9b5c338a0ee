// Stands in for Mono.Android's Android.Net (Uri, WiFi lock modes, connectivity).
// Plain stand-in of the phone: a Uri keeps its text; the network is on until switched off (the host's `network off`).
namespace Android.Net
{
    public enum WifiMode
    {
        Full = 1,
        ScanOnly = 2,
        FullHighPerf = 3
    }

    public class Uri : Java.Lang.Object
    {
        readonly string text;

        protected Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }

        // Added for part 007: the parts a content provider and file URIs read.
        System.Uri Parsed { get { System.Uri u; return System.Uri.TryCreate(text, System.UriKind.Absolute, out u) ? u : null; } }
        public string Scheme { get { var u = Parsed; return u == null ? null : u.Scheme; } }
        // As written: a provider's authority keeps its case (System.Uri would lower it).
        public string Authority { get { var i = text.IndexOf("://", System.StringComparison.Ordinal); if (Parsed == null || i < 0) return null; var rest = text.Substring(i + 3); var end = rest.IndexOfAny(new[] { '/', '?', '#' }); return end < 0 ? rest : rest.Substring(0, end); } }
        public string Host { get { var u = Parsed; return u == null ? null : u.Host; } }
        public string Path { get { var u = Parsed; return u == null ? text : System.Uri.UnescapeDataString(u.AbsolutePath); } }
        public string LastPathSegment { get { var p = (Path ?? "").TrimEnd('/'); var i = p.LastIndexOf('/'); return i < 0 ? p : p.Substring(i + 1); } }
        public System.Collections.Generic.IList<string> PathSegments { get { return (Path ?? "").Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries); } }
        public string GetQueryParameter(string key)
        {
            var u = Parsed;
            if (u == null) return null;
            foreach (var part in u.Query.TrimStart('?').Split('&'))
            {
                var kv = part.Split(new[] { '=' }, 2);
                if (kv[0] == key) return kv.Length > 1 ? System.Uri.UnescapeDataString(kv[1]) : "";
            }
            return null;
        }
        public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + file.AbsolutePath); }
        public static Uri WithAppendedPath(Uri baseUri, string pathSegment) { return new Uri(baseUri.text.TrimEnd('/') + "/" + pathSegment); }
    }

    // Added for part 007: the connectivity broadcast and state the app's network receiver reads.
    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
        public NetworkInfo ActiveNetworkInfo { get; set; } = new NetworkInfo();

        /// <summary>The phone's network, as a person switches airplane mode; a change is told to the app through the connectivity broadcast.</summary>
        public void Switch(bool on)
        {
            if (ActiveNetworkInfo.IsConnected == on) return;
            ActiveNetworkInfo.IsConnected = on;
            Android.App.AndroidHost.SendBroadcast(Android.App.Application.Context, new Android.Content.Intent(ConnectivityAction));
        }

        /// <summary>The phone's connectivity service (null where no phone runs).</summary>
        public static ConnectivityManager Phone => (ConnectivityManager)Android.App.Application.Context?.GetSystemService(Android.Content.Context.ConnectivityService);

        /// <summary>Whether the phone has a network now (true where no phone runs).</summary>
        public static bool PhoneIsConnected => Phone?.ActiveNetworkInfo.IsConnected ?? true;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get; set; } = true;
        public bool IsConnectedOrConnecting => IsConnected;
        public bool IsAvailable => IsConnected;
        public ConnectivityType Type { get; set; } = ConnectivityType.Wifi;
    }

    public enum ConnectivityType { Mobile = 0, Wifi = 1, Ethernet = 9 }

    static class ConnectivityServices
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Android.App.AndroidHost.AddServiceFactory(name => name == "connectivity" ? new ConnectivityManager() : null);
        }
    }
}
