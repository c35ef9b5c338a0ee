// Stands in for Mono.Android's root namespace Android (Manifest permission names, the framework's own resource ids).
// Plain stand-in of the phone: constant names and values only.
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            // Added for part 007
            public const string Camera = "android.permission.CAMERA";
            public const string Nfc = "android.permission.NFC";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    public sealed partial class Resource
    {
        // Added for part 007: the framework ids and layouts the app names.
        public sealed partial class Id
        {
            public const int Home = 16908332;
            public const int Content = 16908290;
            public const int Text1 = 16908308;
            public const int Message = 16908299;
        }

        public sealed partial class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }

        public sealed partial class Style
        {
            public const int ThemeTranslucentNoTitleBar = 16973840;
        }

        public sealed partial class Drawable
        {
            public const int IcMenuMyLocation = 17301575;
        }
    }
}
