/*
 * Encrypts text with one AES key per install. GetKey reads the key from the app's private
 * preferences, or on first use makes 32 random bytes and stores them Base64-encoded. Both methods
 * fetch the key on every call. DecodeAndDecrypt expects exactly the layout that EncryptAndEncode
 * writes.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using OnTrack.Code.Utility;

namespace OnTrack.Droid.Code.Utility
{
	/// <summary>
	/// AES-256 (CBC, PKCS7) encryption of a text, Base64-encoded with its random IV in front. The key is
	/// made once per install and kept in the app's private preferences.
	/// </summary>
	public class AESEncrypter : IAESEncrypter
	{
		private const string PREFERENCES_NAME = "aes_encrypter";
		private const string KEY_NAME = "key";

		private static byte[] GetKey()
		{
			var preferences = Application.Context.GetSharedPreferences(PREFERENCES_NAME, Android.Content.FileCreationMode.Private);
			string stored = preferences.GetString(KEY_NAME, null);
			if (stored != null)
			{
				return Convert.FromBase64String(stored);
			}
			byte[] key = RandomNumberGenerator.GetBytes(32);
			preferences.Edit().PutString(KEY_NAME, Convert.ToBase64String(key)).Commit();
			return key;
		}

		public string EncryptAndEncode(string password)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = GetKey();
				aes.GenerateIV();
				// A null text is encrypted as an empty one. Example: "hello" is 5 UTF-8 bytes,
				// padded to one 16-byte block. With the 16-byte IV that makes 32 bytes, or 44
				// Base64 characters.
				byte[] plain = Encoding.UTF8.GetBytes(password ?? string.Empty);
				byte[] cipher = aes.EncryptCbc(plain, aes.IV, PaddingMode.PKCS7);
				byte[] result = new byte[aes.IV.Length + cipher.Length];
				Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
				Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
				return Convert.ToBase64String(result);
			}
		}

		public string DecodeAndDecrypt(string encodedBase64String)
		{
			byte[] data = Convert.FromBase64String(encodedBase64String);
			using (Aes aes = Aes.Create())
			{
				aes.Key = GetKey();
				// The first 16 bytes, the AES block size, are the IV; input shorter than that
				// makes the copy throw.
				byte[] iv = new byte[16];
				Buffer.BlockCopy(data, 0, iv, 0, iv.Length);
				byte[] cipher = new byte[data.Length - iv.Length];
				Buffer.BlockCopy(data, iv.Length, cipher, 0, cipher.Length);
				return Encoding.UTF8.GetString(aes.DecryptCbc(cipher, iv, PaddingMode.PKCS7));
			}
		}
	}
}
