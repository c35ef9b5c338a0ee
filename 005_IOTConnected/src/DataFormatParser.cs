/*
 * Decodes manufacturer-specific advertisement bytes into a BLEItem by first converting them to
 * two-digit hex strings, then reading fixed positions. The static CompanyIdentifier, set through
 * BLEManager.ScanForCompanyIdentifier, chooses the layout, so it must be set before discovery for
 * the full tag layout to apply.
 */
using System;
using System.Collections.Generic;

namespace IOTConnected
{
	public class DataFormatParser
	{
		/// <summary>
		/// Starts empty, so until it is set the shorter layout in the else branch is used.
		/// </summary>
		public static string CompanyIdentifier = "";

		public static BLEItem ParseData(byte[] dataFormat)
		{
			return bindDataFormat(StringHelper.ByteArrayToString (dataFormat));
		}

		/// <summary>
		/// Bind to the object BLE Item with the corresponding values
		/// </summary>
		/// <returns>The BLE item.</returns>
		/// <param name="dataFormatString">Data format string.</param>
		public static BLEItem bindDataFormat(List<String> dataFormatString)
		{
			BLEItem item = new BLEItem ();
			int index = 16;

			try{
				// At least 17 entries are needed; shorter or null-converted payloads return an
				// item with every field null.
				if (dataFormatString.Count > 16) { 
					if(CompanyIdentifier == BLEConstants.ELTEZA_TAG)
					{
						// Reads backwards from position 16: RSSI 16, app 15, duty 14, battery 13,
						// FFE 12 to 10, serial 9 to 6, VFE 5 to 3, SC 2, company 1 then 0.
						item.RSSICaliberation = dataFormatString [index];
						item.AppID = dataFormatString [index = index - 1];
						item.DutyCycle = dataFormatString [index = index - 1];
						item.BatteryStatus = dataFormatString [index = index - 1];
						item.FFE = dataFormatString [index = index - 1] + dataFormatString [index = index - 1] + dataFormatString [index = index - 1];

						string SerialByte1 = dataFormatString [index = index - 1];
						string SerialByte2 = dataFormatString [index = index - 1];
						string SerialByte3 = dataFormatString [index = index - 1];
						string SerialByte4 = dataFormatString [index = index - 1];

						// Joined as entries 9, 8, 7, 6 and read as hex, so 00 00 01 2c gives
						// "300".
						var sn = SerialByte1 + SerialByte2 + SerialByte3 + SerialByte4;
						item.SerialNumber = sn.StringToDecimal();;

						item.VFENumber = dataFormatString [index = index - 1] + dataFormatString [index = index - 1] 
							+ dataFormatString [index = index - 1] ;
						item.SC = dataFormatString [index = index - 1];
						item.CompanyID = dataFormatString [index = index - 1] + dataFormatString [index = index - 1];
					}
					else
					{
						index = 13;


						var SerialByte4 = dataFormatString [index];
						var SerialByte3 = dataFormatString [index = index - 1];
						var SerialByte2 = dataFormatString [index = index - 1];
						var SerialByte1 = dataFormatString [index = index - 1];

				
						var sn = SerialByte1 + SerialByte2 + SerialByte3 + SerialByte4;
						item.SerialNumber = sn.ToUpper();;



						// The first two bytes are swapped, so a payload starting 34 12 yields
						// "1234".
						item.CompanyID = dataFormatString[1]+dataFormatString[0];
					}
				}
			}
			catch(Exception e){}

			return item;
		}


	}
}
