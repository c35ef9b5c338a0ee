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
