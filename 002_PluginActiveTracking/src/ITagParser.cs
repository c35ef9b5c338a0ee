using System;

using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    public interface ITagParser
    {
        /// <summary>
        /// Gets the name of the Tag.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the Service UUID for the Tag parser. 
        /// This is the Service UUID of the BLE services offered by the device and looked for by this parser.
        /// The device uses this UUIDas Service type when advertising the Tag during BLE scan..
        /// </summary>
        Guid ServiceUUID { get; }

        /// <summary>
        /// A boolean value that indicates whether Service UUID is available for this Tag parser.
        /// </summary>
        bool HasServiceUUID { get; }

        /// <summary>
        /// Gets the CompanyIdentifier for beacons.
        /// </summary>
        int CompanyIdentifier { get; }

        /// <summary>
        /// Parses the device information to build a BaseTag object.
        /// BaseTag subsclasses would use this design to expose product-specific, additional attributes..
        /// </summary>
        /// <returns>true if the tag was parsed correctly, false otherwise.</returns>
        /// <param name="device">The device to inspect.</param>
        bool TryParse(IDevice device, DateTime timestamp, out BLETag tag);

    }
}
