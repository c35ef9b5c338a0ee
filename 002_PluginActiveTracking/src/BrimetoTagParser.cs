/*
 * Reads a Brimeto beacon from the first manufacturer-specific advertisement record. TryParse
 * always hands back a BrimetoTag through its out parameter. ExtractProperties then fills that tag
 * from fixed byte positions when the data holds at least 21 bytes. Two bit-field bytes are decoded
 * with BitArray helpers: the duty cycle into seconds and the battery byte into volts. The other
 * single-byte fields are copied as unsigned values from 0 to 255, and any exception during parsing
 * is logged and reported as false.
 */
using System;
using System.Linq;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using System.Collections;
using System.Linq.Expressions;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Decodes manufacturer-specific advertisement data into a BrimetoTag, reading fixed byte
    /// offsets 0 through 20.
    /// </summary>
    public class BrimetoTagParser : ITagParser
    {
        /// <summary>
        /// Byte layout: the company ID is in bytes 0–1 with the low byte first, the twelve serial
        /// bytes are in 2–13, and one byte each holds the fields at 14 to 20.
        /// </summary>
        private const int IndexCompanyID2 = 0;
        private const int IndexCompanyID1 = 1;
        private const int IndexSE1 = 2;
        private const int IndexSE2 = 3;
        private const int IndexSE3 = 4;
        private const int IndexSE4 = 5;
        private const int IndexSE5 = 6;
        private const int IndexSE6 = 7;
        private const int IndexSE7 = 8;
        private const int IndexSE8 = 9;
        private const int IndexSE9 = 10;
        private const int IndexSE10 = 11;
        private const int IndexSE11 = 12;
        private const int IndexSE12 = 13;
        private const int IndexAppID = 14;
        private const int IndexTemperature = 15;
        private const int IndexBatteryLevel = 16;
        private const int IndexDutyCycle = 17;
        private const int IndexTransmissionPower = 18;
        private const int IndexTransmissionCounter = 19;
        private const int IndexRSSICaliberation = 20;

        public BrimetoTagParser()
        {

        }

        /// <summary>
        /// Gets the name of the Beacon.
        /// </summary>
        public string Name
        {
            get { return "Brimeto"; }
        }

        /// <summary>
        /// Gets the Service UUID for the tag.
        /// </summary>
        public Guid ServiceUUID
        {
            get { return Guid.Empty; }
        }

        public bool HasServiceUUID
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the CompanyIdentifier for the tag.
        /// </summary>
        public int CompanyIdentifier
        {
            get
            { return 1021; }
        }

        /// <summary>
        /// Parses the manufacturer specific data of the device into a tag.
        /// </summary>
        /// <returns>true if the tag data was parsed, false otherwise.</returns>
        /// <param name="device">The device to inspect.</param>
        public bool TryParse(IDevice device, DateTime timestamp, out BLETag tag)
        {
            // The tag is created before parsing, so the out value is a BrimetoTag even when the
            // method returns false; callers must check the result before trusting its fields.
            tag = new BrimetoTag(device, timestamp);

            try
            {
                // When no manufacturer-specific record exists, FirstOrDefault yields null and
                // reading Data then throws; the catch below turns that into a logged false.
                AdvertisementRecord record = device.AdvertisementRecords.FirstOrDefault(r => r.Type == AdvertisementRecordType.ManufacturerSpecificData);

                return ExtractProperties(tag as BrimetoTag, record.Data);
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }

            return false;
        }

        private static bool ExtractProperties(BrimetoTag bleItem, byte[] rawData)
        {
            // Requires at least 21 bytes because index 20 is the highest one read; shorter data
            // returns false and leaves the tag's fields unset.
            if (rawData.Count() > IndexRSSICaliberation)
            {
                // Byte 1 is written before byte 0, so data starting 0x34 0x12 gives CompanyID
                // "1234".
                bleItem.CompanyID = "" + rawData[IndexCompanyID1].ToString("X2") + rawData[IndexCompanyID2].ToString("X2");
                // The twelve serial bytes become "0x" followed by 24 uppercase hex digits; this
                // SerialNumber also serves as the tag's IotId.
                bleItem.SerialNumber = "0x" + rawData[IndexSE1].ToString("X2")
                                      + rawData[IndexSE2].ToString("X2")
                                      + rawData[IndexSE3].ToString("X2")
                                      + rawData[IndexSE4].ToString("X2")
                                      + rawData[IndexSE5].ToString("X2")
                                      + rawData[IndexSE6].ToString("X2")
                                      + rawData[IndexSE7].ToString("X2")
                                      + rawData[IndexSE8].ToString("X2")
                                      + rawData[IndexSE9].ToString("X2")
                                      + rawData[IndexSE10].ToString("X2")
                                      + rawData[IndexSE11].ToString("X2")
                                      + rawData[IndexSE12].ToString("X2");

                bleItem.AppID = rawData[IndexAppID];
                bleItem.Temperature = rawData[IndexTemperature];
                bleItem.BatteryLevel = ProcessBatteryVoltage(rawData[IndexBatteryLevel]);
                bleItem.DutyCycle = ProcessBroadcastInterval(rawData[IndexDutyCycle]);
                bleItem.TransmissionPower = rawData[IndexTransmissionPower];
                bleItem.TransmissionCounter = rawData[IndexTransmissionCounter];
                bleItem.RSSICaliberation = rawData[IndexRSSICaliberation];
                return true;
            }

            return false;
        }

        /* MSB - From left - First 2 bits
         * | 7 | 6 |
         * Time Unit 
         * 00 = ms 
         * 01 = S
         * 10 = Min
         * 11 = Hours
         * 
         * MSB - From Right - Last 6 bits
         * | 0 | 1 | 2 | 3 | 4 | 5 |
         * Number of Time Units
         */
        private static double ProcessBroadcastInterval(byte broadcastInterval)
        {
            // BitArray index 0 is the least significant bit. Bits 6 and 7 form the unit (bit 6
            // weighs 1, bit 7 weighs 2) and bits 0–5 form the count. For example, 0x45 gives unit
            // 1 and count 5, so 5 seconds, and 0x82 gives unit 2 and count 2, so 120 seconds.
            var BitArray = new BitArray(new byte[] { broadcastInterval });
            var UnitBitArray = new BitArray(new bool[] { BitArray[6], BitArray[7] });
            var DurationBitArray = new BitArray(new bool[] { BitArray[0], BitArray[1], BitArray[2], BitArray[3], BitArray[4], BitArray[5] });

            switch (BitArrayToInt(UnitBitArray))
            {
                case 0:
                    return (BitArrayToInt(DurationBitArray) * 20) / Constants.MillisecondsPerSecond;
                case 1:
                    return BitArrayToInt(DurationBitArray);
                case 2:
                    return BitArrayToInt(DurationBitArray) * 60;
                case 3:
                    return BitArrayToInt(DurationBitArray) * 3600;
                // A two-bit unit is always 0 to 3, so this branch is not reached.
                default:
                    return 0;
            }
        }

        /* MSB - From left - First 3 bits
           | 7 | 6 | 5 |
           Raw Voltage Value - V
           (Raw) 011 11111 - 3V 
           (Raw) 100 11111 - 4V 

           Modifier - Last 5 bits
           | 4 | 3 | 2 | 1 | 0 |
           Added in steps of 1/32 V
         */
        private static double ProcessBatteryVoltage(byte batteryLevel)
        {
            var BitArray = new BitArray(new byte[] { batteryLevel });
            var RawVoltageBitArray = new BitArray(new bool[] { BitArray[5], BitArray[6], BitArray[7] });
            var ModifierBitArray = new BitArray(new bool[] { BitArray[0], BitArray[1], BitArray[2], BitArray[3], BitArray[4] });

            // For example, 0x68 (011 01000) gives 3 + 8 × 0.03125 = 3.25 V, and 0x7F gives 3.96875
            // V.
            var rawVoltage = BitArrayToInt(RawVoltageBitArray) + ((BitArrayToInt(ModifierBitArray) * 0.03125));

            return rawVoltage;
        }

        /// <summary>
        /// Returns the text of doubleVal after its first two characters, so 0.25 yields "25". Zero
        /// yields "0", and so does a one-character text such as "5", where Substring throws and the
        /// catch logs it.
        /// </summary>
        private static string ExtractFraction(double doubleVal)
        {
            var fraction = "";
            if (!doubleVal.Equals(0))
            {
                try
                {
                    fraction = "" + doubleVal.ToString().Substring(2);
                }
                catch (Exception e)
                {
                    Logger.Error(e.Message);
                    fraction = "0";
                }
            }
            else
            {
                fraction = "0";
            }

            return fraction;
        }

        /// <summary>
        /// Treats index i as the bit worth 2^i, so {true, false, true} returns 5; that is why the
        /// arrays above list the lower bit first.
        /// </summary>
        private static int BitArrayToInt(BitArray bitArray)
        {
            int number = 0;
            for (int i = 0; i < bitArray.Length; i++)
            {
                if (bitArray[i])
                {
                    number += Convert.ToInt16(Math.Pow(2, i));
                }
            }
            return number;
        }

    }
}
