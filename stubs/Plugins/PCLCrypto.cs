// Stands in for PCLCrypto (namespace PCLCrypto): a working replacement of the random-bytes call, over the platform's
// cryptographic random number generator.
using System.Security.Cryptography;

namespace PCLCrypto
{
    public interface ICryptographicBuffer
    {
        byte[] GenerateRandom(uint length);
    }

    class CryptographicBuffer : ICryptographicBuffer
    {
        public byte[] GenerateRandom(uint length)
        {
            return RandomNumberGenerator.GetBytes((int)length);
        }
    }

    public static class WinRTCrypto
    {
        public static ICryptographicBuffer CryptographicBuffer { get; } = new PCLCrypto.CryptographicBuffer();
    }
}

namespace PCLCrypto
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}
