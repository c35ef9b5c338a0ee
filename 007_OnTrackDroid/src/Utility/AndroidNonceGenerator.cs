/*
 * Generates a 64-character random alphanumeric nonce, and masks the current user's "name:secret"
 * credentials with a random pad. The credentials come from the keychain and the database user
 * record. GetPad creates random bytes matching the credentials' UTF-8 length, keeps them in the
 * static PadKey and returns them as Base64. GetEncryptedCredentials XORs fresh credentials with
 * that PadKey, so GetPad must run first.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using OnTrack.Utility;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Plugins.Keychain;

namespace OnTrack.Droid.Utility
{
    public class AndroidNonceGenerator : INonceGenerator
    {
        

        /// <summary>
        /// Shared by every instance and overwritten on each GetPad call, so encoding always uses
        /// the most recent pad.
        /// </summary>
        private static byte[] PadKey { get; set; }

        const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        public string GetNonce()
        {
            var size = 64;

            var builder = new StringBuilder();
            using (var rng = new RNGCryptoServiceProvider())
            {
                // Runs exactly 64 times, each pass appending one of the 62 characters in chars.
                while (size-- > 0)
                {
                    builder.Append(chars[GetInt(rng, chars.Length)]);
                }
            }
            return builder.ToString();
        }

        public int GetInt(RNGCryptoServiceProvider rnd, int max)
        {
            byte[] b = new byte[4];
            int r;
            do
            {
                rnd.GetBytes(b);
                // Masking with Int32.MaxValue clears the sign bit, so r is never negative.
                r = BitConverter.ToInt32(b, 0) & Int32.MaxValue;
            } while (r >= max * (Int32.MaxValue / max));
            return r % max;
        }

        public string GetPad()
        {
            
            if (GetUserCredeentialsFromKeychain() != null)
            {
                // The pad length is the UTF-8 byte count, not the character count, so it matches
                // the bytes Encode XORs.
                PadKey = GeneratePad(Encoding.UTF8.GetByteCount(GetUserCredeentialsFromKeychain()));
                return ConvertToBase64String(PadKey);
            }
            else
            {
                return null;
            }
        }

        public static string GetUserCredeentialsFromKeychain()
        {
            IKeychain _keychain = Mvx.Resolve<IKeychain>();
            var _dbmanager = Mvx.Resolve<IDBManagerService>();


            string userName = OTUtilities.UserName.Trim().ToLower();
            // The keychain value for the trimmed, lowercased name becomes the part after the
            // colon.
            string role = _keychain.GetPassword("userkeychain", userName);
            
            DBUsers user = _dbmanager.GetCurrentUser(OTUtilities.UserName);
            if (user == null)
            {
                return null;
            }
            else
            {
                // Admins with a contact email use that email as the part before the colon.
                if (user != null && user.RoleName == "admin" && !string.IsNullOrWhiteSpace(user.ContactEmailId))
                {
                    userName = user.ContactEmailId;
                }

                string creds = userName + ":" + role;
                if (creds.Length > 1)
                    return creds;
                return null;
            }

        }

        private byte[] GeneratePad(int size)
        {
            var pad = new byte[size];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(pad);
            }
            return pad;
        }

        private static string ConvertToBase64String(byte[] input)
        {
            return Convert.ToBase64String(input);
        }

        public string GetEncryptedCredentials()
        {
            //check for credentials
            if (GetUserCredeentialsFromKeychain()  != null)
            {
                // If the credentials now have more bytes than PadKey, XorWithKey reuses the pad
                // from its start.
                return ConvertToBase64String(Encode(GetUserCredeentialsFromKeychain(), PadKey));
            }
            else
            {
                //No credentials to encode
                return null;
            }
        }

        private static byte[] Encode(string credentials, byte[] key)
        {
            return XorWithKey(Encoding.UTF8.GetBytes(credentials), key);
        }

        private static byte[] XorWithKey(byte[] acredentials, byte[] key)
        {
            var result = new byte[acredentials.Length];

            for (var i = 0; i < acredentials.Length; i++)
                result[i] = (byte)(acredentials[i] ^ key[i % key.Length]);
            return result;
        }

    }
}
