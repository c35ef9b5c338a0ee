// Stands in for Xam.Plugin.DeviceInfo's Plugin.DeviceInfo (CrossDeviceInfo.Current).
// Plain stand-in of the phone: an Android device whose model and version keep what is set.
using System;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        static readonly Lazy<IDeviceInfo> implementation = new Lazy<IDeviceInfo>(() => new DeviceInfoImplementation());

        public static IDeviceInfo Current
        {
            get { return implementation.Value; }
        }
    }

    public class DeviceInfoImplementation : IDeviceInfo
    {
        public string Model { get; set; } = "StandIn";
        public Platform Platform { get; set; } = Platform.Android;
        public string Version { get; set; } = "9";

        public Version VersionNumber
        {
            get
            {
                System.Version number;
                return System.Version.TryParse(Version.Contains(".") ? Version : Version + ".0", out number) ? number : new Version(0, 0);
            }
        }
    }
}
