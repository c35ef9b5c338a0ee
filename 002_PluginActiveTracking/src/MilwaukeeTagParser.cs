using System;
using System.Linq;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    public class MilwaukeeTagParser : ITagParser
    {

        public string Name {
            get { return "Milwaukee"; }
        }

        /// <summary>
        /// Matches tags with the core service UUID so the existing scan filter finds them.
        /// </summary>
        public Guid ServiceUUID {
            // This is the core UUID, not the Milwaukeeu custom UUID 0xCAF0, 
            // because no modification should be done in the plugin, 
            // tag should be discovered and scanned with the current filter since Milwaulee is returning 
            // core UUID too.
            get { return new Guid("a3e68a83-4c4d-4778-bd0a-829fb434a7a1");} 
        }

        public bool HasServiceUUID {
            get { return true;} 
        }

        // The HardCoded value 0x6501 = 25857 is read as it is without any
        // byte/bit shifting from the BLE packet.
        // instead of 0x5A72 = 23154
        public int CompanyIdentifier
        {
            get { return 25857; }
        }

        private const int IndexCompanyID2 = 0;
        private const int IndexCompanyID1 = 1;
        private const int IndexSN1 = 2;
        private const int IndexSN2 = 3;
        private const int IndexSN3 = 4;
        private const int IndexSN4 = 5;
        private const int IndexSN5 = 6;
        private const int IndexBatteryLevel = 7;

        /// <summary>
        /// The tag is always created so the out value is non-null, even when parsing fails.
        /// </summary>
        public bool TryParse(IDevice device, DateTime timestamp, out BLETag tag)
        {
            tag = new MilwaukeeTag(device, timestamp);

            try
            {
                // With no manufacturer-specific record, record is null and the exception is logged
                // and false returned.
                AdvertisementRecord record = (AdvertisementRecord)device.AdvertisementRecords.FirstOrDefault(r => r.Type == Plugin.BLE.Abstractions.AdvertisementRecordType.ManufacturerSpecificData);
                return ExtractProperties((MilwaukeeTag)tag, record.Data);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }   
            return false;
        }
    
        private static bool ExtractProperties(MilwaukeeTag bleItem, byte[] rawData)
        {
            // Needs at least 8 bytes, up to the battery byte; shorter data gives false with the
            // fields left unset.
            if (rawData.Count() > IndexBatteryLevel)
            {
                // BLE observer catches CI bytes in reverse order
                bleItem.CompanyID = rawData[IndexCompanyID1].ToString("X2") + rawData[IndexCompanyID2].ToString("X2");
                // Five serial bytes as uppercase hex in packet order, e.g. 01 02 0A 0B 0C gives
                // "0x01020A0B0C".
                bleItem.SerialNumber = "0x" + rawData[IndexSN1].ToString("X2") + rawData[IndexSN2].ToString("X2") + rawData[IndexSN3].ToString("X2") + rawData[IndexSN4].ToString("X2") + rawData[IndexSN5].ToString("X2");
                // Battery level is the raw byte value, 0 to 255.
                bleItem.BatteryLevel = rawData[IndexBatteryLevel];
                return true;
            }

           return false;
        }
    }
}
