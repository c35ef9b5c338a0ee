/*
 * Literal values shared by both authenticators: HTTP header names and prefixes, the form-encoded
 * login body template, the settings keys for the two saved accounts, the keystore service name and
 * the log tags.
 */
namespace Plugin.CirrusAuthenticator
{
    public static class Constants
    {
        public const string Authorization = "Authorization";
        
        public const string ContentTypeURLEncode = "application/x-www-form-urlencoded";

        public const string ContentTypeJSON = "application/json";

        /// <summary>
        /// Sent with ContentTypeURLEncode; UID and PWD are plain-text placeholders that
        /// FetchCirrusToken replaces with the encoded credentials.
        /// </summary>
        public const string LoginJsonRequest = "grant_type=password&scope=PRODUCTION&username=UID&password=PWD";

        public const string Basic = "Basic ";

        public const string CirrusAccountPreferenceKey = "CirrusAccount";

        public const string IOTAccountPreferenceKey = "IOTAccount";

        public const string ServiceNameForCirrus = "CirrusService";

        public const string Bearer = "Bearer ";

        public const string CirrusAuthenticatorTag = "CirrusAuthenticator";

        public const string IOTAuthenticatorTag = "IOTAuthenticator";
    }
}
