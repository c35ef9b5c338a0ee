// Stands in for Mono.Android's Android.Net.Wifi (WifiManager and its locks).
// Plain stand-in of the phone: a lock only keeps whether it is held.
namespace Android.Net.Wifi
{
    /// <summary>
    /// Adds this namespace's system services to the stand-in phone (Context.GetSystemService).
    /// </summary>
    static class WifiServices
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Android.App.AndroidHost.AddServiceFactory(name => name == "wifi" ? new WifiManager() : null);
        }
    }

    public class WifiManager : Java.Lang.Object
    {
        public WifiLock CreateWifiLock(WifiMode lockType, string tag)
        {
            return new WifiLock(lockType, tag);
        }

        public class WifiLock : Java.Lang.Object
        {
            int count;

            internal WifiLock(WifiMode mode, string tag)
            {
                Mode = mode;
                Tag = tag;
            }

            public WifiMode Mode { get; private set; }
            public string Tag { get; private set; }

            public bool IsHeld
            {
                get { return count > 0; }
            }

            public void Acquire()
            {
                count++;
            }

            /// <summary>
            /// Releasing a lock that is not held throws, as on the phone.
            /// </summary>
            public void Release()
            {
                if (count == 0)
                {
                    throw new Java.Lang.RuntimeException("WifiLock under-locked " + Tag);
                }
                count--;
            }
        }
    }
}
