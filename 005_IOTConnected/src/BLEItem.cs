/*
 * Holds one decoded manufacturer advertisement: DataFormatParser fills the hex-string fields from
 * the payload, then BLEManager sets isRelatedTag and, for matching company identifiers, RSSIVal.
 */
namespace IOTConnected
{
	public class BLEItem
	{
		public BLEItem() {

		}

		public string CompanyID { get; set; }
		public string SC { get; set; }
		public string VFENumber { get; set; }
		public string SerialNumber{ get; set; }
		public string FFE { get; set; }
		public string BatteryStatus { get; set; }
		public string DutyCycle { get; set; }
		public string AppID { get; set; }
		public string RSSICaliberation { get; set; }
		public bool isRelatedTag { get; set; }
		public int RSSIVal { get; set; }
	}
}
