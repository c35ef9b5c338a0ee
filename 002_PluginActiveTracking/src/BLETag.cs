/*
 * Abstract base for a parsed BLE tag. It keeps the discovered IDevice and scan time, reads RSSI
 * and the manufacturer-specific advertisement data live from that device, and leaves serial
 * number, company, battery and scan state for the code that builds the tag to set.
 */
using System;
using System.Linq;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    public abstract class BLETag
    {
        public BLETag(IDevice context, DateTime timestamp)
        {
            Context = context;
            ScanTimestamp = timestamp;
        }

        public string SerialNumber { get; set; }

        public DateTime ScanTimestamp { get; private set; }
        public string ScanState { get; set; }

        public double RSSI
        {
            get
            {
                return Context.Rssi;
            }
        }

        /// <summary>
        /// Kept out of JSON so that serialization carries the derived values instead of the device
        /// object.
        /// </summary>
        [JsonIgnore]
        private IDevice Context { get; set; }
        /// <summary>
        /// A get-only auto-property that is never assigned here, so it stays null unless a subclass
        /// overrides it.
        /// </summary>
        public virtual string IotId
        {
            get;
        }

        public string CompanyID { get; set; }
        public double BatteryLevel {get;set;}

        /// <summary>
        /// Length of the first ManufacturerSpecificData record. When there is no such record,
        /// FirstOrDefault gives null, the access throws, and 0 is returned.
        /// </summary>
        public int ManufacturerSpecificDataLength
        {
            get
            {
                try
                {
                    var data = Context.AdvertisementRecords.FirstOrDefault(record => record.Type == AdvertisementRecordType.ManufacturerSpecificData);
                    var ret = data.Data.Length;
                    return ret;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// BitConverter.ToString gives uppercase hex pairs joined by hyphens; for example, bytes
        /// 0x4C,0x00 become "4C-00". Returns null when no such record exists.
        /// </summary>
        public string ManufacturerSpecificData
        {
            get
            {
                try
                {
                    var data = Context.AdvertisementRecords.FirstOrDefault(record => record.Type == AdvertisementRecordType.ManufacturerSpecificData);
                    var bytes = data.Data;
                    return BitConverter.ToString(bytes);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
