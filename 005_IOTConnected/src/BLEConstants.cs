/*
 * Shared constants for tag scanning: the default company identifier, scan labels and the two-digit
 * lowercase hex format used to render advertisement bytes.
 */
namespace IOTConnected
{
	public static class BLEConstants
	{
		public const string ELTEZA_TAG = "030c";
		public const int SCAN_TIME_OUT = 300000;
		public const string START_SCAN = "Start Scan";
		public const string STOP_SCAN = "Stop Scan";
		public const string ELTEZA_TAGS = "Elteza Tags";
		public const string OTHER_TAGS = "Other Tags";
		public const string BLE_FORMAT = "{0:x2}";
		public const bool SHOW_FULL_DATA = true;

	}
}
