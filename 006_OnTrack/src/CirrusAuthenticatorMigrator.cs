/*
 * Copies a signed-in user's saved password into a new authenticator account record. The password
 * is read from the keychain. An Account is serialized to JSON in settings under "CirrusAccount",
 * and the password is written to the keystore under "CirrusService".
 */
using MvvmCross.Platform;
using MvvmCross.Plugins.Keychain;
using Newtonsoft.Json;
using OnTrack.Utility;
using Keystore.Plugin;
using Plugin.CirrusAuthenticator;
using Plugin.Settings;

namespace OnTrack
{
    public static class CirrusAuthenticatorMigrator
    {
        public static void CirrusAuthenticatorMigration()
        {
            // If user is signed in, then create cirrus authenticator account
            // and store the password in the keychain.
            if (IsUserLoggedIn_UsedForMigrationOnly() && !string.IsNullOrWhiteSpace(OTUtilities.UserName))
            {
                // The lookup key is the trimmed, lower-cased user name, while the keystore write
                // below uses the name unchanged.
                string password = Mvx.Resolve<IKeychain>().GetPassword("userkeychain", OTUtilities.UserName.Trim().ToLower());
                // With no saved password nothing is written, so no account record is created.
                if (!string.IsNullOrWhiteSpace(password))
                {
                    Account account = new Account()
                    {
                        Username = OTUtilities.UserName,
                        LoginURL = OTUtilities.GetLoginURL(),
                        ConsumerKey = OTConfiguration.CONSUMER_KEY,
                        AccessToken = "Dummy_Cirrus_Token"
                    };
                    CrossSettings.Current.AddOrUpdateValue("CirrusAccount", JsonConvert.SerializeObject(account));
                    CrossKeystore.Current.SetPassword(password, "CirrusService", OTUtilities.UserName);
                }
            }
        }

        private static bool IsUserLoggedIn_UsedForMigrationOnly()
        {
            // Reads the stored "IsLoggedIn" preference; the method name marks it for migration use
            // only.
            return Mvx.Resolve<IUserPreferences>().GetBool("IsLoggedIn");
        }
    }
}
