/*
 * NFC tag operation outcomes, numbered from 200 for None up to 214 for TagAlreadyInactive.
 */
namespace OnTrack.Code.Utility.Nfc
{
	public enum NfcError
	{
		None=200,
		Success,
		InvalidTag,
		NonNdefTag,
		NonIsoDepTag,
		IsoDepConnectionFailed,
		InvalidResponse,
		InvalidFile,
		Nf4FileNotFound,
		NdefUpdateFailed,
		InvalidPassword,
		TagActivated,
		TagAlreadyActive,
		TagInactivated,
		TagAlreadyInactive
	}
}
