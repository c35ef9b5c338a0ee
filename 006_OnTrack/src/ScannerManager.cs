namespace OnTrack {
    /// <summary>
    /// Holds one scanner type for the whole process; every reader sees the last value set.
    /// </summary>
    public static class ScannerManager {

        private static ScannerType _type;

        public static ScannerType Type {
            get { return _type; }
            set { _type = value; }
        }
    }
}
