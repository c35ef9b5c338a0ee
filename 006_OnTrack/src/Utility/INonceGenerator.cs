/*
 * Supplies a nonce, a pad and encrypted credentials as strings.
 */
using System;

namespace OnTrack.Utility
{
	public interface INonceGenerator
	{
		String GetNonce();

		String GetPad();

		String GetEncryptedCredentials ();
	}
}
