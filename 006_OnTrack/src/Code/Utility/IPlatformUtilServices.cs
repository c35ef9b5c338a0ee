/*
 * Platform contracts for Base64-encoded encryption, device identity and vibration, plus NFC status
 * enums.
 */
namespace OnTrack.Code.Utility
{
	/// <summary>
	/// Numbering starts at 201, so Off is 202.
	/// </summary>
	public enum NfcStatus
	{
		On=201,
		Off
	}
	/// <summary>
	/// Activated is 301 and the others follow as 302 to 304.
	/// </summary>
	public enum NfcTagStatus
	{
		Activated=301,
		AlreadyActivate,
		Inactivated,
		AlreadyInactive
	}

	public interface IAESEncrypter{
		string EncryptAndEncode(string password);
	    string DecodeAndDecrypt(string encodedBase64String);
	}

	public interface IDeviceInfo{
		string ModelNumber{ get; }
		string SerialNumber{ get; }
		string DeviceId{ get; }
	}

	public interface IVibrate{
		void Vibration(int milliseconds = 500);
	}
}
