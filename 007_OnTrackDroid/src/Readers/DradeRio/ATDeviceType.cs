namespace OnTrack.Droid.Readers.DradeRio
{
    /// <summary>
    /// The different kind of AT(iD) Devices are defined here
    /// </summary>
    public enum ATDeviceType
    {
        //Android.OS.Build.Model==null && getVersionCode()==null
        Unknown = 0,
        //AT911 -RBAPHBT0
        AT911 = 1,
        //Android.OS.Build.Model==null
        AT911N,
        //getVersionCode()==null
        AT511,
        //getVersionCode()==null && contains AM30 and RBAOTSINGHT0
        AT311,
        //contains AM30 and RBAOTDUALHT0
        AT312,
        //AT911 -Elteza 2085958.01
        AT911_ELTEZA_US,
        //AT911 -Elteza 2088529.01
        AT911_ELTEZA_EU,
        //AT350
        XCRF1003,
        //AT911N -Elteza 2085958.02
        AT911N_ELTEZA_US,
        //AT911N -Elteza 2088529.02
        AT911N_ELTEZA_EU
    }
}
