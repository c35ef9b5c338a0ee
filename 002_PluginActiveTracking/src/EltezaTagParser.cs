/*
 * Decodes an Elteza manufacturer-specific advertisement record (type 255) into an EltezaBLETag.
 * TryParse creates the tag, takes the first type-255 record and passes its bytes to
 * ExtractProperties. ExtractProperties reads fixed byte offsets, rebuilds multi-byte fields from
 * hex text, and rejects packets whose FFE differs from the OnTrack value. It also decodes the
 * battery and interval bytes bit by bit. Any exception, such as a missing record, is logged and
 * becomes a false result.
 */
using System;
using Plugin.BLE.Abstractions.Contracts;
using System.Linq;
using System.Collections;


namespace Plugin.ActiveTracking
{
    public class EltezaTagParser : ITagParser
    {
        /// <summary>
        /// These are byte offsets into the manufacturer data. Multi-byte fields are stored low byte
        /// first, and the suffix 1 marks the most significant byte, which ExtractProperties places
        /// first in the hex text.
        /// </summary>
        const int IndexCompanyID2 = 0;
        const int IndexCompanyID1 = 1;
        const int IndexSC = 2;
        const int IndexVFENumber3 = 3;
        const int IndexVFENumber2 = 4;
        const int IndexVFENumber1 = 5;
        const int IndexSerialNumber4 = 6;
        const int IndexSerialNumber3 = 7;
        const int IndexSerialNumber2 = 8;
        const int IndexSerialNumber1 = 9;
        const int IndexFFE3 = 10;
        const int IndexFFE2 = 11;
        const int IndexFFE1 = 12;
        const int IndexAppID = 13;
        const int IndexTemperature = 14;
        const int IndexBatteryLevel = 15;
        const int IndexDutyCycle = 16;
        const int IndexTransmissionPower = 17;
        const int IndexTransmissionCounter = 18;
        const int IndexRSSICaliberation = 19;
        const int FFEForOnTrackService = 2145807;

        public string Name
        {
            get
            {
                return "Elteza";
            }
        }

        public Guid ServiceUUID
        {
            get
            {
                return new Guid("00001801-0000-1000-8000-00805f9b34fb");
            }
        }

        public bool HasServiceUUID
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// TagParser selects this parser when the first two data bytes, read low byte first, equal
        /// this value.
        /// </summary>
        public int CompanyIdentifier
        {
            get { return 780; }
        }

        public bool TryParse(IDevice device, DateTime timestamp, out BLETag tag)
        {
            // The tag is created before parsing, so after a false return the out parameter may
            // still hold a partly filled tag. Callers must check the return value.
            tag = new EltezaBLETag(device, timestamp);

            try
            {
                // When no type-255 record exists, FirstOrDefault returns null and reading Data
                // throws. The catch below turns that into false.
                var manufacturerSpecificData = device.AdvertisementRecords.FirstOrDefault(record => (int)record.Type == 255);
                return ExtractProperties(tag as EltezaBLETag, manufacturerSpecificData.Data);
            }
            catch (Exception exception)
            {
                Logger.Error(exception.Message);
            }
            
            return false;
        }

        static bool ExtractProperties(EltezaBLETag bleItem, byte[] rawData)
        {
            if (rawData.Count() < IndexRSSICaliberation)
            {
                return false;
            }

            // Each byte is rendered as two hex digits, high byte first. For example, bytes 0x0C at
            // index 0 and 0x03 at index 1 give "030C".
            bleItem.CompanyID = rawData[IndexCompanyID1].ToString("X2") + rawData[IndexCompanyID2].ToString("X2");
            bleItem.SC = rawData[IndexSC];
            // The same hex concatenation is parsed back as a number. Bytes 0x00, 0x01 and 0x02 at
            // indexes 5, 4 and 3 give "000102", which is 258.
            bleItem.VFENumber = Int32.Parse(rawData[IndexVFENumber1].ToString("X2") + rawData[IndexVFENumber2].ToString("X2") + rawData[IndexVFENumber3].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
            // Four bytes become eight hex digits. With HexNumber, values from 80000000 upward
            // parse as negative ints, so the serial text can carry a minus sign.
            bleItem.SerialNumber = string.Empty + Int32.Parse(rawData[IndexSerialNumber1].ToString("X2") + rawData[IndexSerialNumber2].ToString("X2") + rawData[IndexSerialNumber3].ToString("X2") + rawData[IndexSerialNumber4].ToString("X2"), System.Globalization.NumberStyles.HexNumber).ToString();
            bleItem.FFE = Int32.Parse(rawData[IndexFFE1].ToString("X2") + rawData[IndexFFE2].ToString("X2") + rawData[IndexFFE3].ToString("X2"), System.Globalization.NumberStyles.HexNumber);

            // Discard any packets that don't refer to the OneTrack application being advertised
            if (bleItem.FFE != FFEForOnTrackService)
            {
                return false;
            }

            // These single bytes are copied as plain unsigned values from 0 to 255, with no
            // scaling or sign applied.
            bleItem.AppID = rawData[IndexAppID];
            bleItem.Temperature = rawData[IndexTemperature];
            bleItem.BatteryLevel = ProcessBatteryVoltage(rawData[IndexBatteryLevel]);
            bleItem.DutyCycle = ProcessBroadcastInterval(rawData[IndexDutyCycle]);
            bleItem.TransmissionPower = rawData[IndexTransmissionPower];
            bleItem.TransmissionCounter = rawData[IndexTransmissionCounter];
            bleItem.RSSICaliberation = rawData[IndexRSSICaliberation];

            return true;
        }

        /// <summary>
        /// The top two bits select the unit and the low six bits hold a count from 0 to 63. Unit 0
        /// gives a fixed 1, unit 1 gives the count, unit 2 gives count*60 and unit 3 gives
        /// count*3600. For example, 0x85 is 10 000101, which gives unit 2, count 5 and a result of
        /// 300.
        /// </summary>
        static int ProcessBroadcastInterval(byte broadcastInterval)
        {
            var bitarray = new BitArray(new byte[] { broadcastInterval });
            // Bit 6 is placed at index 0, so BitArrayToInt treats bit 7 as the higher bit of the
            // unit.
            var bitArrayBit7Bit6 = new BitArray(new[] { bitarray[6], bitarray[7] });
            var bitArrayBit0TopBit5 = new BitArray(new[] { bitarray[0], bitarray[1], bitarray[2], bitarray[3], bitarray[4], bitarray[5] });

            switch (BitArrayToInt(bitArrayBit7Bit6))
            {
                case 0:// Seconds
                    return 1;
                case 1:// Secconds
                    return BitArrayToInt(bitArrayBit0TopBit5);
                case 2:// Minutes
                    return BitArrayToInt(bitArrayBit0TopBit5) * 60;
                case 3:// Hour
                    return BitArrayToInt(bitArrayBit0TopBit5) * 3600;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The top three bits give the whole part and the low five bits give the fraction in steps
        /// of 1/32. For example, 0x6C is 011 01100, which gives 3 + 12*0.03125 = 3.375.
        /// </summary>
        static double ProcessBatteryVoltage(byte batteryLevel)
        {
            var bitArray = new BitArray(new byte[] { batteryLevel });
            var bitArrayBit7ToBit5 = new BitArray(new[] { bitArray[5], bitArray[6], bitArray[7] });
            var bitArrayBit0ToBit4 = new BitArray(new[] { bitArray[0], bitArray[1], bitArray[2], bitArray[3], bitArray[4] });

            var doubleVal = BitArrayToInt(bitArrayBit7ToBit5) + (BitArrayToInt(bitArrayBit0ToBit4) * (double)0.03125);

            return doubleVal;
        }

        /// <summary>
        /// Returns the default string of the number without its first two characters, so 3.375
        /// gives "375". Zero returns "0". A whole number such as 3 makes Substring throw; the error
        /// is logged and the result stays "0".
        /// </summary>
        static string ExtractFraction(double doubleVal)
        {
            var fractionString = "0";

            if (!doubleVal.Equals(0))
            {
                try
                {
                    fractionString = doubleVal.ToString().Substring(2);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }

            }

            return fractionString;
        }

        /// <summary>
        /// Index 0 is the least significant bit, and each set bit i adds 2^i, so {true,false,true}
        /// gives 5. Because Convert.ToInt16 is used, arrays longer than 15 bits would overflow.
        /// Callers here pass at most six bits.
        /// </summary>
        static int BitArrayToInt(BitArray bitArray)
        {
            var retVal = 0;
            for (var i = 0; i < bitArray.Length; i++)
            {
                if (bitArray[i])
                {
                    retVal += Convert.ToInt16(Math.Pow(2, i));
                }
            }

            return retVal;
        }
    }
}
