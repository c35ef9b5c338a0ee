/*
 * Holds one process-wide scanner type in a static field that any caller can read or replace
 * through Type, and maps the built-in reader to the barcode type.
 */
namespace OnTrack {
    public static class ScannerManager {

        private static ScannerType _type;

        /// <summary>
        /// The device's own reader.
        /// </summary>
        public static class SupportedReader {
            public const ScannerType Builtin = ScannerType.Barcode;
        }

        public static ScannerType Type {
            get { return _type; }
            set { _type = value; }
        }
    }
}
