/*
 * Message texts that the authenticators either throw from parameter checks or place in RawResponse
 * through FromErrorMessage; the two Unavailable messages point callers to the fetch method that
 * must succeed before a refresh.
 */
namespace Plugin.CirrusAuthenticator
{
    public static class ErrorMessages
    {
        public const string UsernameIsNullOrEmpty = "Username cannot be null or empty";

        public const string PasswordIsNullOrEmpty = "Password cannot be null or empty";

        public const string ConsumerKeyIsNullOrEmpty = "Consumer key cannot be null or empty";

        public const string LoginURLIsNullOrEmpty = "Login URL cannot be null or empty";

        public const string CirrusTokenIsNullOrEmpty = "Cirrus token cannot be null or empty";

        public const string CirrusAccountUnavailable = "Cirrus account Unavailable. Use FetchCirrusToken method";

        public const string IotAccountUnavailable = "IOT account unavailable. Use FetchIOTToken method";
    }
}
