/*
 * Hex command strings for tag exchanges. Entries containing {0} or {1} are composite-format
 * templates and must be completed with string.Format before use.
 */
namespace OnTrack.Code.Utility.Nfc
{
    public static class NfcCommand
    {
        public static string VerifyPassword = "0020000008";
        public static string SelectMf = "00A40000023F0000";
        public static string SelectNdefMessage = "00A4000002";
        public static string SelectFile = "80DC00{0}00";
        public static string CreateFile = "EFFF";
        public static string ReadBinary = "00B00000FF";
        public static string UpdateNdef = "00D60000{0}{1}";
    }
}
