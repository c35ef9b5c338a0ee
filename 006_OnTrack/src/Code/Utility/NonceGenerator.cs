/*
 * Builds random alphanumeric nonces and pads, and masks the user's "name:password" credentials by
 * XOR with the pad, returning Base64. GetPad must run before GetEncryptedCredentials, because the
 * pad lives in the static PadKey that Encode reads. Each of the two calls rebuilds the credential
 * string from the keychain and the database on its own.
 */
namespace OnTrack.Code.Utility {
    using MvvmCross.Plugins.Keychain;
    using System;
    using System.Resources;
    using System.Text;
    using MvvmCross.Platform;
    using PCLCrypto;
    using OnTrack.DataLayer;
    using OnTrack.DataAccessLayer;
    using OnTrack.Code.ViewModels;

    public static class NonceGenerator
    {

        private const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        static byte[] PadKey { get; set; }
        static byte[] Nonce { get; set; }

        static byte[] GeneratePad(int size)
        {
            var _RandomString = RandomString(size);
            return Encoding.UTF8.GetBytes(_RandomString);
        }

        public static string GetNonce()
        {
            return RandomString(64);
        }

        static string RandomString(int size)
        {
            if (size <= 0)
                return string.Empty;
            var result = new char[size];
            // With 62 characters, 256 % 62 is 8, so limit is 248. Bytes 248 to 255 are rejected so
            // that every character is equally likely. For example, byte 200 maps to 200 % 62 = 14,
            // which is 'O'.
            var limit = 256 - (256 % chars.Length);
            var filled = 0;
            while (filled < size)
            {
                // Only as many bytes as there are missing characters are requested. Rejected bytes
                // make the while loop ask again.
                var buffer = WinRTCrypto.CryptographicBuffer.GenerateRandom((uint)(size - filled));
                foreach (var b in buffer)
                {
                    if (b >= limit)
                        continue;
                    result[filled++] = chars[b % chars.Length];
                    if (filled == size)
                        break;
                }
            }
            return new string(result);
        }

        public static string GetBase64EncodedNonce(string nonce)
        {
            return ConvertToBase64String(Encoding.UTF8.GetBytes(nonce));
        }
        public static string GetUserCredeentialsFromKeychain()
        {
            var Keychain = Mvx.Resolve<IKeychain>();
            var DataConnection = Mvx.Resolve<IDBManagerService>();

            // The trimmed, lower-cased user name is the keychain account key and also the default
            // name part of the credentials.
            var pad = OTUtilities.UserName.Trim().ToLower();
            var pass = Keychain.GetPassword("userkeychain", pad);

            var CurrUser = DataConnection.GetCurrentUser(OTUtilities.UserName);
            if (CurrUser == null)
                return null;
            // For admin users with a contact email, the email replaces the name in the
            // credentials. The password still comes from the name-based keychain entry.
            if (CurrUser != null && CurrUser.RoleName == "admin" && !string.IsNullOrWhiteSpace(CurrUser.ContactEmailId))
                pad = CurrUser.ContactEmailId;
            
            string userCredentials = pad + ":" + pass;
            // Only a bare ":" is rejected, from an empty name and no password, since the colon
            // alone has length 1.
            if (userCredentials.Length > 1) return userCredentials;
            return null;
        }

        public static string GetPad()
        {
            var UserCredentials = GetUserCredeentialsFromKeychain();
            if (UserCredentials != null)
            {
                // The pad length equals the credential character count, because each alphanumeric
                // character encodes to one UTF-8 byte.
                PadKey = GeneratePad(UserCredentials.Length);
                return ConvertToBase64String(PadKey);
            }
            return null;
        }

        public static string GetEncryptedCredentials()
        {
            var UserCredentials = GetUserCredeentialsFromKeychain();
            if (UserCredentials != null)
                return ConvertToBase64String(Encode(UserCredentials, PadKey));
            return null;
        }

        static byte[] Encode(string credentials, byte[] key)
        {
            byte[] credentialsbytes = Encoding.UTF8.GetBytes(credentials);
            return XorWithKey(credentialsbytes, key);
        }

        /// <summary>
        /// XOR is its own inverse, so applying the same pad again restores the UTF-8 credential
        /// bytes.
        /// </summary>
        public static byte[] Decode(byte[] credentials, byte[] key)
        {
            return XorWithKey(credentials, key);
        }

        static byte[] XorWithKey(byte[] acredentials, byte[] key)
        {
            var lOut = new byte[acredentials.Length];
            // When the key is shorter than the data, for example when the credentials hold
            // multi-byte UTF-8 characters, it repeats through the modulo. A null or empty key
            // throws here.
            for (int i = 0; i < acredentials.Length; ++i)
            {
                lOut[i] = (byte)(acredentials[i] ^ key[i % key.Length]);
            }
            return lOut;
        }

        static string ConvertToBase64String(byte[] input)
        {
            return Convert.ToBase64String(input);
        }

        static byte[] ConvertStringToByteArray(string input)
        {
            return Convert.FromBase64String(input);
        }

    }
}
