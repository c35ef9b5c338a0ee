/*
 * Shared values for tag communication: a verify password, default identifiers and four-character
 * hex status strings.
 */
namespace OnTrack.Code.Utility.Nfc
{
    public static class NfcConstants
    {
        public static byte[] Password = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static byte[] EmptyPassword = new byte[4];
        public static string Nf4FileId = "EFFF";
        public static string DefaultSelectNdefId = "3F00";
        public static string DefaultSelectNdefLe = "00";

        public static string CommandCompleteNoData = "9000";
        /// <summary>
        /// Active and inactive states each have a current form and an Old form, so a check covering
        /// both must compare against both strings.
        /// </summary>
        public static string TagActive = "1000";
        public static string TagActiveOld = "FF00";
        public static string TagInactive = "0000";
        public static string TagInactiveOld = "00FF";
    }
}
