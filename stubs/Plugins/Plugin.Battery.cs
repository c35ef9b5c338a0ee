// Stands in for Xam.Plugin.Battery's Plugin.Battery (CrossBattery.Current).
// Plain stand-in of the phone's battery: the charge keeps what is set (full by default).
using System;
using Plugin.Battery.Abstractions;

namespace Plugin.Battery
{
    public static class CrossBattery
    {
        static readonly Lazy<IBattery> implementation = new Lazy<IBattery>(() => new BatteryImplementation());

        public static IBattery Current
        {
            get { return implementation.Value; }
        }
    }

    public class BatteryImplementation : IBattery
    {
        public int RemainingChargePercent { get; set; } = 100;
    }
}
