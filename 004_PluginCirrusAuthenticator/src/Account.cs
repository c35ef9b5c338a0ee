/*
 * Holds one signed-in account as plain properties, stored in settings as JSON by
 * CirrusAuthenticator and IOTAuthenticator; only the IOT flow sets the gateway, certificate and
 * AuthToken fields.
 */
namespace Plugin.CirrusAuthenticator
{
    public class Account
    {
        public string LoginURL { get; set; }

        public string Username { get; set; }

        public string ConsumerKey { get; set; }

        public string AccessToken { get; set; }

        public string AuthToken { get; set; }

        public string RefreshToken { get; set; }

        public long ExpiresIn { get; set; }

        public string GatewayId { set; get; }

        public string CertificatePassword { set; get; }

        public string Base64Certificate { set; get; }
    }
}
