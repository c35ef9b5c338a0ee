// Stands in for Xam.Plugin.Battery's Plugin.Battery.Abstractions.
// Plain stand-in of the phone's battery.
namespace Plugin.Battery.Abstractions
{
    public interface IBattery
    {
        int RemainingChargePercent { get; }
    }
}
