// Stands in for Plugin.BLE (namespace Plugin.BLE.Abstractions): advertisement records of the radio stand-in
// (see Plugin.BLE.cs). Record type numbers are the Bluetooth GAP data types.
namespace Plugin.BLE.Abstractions
{
    public enum AdvertisementRecordType
    {
        Flags = 0x01,
        UuidsIncomplete16Bit = 0x02,
        UuidsComplete16Bit = 0x03,
        UuidsIncomplete32Bit = 0x04,
        UuidsComplete32Bit = 0x05,
        UuidsIncomplete128Bit = 0x06,
        UuidsComplete128Bit = 0x07,
        ShortLocalName = 0x08,
        CompleteLocalName = 0x09,
        TxPowerLevel = 0x0A,
        ServiceData = 0x16,
        ManufacturerSpecificData = 0xFF
    }

    public class AdvertisementRecord
    {
        public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public AdvertisementRecordType Type { get; private set; }

        public byte[] Data { get; private set; }
    }
}
