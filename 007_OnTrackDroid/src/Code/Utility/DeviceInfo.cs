/*
 * Reports the device model and serial number from Android's Build class, and supplies a device
 * identifier that is created once as a new GUID and then kept in the MvvmCross keychain.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Plugins.Keychain;
using OnTrack.Code.Utility;
using OnTrack.Utility;
using Android.OS;

namespace OnTrack.Droid.Code.Utility
{

    public class DeviceInfo : IDeviceInfo
    {
        string deviceID;   
  
        public string ModelNumber
        {
            get {
                return Build.Model;
            }
        }
		public string SerialNumber
        {
            get {
                return Build.Serial;
            }
        }
		public string DeviceId
        {
            get
            {
                // The id is cached in the field after the first read. The keychain is read only
                // while the field is empty, and a new GUID is stored there only when the keychain
                // has none.
                if (string.IsNullOrEmpty(deviceID))
                {
                    var keychain = Mvx.Resolve<IKeychain>();
                    deviceID = keychain.GetPassword("device_identifier", "device_id_account");
                    if (string.IsNullOrEmpty(deviceID))
                    {
                        deviceID = Guid.NewGuid().ToString();
                        keychain.SetPassword(deviceID, "device_identifier", "device_id_account");
                    }
                }
                return deviceID;
            }
        }
    }

}
