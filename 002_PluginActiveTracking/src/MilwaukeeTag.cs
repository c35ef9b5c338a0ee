/*
 * BLETag subtype whose IoT identifier is its SerialNumber; it adds no fields, so its payload
 * temperature comes out as 0.
 */
using System;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    public class MilwaukeeTag : BLETag
    {
        public MilwaukeeTag(IDevice context, DateTime timestamp) : base(context, timestamp)
        {
        }

        public override string IotId
        {
            get
            {
                return SerialNumber;
            }
        }
    }
}
