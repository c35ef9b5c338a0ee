/*
 * AES encryption between strings and byte arrays, with overloads that take no key arguments and
 * overloads that take a password and salt.
 */
namespace OnTrack.Security.Cryptography
{
	public interface ICryptoService
	{
	    // Public Encrypt/Decrypt methods
	    byte[] EncryptAes (string data);

	    string DecryptAes (byte[] data);

	    byte[] EncryptAes (string data, string password, byte[] salt);

	    string DecryptAes (byte[] data, string password, byte[] salt);
	}
}
