/*
 * Classifies RFID EPC hex strings and extracts identifiers from them. Most paths first turn the
 * hex string into a binary string through PadZero, four bits per hex digit. They then read fixed
 * bit ranges, each with an inclusive start and an exclusive end. GetTagType tries the internal,
 * smart and Brimeto checks in that order, and the first match wins. GetScancode, GetSerialNumber
 * and GetEltezaAssetDetails then read fields for the chosen layout. Two checks depend on
 * OTConfiguration.APPID, so the same EPC can be classified differently under different app IDs.
 */
using Java.Lang;
using OnTrack;

namespace OnTrack.Droid
{
    /// <summary>
    /// Categories returned by GetTagType; the numeric values are fixed explicitly, and
    /// NON_ELTEZA_TAG is the fallback when no check matches.
    /// </summary>
    public enum TagType
    {
        ELTEZA_INTERNAL_TAG = 0,
        ELTEZA_SMART_TAG = 1,
        BRIMETO_SMART_TAG = 2,
        NON_ELTEZA_TAG = 3
    }
}

namespace OnTrack.Droid.Utility
{
    /// <summary>
    /// Stateless helpers over static layout constants. StringBuilder resolves to
    /// Java.Lang.StringBuilder because only Java.Lang is imported, so Substring(start, end) returns
    /// the characters from start through end minus one.
    /// </summary>
    public class TagParser
    {

        private static int BINARY_RADIX = 2;
        /// <summary>
        /// Expected bit patterns of an internal tag: the RF index in bits 0–2 and the extension in
        /// bits 94–95 must both be all zeros.
        /// </summary>
        private static string ELTEZA_INTERNAL_TAG_RFINDEX = "000";
        private static string ELTEZA_INTERNAL_TAG_FUTURE_EXTENSION = "00";

        /// <summary>
        /// Bit offsets within the binary EPC for the internal-tag layout: RF index, an ignored
        /// block, serial prefix, serial number, material number, production date and trailing
        /// extension.
        /// </summary>
        private static int ELTEZA_INTERNAL_TAG_RFINDEX_START = 0;
        private static int ELTEZA_INTERNAL_TAG_RFINDEX_END = 3;    //end is always Next number. Just like JS slice
        private static int ELTEZA_INTERNAL_TAG_FFE_START = 3;
        private static int ELTEZA_INTERNAL_TAG_FFE_END = 27;
        private static int ELTEZA_INTERNAL_TAG_SC_START = 27;
        private static int ELTEZA_INTERNAL_TAG_SC_END = 29;
        private static int ELTEZA_INTERNAL_TAG_SERIAL_NUM_START = 29;
        private static int ELTEZA_INTERNAL_TAG_SERIAL_NUM_END = 59;
        private static int ELTEZA_INTERNAL_TAG_MATERIAL_NUM_START = 59;
        private static int ELTEZA_INTERNAL_TAG_MATERIAL_NUM_END = 83;
        private static int ELTEZA_INTERNAL_TAG_PROD_DATE_START = 83;
        private static int ELTEZA_INTERNAL_TAG_PROD_DATE_END = 94;
        private static int ELTEZA_INTERNAL_TAG_FUTURE_EXT_START = 94;
        private static int ELTEZA_INTERNAL_TAG_FUTURE_EXT_END = 96;
        /// <summary>
        /// These are not bit offsets: they are the allowed month range 0–12 and the minimum
        /// two-digit year for the decoded production date.
        /// </summary>
        private static int ELTEZA_INTERNAL_TAG_PROD_MONTH_START = 0;
        private static int ELTEZA_INTERNAL_TAG_PROD_MONTH_END = 12;
        private static int ELTEZA_INTERNAL_TAG_PROD_YEAR_2010 = 10;

        /// <summary>
        /// Values a smart tag must carry: the company prefix, the 8-bit header, the 3-bit filter
        /// and the partition number.
        /// </summary>
        private static int ELTEZA_SMART_TAG_GCP = 7613023;
        private static string GIAI_STANDARD_HEADER = "00110100";
        private static string ELTEZA_SMART_TAG_FILTER = "000";
        private static int ELTEZA_SMART_TAG_PARTITION = 5;

        /// <summary>
        /// Bit offsets for the smart-tag layout; the 58-bit asset reference at 38–95 fits in a
        /// signed long, which GetScancode relies on.
        /// </summary>
        private static int ELTEZA_SMART_TAG_HEADER_START = 0;
        private static int ELTEZA_SMART_TAG_HEADER_END = 8;//end is always Next number
        private static int ELTEZA_SMART_TAG_FILTER_START = 8;
        private static int ELTEZA_SMART_TAG_FILTER_END = 11;
        private static int ELTEZA_SMART_TAG_PARTITION_START = 11;
        private static int ELTEZA_SMART_TAG_PARTITION_END = 14;
        private static int ELTEZA_SMART_TAG_GCP_START = 14;
        private static int ELTEZA_SMART_TAG_GCP_END = 38;
        private static int ELTEZA_SMART_TAG_IAR_START = 38;          //IAR-Indivual asset refrence
        private static int ELTEZA_SMART_TAG_IAR_END = 96;

        /// <summary>
        /// Prefix that the raw hex tag must start with, after its leading zeros are stripped, for
        /// GetScancode to convert it to base 36.
        /// </summary>
        private static string BRIMETO_SMART_TAG_GCP = "3028";

        /// <summary>
        /// Determines the kind of tag from its epc
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static TagType GetTagType(string tag)
        {
            // Example: "3A" becomes "00111010"; the checks below then read bit ranges of that
            // string.
            StringBuilder btag = PadZero(tag);
            TagType tagType;

            // Order matters: IsBrimetoSmartTag is true for any EPC unless its app ID check rejects
            // it, so it must come after the specific checks, and NON_ELTEZA_TAG is reached only in
            // that rejected case.
            if (IsEltezaInternalTag(btag))
            {
                tagType = TagType.ELTEZA_INTERNAL_TAG;
            }
            else if (IsEltezaSmartTag(btag))
            {
                tagType = TagType.ELTEZA_SMART_TAG;
            }
            else if (IsBrimetoSmartTag(btag))
            {
                tagType = TagType.BRIMETO_SMART_TAG;
            }
            else
            {
                tagType = TagType.NON_ELTEZA_TAG;
            }
            return tagType;
        }

        /// <summary>
        /// if the epc is less than 96 bits pad with 0. 
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private static StringBuilder PadZero(string tag)
        {

            StringBuilder bTag = new StringBuilder();
            try
            {
                // Each hex digit is parsed on its own and left-padded to four bits, e.g. '3' gives
                // "11" and then "0011", so N digits give 4N bits.
                foreach (char c in tag.ToCharArray())
                {
                    string x = Integer.ToBinaryString(Integer.ParseInt(Character.ToString(c), 16));

                    for (var y = 0; y < (4 - x.Length); y++)
                    {
                        bTag.Append("0");
                    }
                    bTag.Append(x);
                }
            }
            catch (NumberFormatException e)
            {
                // On a non-hex character, the bits converted so far are returned, which leaves a
                // shorter string for the range reads.
                e.PrintStackTrace();
            }
            return bTag;

        }

        private static bool IsEltezaInternalTag(StringBuilder binaryEpc)
        {
            string strValue = "";
            string appID = OTConfiguration.APPID;
            // With this app ID, no EPC is treated as an internal tag.
            if ("APPID_PLACEHOLDER_A".Equals(appID))
            {
                return false;
            }
            // check for RFIndex and return false if it does not match
            strValue = binaryEpc.Substring(ELTEZA_INTERNAL_TAG_RFINDEX_START, ELTEZA_INTERNAL_TAG_RFINDEX_END);
            if (!ELTEZA_INTERNAL_TAG_RFINDEX.Equals(strValue))
            {
                return false;
            }

            //ignore this, hardware issue
            binaryEpc.Substring(ELTEZA_INTERNAL_TAG_FFE_START, ELTEZA_INTERNAL_TAG_FFE_END);

            //read the product date and parse it
            strValue = binaryEpc.Substring(ELTEZA_INTERNAL_TAG_PROD_DATE_START, ELTEZA_INTERNAL_TAG_PROD_DATE_END);
            // The 11 production-date bits are read as an integer whose hundreds give the month and
            // whose last two digits give the year: 1215 gives month 12, year 15 and passes; 1309
            // fails the month check; 1209 fails the year check.
            int prodDate = Integer.ParseInt(strValue, BINARY_RADIX);

            int prodMonth = prodDate / 100;
            int prodYear = prodDate % 100;

            // The month bound includes 0, and 11 bits allow values up to 2047, so months up to 20
            // reach this check.
            if (prodMonth < ELTEZA_INTERNAL_TAG_PROD_MONTH_START || prodMonth > ELTEZA_INTERNAL_TAG_PROD_MONTH_END)
            {
                return false;
            }

            if (prodYear < ELTEZA_INTERNAL_TAG_PROD_YEAR_2010)
            {
                return false;
            }

            //read the future extension and check it
            strValue = binaryEpc.Substring(ELTEZA_INTERNAL_TAG_FUTURE_EXT_START, ELTEZA_INTERNAL_TAG_FUTURE_EXT_END);
            // The tag is internal only if the trailing two bits also match.
            return ELTEZA_INTERNAL_TAG_FUTURE_EXTENSION.Equals(strValue);
        }

        private static bool IsEltezaSmartTag(StringBuilder binaryEpc)
        {
            // Header bits 0–7 must equal GIAI_STANDARD_HEADER before any numeric field is parsed.
            string strValue = binaryEpc.Substring(ELTEZA_SMART_TAG_HEADER_START, ELTEZA_SMART_TAG_HEADER_END);

            if (!GIAI_STANDARD_HEADER.Equals(strValue))
            {
                return false;
            }

            strValue = binaryEpc.Substring(ELTEZA_SMART_TAG_FILTER_START, ELTEZA_SMART_TAG_FILTER_END);

            if (!ELTEZA_SMART_TAG_FILTER.Equals(strValue))
            {
                return false;
            }

            strValue = binaryEpc.Substring(ELTEZA_SMART_TAG_PARTITION_START, ELTEZA_SMART_TAG_PARTITION_END);
            // Three partition bits allow values 0–7; only 5 passes.
            int partition = Integer.ParseInt(strValue, BINARY_RADIX);

            if (ELTEZA_SMART_TAG_PARTITION != partition)
            {
                return false;
            }

            strValue = binaryEpc.Substring(ELTEZA_SMART_TAG_GCP_START, ELTEZA_SMART_TAG_GCP_END);
            // 24 bits parse to at most 16777215, so the int cannot overflow.
            int GCP = Integer.ParseInt(strValue, BINARY_RADIX);
            return ELTEZA_SMART_TAG_GCP == GCP;
        }

        private static bool IsBrimetoSmartTag(StringBuilder binaryEpc)
        {
            bool ret = false;
            string appID = OTConfiguration.APPID;
            if ("APPID_PLACEHOLDER_B".Equals(appID))
            {
                return ret;
            }
            // TrimZeros always returns a string, so this is true whenever the app ID check above
            // passes; the EPC content is not examined.
            ret = TrimZeros(binaryEpc.ToString()).Trim() != null;

            return ret;
        }

        private static string TrimZeros(string str)
        {
            // A null input yields an empty string.
            if (str == null)
                return "";
            // Example: "003028" gives "3028"; an all-zero string gives "" because i reaches the
            // length.
            char[] ch = str.ToCharArray();
            int i = 0;
            for (; i < str.Length; i++)
            {
                if (ch[i] != '0')
                    break;
            }
            if (i != 0)
                return str.Substring(i);
            else
                return str;
        }

        //GCP is base 36 decode from bit number to Binary(36 bit ) in JS lib
        /// <summary>
        /// if the epc is Brimeto TASace, gcp varies so use base36 encode function to convert to correct barcode
        /// </summary>
        /// <param name="type"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string GetScancode(TagType type, string tag)
        {
            // btag starts as the raw hex text, and only the smart-tag branch replaces it with the
            // binary form. Types other than the two handled below return "".
            StringBuilder btag = new StringBuilder(tag);
            string gtin = "";

            string strValue = "";
            switch (type)
            {
                case TagType.ELTEZA_SMART_TAG:
                    btag = PadZero(tag);
                    // The 58-bit asset reference is printed as a decimal number with no padding,
                    // so leading zero digits are not kept.
                    strValue = btag.Substring(ELTEZA_SMART_TAG_IAR_START, ELTEZA_SMART_TAG_IAR_END);
                    gtin = Java.Lang.String.Format("%d", Long.ParseLong(strValue, BINARY_RADIX));
                    break;

                case TagType.BRIMETO_SMART_TAG:
                    strValue = "";
                    // Leading zeros are stripped from the hex text; if the result does not start
                    // with the prefix, that stripped text is returned as is.
                    string tmpStr = gtin = TrimZeros(btag.ToString());
                    if (tmpStr.StartsWith(BRIMETO_SMART_TAG_GCP))
                    {
                        // Example: "03028" trims to "3028", which is hex 0x3028, or 12328, and
                        // Base36.encode returns it as "9IG".
                        gtin = Base36.encode(tmpStr);
                    }
                    break;
            }

            return gtin.Trim();
        }

        /// <summary>
        /// Reads the serial number using the internal-tag layout without checking the tag type;
        /// GetEltezaAssetDetails repeats this logic and adds the material number.
        /// </summary>
        public static string GetSerialNumber(string tag)
        {
            StringBuilder btag = PadZero(tag);

            //get the serial numnber prefix and  strip off remaining two bits (first 2 bits that define a prefix)
            string rawPrefix = btag.Substring(ELTEZA_INTERNAL_TAG_SC_START, ELTEZA_INTERNAL_TAG_SC_END);
            // 30 bits give at most 1073741823, which fits in an int.
            string serialNumber = Integer.ParseInt(btag.Substring(ELTEZA_INTERNAL_TAG_SERIAL_NUM_START, ELTEZA_INTERNAL_TAG_SERIAL_NUM_END), BINARY_RADIX).ToString();


            // Prefix "00" adds nothing; for example, prefix "10" with value 12345 gives "WH12345".
            if (rawPrefix.Equals("01"))
            {
                serialNumber = "EU" + serialNumber;
            }
            else if (rawPrefix.Equals("10"))
            {
                serialNumber = "WH" + serialNumber;
            }
            else if (rawPrefix.Equals("11"))
            {
                serialNumber = "AP" + serialNumber;
            }
            return serialNumber.Trim();
        }


        /// <summary>
        /// Only for Elteza internal tags 
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string[] GetEltezaAssetDetails(string tag)
        {

            // result[0] holds the prefixed serial number and result[1] holds the material number.
            string[] result = new string[2];

            string appID = OTConfiguration.APPID;
            // For this app ID, both entries are empty strings and the EPC is never read.
            if ("APPID_PLACEHOLDER_A".Equals(appID))
            {
                result[0] = "";
                result[1] = "";
                return result;
            }
            StringBuilder btag = PadZero(tag);



            //get the serial numnber prefix and  strip off remaining two bits (first 2 bits that define a prefix)

            string rawPrefix = btag.Substring(ELTEZA_INTERNAL_TAG_SC_START, ELTEZA_INTERNAL_TAG_SC_END);
            // System.Convert.ToInt32 with base 2 reads the 30 serial bits as a positive int.
            string serialNumber = System.Convert.ToInt32(btag.Substring(ELTEZA_INTERNAL_TAG_SERIAL_NUM_START, ELTEZA_INTERNAL_TAG_SERIAL_NUM_END), BINARY_RADIX).ToString();
            try
            {
                Integer.ParseInt(serialNumber);
            }
            catch (NumberFormatException e)
            {
                e.PrintStackTrace();
                return result;
            }
            if (rawPrefix.Equals("01"))
            {
                serialNumber = "EU" + serialNumber;
            }
            else if (rawPrefix.Equals("10"))
            {
                serialNumber = "WH" + serialNumber;
            }
            else if (rawPrefix.Equals("11"))
            {
                serialNumber = "AP" + serialNumber;
            }

            // The material number is 24 bits at 59–82, printed in decimal.
            string materialNumber = System.Convert.ToInt32(btag.Substring(ELTEZA_INTERNAL_TAG_MATERIAL_NUM_START, ELTEZA_INTERNAL_TAG_MATERIAL_NUM_END), BINARY_RADIX).ToString();

            result[0] = serialNumber.Trim();
            result[1] = materialNumber.Trim();


            return result;
        }
    }
}
