/*
 * Shared string keys for analytics events, split into category constants and label constants, plus
 * the OTCodeType enum naming kinds of asset code and text field.
 */
namespace OnTrack
{
	public static class EventCategories{
		public const string EVENT_CATEGORY_ADD_ASSET = "ADD_ASSET";
		public const string EVENT_CATEGORY_TRANSFER = "TRANSFER";
		public const string EVENT_CATEGORY_CONFIRM_DELIVERY = "CONFIRM_DELIVERY";
		public const string EVENT_CATEGORY_CHECK_INVENTORY = "CHECK_INVENTORY";
		public const string EVENT_CATEGORY_VIEW_ASSET = "VIEW_ASSET";
		public const string EVENT_CATEGORY_IDENTIFY = "IDENTIFY";
	}
	/// <summary>
	/// A label's value can differ from its name: EVENT_LABLE_RFID sends READER_RFID and
	/// EVENT_LABLE_MANATEE sends MW_BARCODE.
	/// </summary>
	public static class EventLables{
		public const string EVENT_LABLE_ASSET = "ASSET";
		public const string EVENT_LABLE_COMMODITY = "COMMODITY";
		public const string EVENT_LABLE_CONSUMABLE = "CONSUMABLE";
		public const string EVENT_LABLE_ASSET_GROUP = "ASSET_GROUP";
		public const string EVENT_LABLE_MANUFACTURER = "MANUFACTURER";
		public const string EVENT_LABLE_RFID = "READER_RFID";
		public const string EVENT_LABLE_BARCODE = "READER_BARCODE";
		public const string EVENT_LABLE_MANATEE = "MW_BARCODE";
	}

	/// <summary>
	/// Values run from 0 for SCAN_CODE to 10 for ASSET_GROUP in declaration order, so reordering
	/// members changes their integer values.
	/// </summary>
	public enum OTCodeType
	{ 
		SCAN_CODE = 0,
		ALTERNATE_CODE,
		SERIAL_NUMBER,
		MODEL,
		MANUFACTURER,
		DESCRIPTION,
		STORAGE_LOCATION,
		NOTE,
		OFFICE_ADDRESS,
		FRIENDLY_NAME,
		ASSET_GROUP

	};
}
