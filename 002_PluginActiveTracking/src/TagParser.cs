/*
 * Routes a scanned BLE device to the matching vendor parser. TryParse reads the company id from
 * the first two bytes of the first manufacturer-specific record and finds the registered parser
 * with that CompanyIdentifier. It then checks that the configuration lists that parser's name for
 * the current AppId, and only after that lets the parser decode the tag. The parsers are
 * registered once, keyed by Name, when the singleton is first created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    public class TagParser
    {
        static TagParser instance = null;

        private TagParser()
        {
            InitializeParsers();
        }

        public static TagParser Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TagParser();
                }
                return instance;
            }
        }

        /// <summary>
        /// This property is static but is filled by the instance constructor, so it stays null
        /// until Instance has been read once.
        /// </summary>
        static Dictionary<string, ITagParser> AvailableParsers
        {
            get;
            set;
        }

        public bool TryParse(IDevice device, DateTime timestamp, BaseBLEScanConfiguration bleScanConfiguration, out BLETag tag)
        {
            // tag remains null on every path that returns false here. Only a chosen parser can set
            // it.
            tag = null;

            var manufacturerSpecificData = device.AdvertisementRecords.FirstOrDefault(record => (int)record.Type == 255);
            if (manufacturerSpecificData != null)
            {
                var companyIdentifier = GetCompanyIdentifier(manufacturerSpecificData.Data);
                Logger.Log("CID : " + companyIdentifier.ToString(), null, Logger.LogLevel.Trace);
                // An unknown company id, or the -1 returned when the bytes cannot be read, matches
                // no parser, and the method returns false.
                var parser = GetParser(companyIdentifier);
                
                if (parser != null &&
                    IsSupportedParser(parser, bleScanConfiguration))
                {
                    return parser.TryParse(device, timestamp, out tag);
                }
            }

            return false;
        }

        /// <summary>
        /// Looks a parser up by name using the dictionary's default case-sensitive comparer. A
        /// blank name returns null.
        /// </summary>
        public ITagParser GetParser(string parserName)
        {
            if (string.IsNullOrWhiteSpace(parserName))
            {
                return null;
            }

            ITagParser parser = null;
            AvailableParsers.TryGetValue(parserName, out parser);
            return parser;
        }

        /// <summary>
        /// When no SupportedTagType matches the AppId, FirstOrDefault returns null and the next
        /// line throws. That exception, like one from a null parser list, is caught and gives
        /// false.
        /// </summary>
        bool IsSupportedParser(ITagParser parser, BaseBLEScanConfiguration bleScanConfiguration)
        {
            try
            {
                // Get the SupportedTagType corresponding to the AppID in the configuration
                var supportedTagType = bleScanConfiguration.SupportedTagTypes.FirstOrDefault(i => i.AppId == Utility.AppId);
                return supportedTagType.SupportedTagParsers.Contains(parser.Name);
            }
            catch (Exception e)
            {
                e.ToString();
            }

            return false;
        }

        void InitializeParsers()
        {
            AvailableParsers = new Dictionary<string, ITagParser>();

            ITagParser parser = new EltezaTagParser();
            // Dictionary.Add throws on a duplicate key, so each registered parser needs a distinct
            // Name.
            AvailableParsers.Add(parser.Name, parser);

            parser = new BrimetoTagParser();
            AvailableParsers.Add(parser.Name, parser);

            parser = new MilwaukeeTagParser();
            AvailableParsers.Add(parser.Name, parser);
        }

        ITagParser GetParser(int companyId)
        {
            return AvailableParsers.Values.FirstOrDefault(parser => parser.CompanyIdentifier == companyId);
        }

        /// <summary>
        /// Reads a 16-bit value low byte first, so bytes 0x0C and 0x03 give "030C", which is 780.
        /// An array with fewer than two bytes throws; the error is logged and the result is -1.
        /// </summary>
        int GetCompanyIdentifier(byte[] manufacturerSpecificData)
        {
            var companyIdentifier = -1;
            try
            {
                companyIdentifier = Int32.Parse(manufacturerSpecificData[1].ToString("X2") + manufacturerSpecificData[0].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception exception)
            {
                Logger.Error("Tag Parser : " + exception.Message);
            }

            return companyIdentifier;
        }
    }
}
