namespace OnTrack.Security.Cryptography
{
	/// <summary>
	/// Stand-in for the AES service that opened the encrypted embedded configuration file. That file and
	/// its real service are not in the sources, and nothing hidden is decoded here:
	/// DecryptAes gives an empty text and EncryptAes no bytes, so the configuration keeps its empty
	/// defaults and the app reaches its server through the local-server setting (LOCAL_IP_KEY/LOCAL_PORT_KEY).
	/// </summary>
	public class CryptoService : ICryptoService
	{
	    public CryptoService (string key)
	    {
	    }

	    public byte[] EncryptAes (string data)
	    {
	        return new byte[0];
	    }

	    public string DecryptAes (byte[] data)
	    {
	        return string.Empty;
	    }

	    public byte[] EncryptAes (string data, string password, byte[] salt)
	    {
	        return new byte[0];
	    }

	    public string DecryptAes (byte[] data, string password, byte[] salt)
	    {
	        return string.Empty;
	    }
	}
}
