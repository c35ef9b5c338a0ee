// Stands in for Google Play services' Android.Gms.Common (ConnectionResult).
// Plain stand-in of the phone.
namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;

        public ConnectionResult(int statusCode)
        {
            ErrorCode = statusCode;
        }

        public int ErrorCode { get; private set; }

        public bool IsSuccess
        {
            get { return ErrorCode == Success; }
        }

        public override string ToString()
        {
            return "ConnectionResult{statusCode=" + ErrorCode + "}";
        }
    }
}
