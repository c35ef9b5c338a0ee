/*
 * Describes one file entry of an NF4 tag as plain mutable properties. Static byte codes mark the
 * MF, DF and EF file kinds.
 */
namespace OnTrack.Code.Utility.Nfc
{
    public class Nf4File
    {
        string _descriptor;
        string _id;
        string _accessConditions;
        int _nbChildCount;
        byte[] _fileData;
        bool _isGrandChild;

        public string FileDescriptor { get { return _descriptor; } set { _descriptor = value; } }
        public string FileId { get { return _id; } set { _id = value; } }
        public string AccessConditions { get { return _accessConditions; } set { _accessConditions = value; } }
        public int NbChildCount { get { return _nbChildCount; } set { _nbChildCount = value; } }
        public byte[] FileData { get { return _fileData; } set { _fileData = value; } }
        public bool IsGrandChild { get { return _isGrandChild; } set { _isGrandChild = value; } }

        /// <summary>
        /// These codes are shared static fields, not per-instance values. Assigning to one changes
        /// it for every reader.
        /// </summary>
        public static byte NF4FILE_MF = 0x38;
        public static byte NF4FILE_DF = 0x39;
        public static byte NF4FILE_EF = 0x01;

        /// <summary>
        /// Each argument is copied into its property without checks, so the descriptor, id, access
        /// conditions or data may be null.
        /// </summary>
        public Nf4File(string descriptor, string id, string ac, int nbChildCount, byte[] data, bool isGrandChild)
        {
            FileDescriptor = descriptor;
            FileId = id;
            AccessConditions = ac;
            NbChildCount = nbChildCount;
            FileData = data;
            IsGrandChild = isGrandChild;
        }
    }
}
