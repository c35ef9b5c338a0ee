// Stands in for Xam.Plugin.DeviceInfo's Plugin.DeviceInfo.Abstractions (the device description).
// Plain stand-in of the phone: no device here, the values describe the stand-in device and can be set.
using System;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform
    {
        Android,
        iOS,
        WindowsPhone,
        Windows,
        WindowsTablet,
        SurfaceHub,
        Xbox,
        IoT,
        Unknown
    }

    public interface IDeviceInfo
    {
        string Model { get; }
        Platform Platform { get; }
        string Version { get; }
        Version VersionNumber { get; }
    }
}
