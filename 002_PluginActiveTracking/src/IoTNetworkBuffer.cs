/*
 * An SQLite row that holds one scan cycle's upload JSON, keyed by ScanCycleId so each cycle is
 * stored at most once.
 */
using SQLite.Net.Attributes;

namespace Plugin.ActiveTracking
{
    public class  IoTNetworkBuffer
    {
        public IoTNetworkBuffer()
        {
        }

        [PrimaryKey]
        public long ScanCycleId { get; set; }

        public long ScanStartTimestampTicks { get; set; }

        public string IoTPayloadJsonString { get; set; }
    }
}
