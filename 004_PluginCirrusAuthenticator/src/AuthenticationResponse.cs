using System.Net;
using Newtonsoft.Json;

namespace Plugin.CirrusAuthenticator
{
    /// <summary>
    /// Represents the reponse returned when an authentication attempt has been</summary>
    public class AuthenticationResponse
    {
        /// <summary>
        /// A new instance on every access, so callers may mutate it; NotFound marks a null HTTP
        /// response.
        /// </summary>
        public static AuthenticationResponse Empty => new AuthenticationResponse { HttpStatusCode = HttpStatusCode.NotFound, RawResponse = string.Empty };
        
        /// <summary>
        /// App id</summary>
        [JsonProperty("scope")]
        public string Scope { get; set; }

        /// <summary>
        /// Type of token</summary>
        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Token expiration given in seconds</summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        /// <summary>
        /// Refresh token</summary>
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// Access token used for authentication</summary>
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets the gateway identifier.</summary>
        /// <value>The gateway identifier.</value>
        [JsonProperty("gatewayId")]
        public string GatewayId { get; set; }

        /// <summary>
        /// Gets the certificate password.</summary>
        /// <value>The certificate password.</value>
        [JsonProperty("certPassword")]
        public string CertificatePassword { get; set; }

        /// <summary>
        /// Gets the base64 certificate.</summary>
        /// <value>The base64 certificate.</value>
        [JsonProperty("cert")]
        public string Base64Certificate { get; set; }

        /// <summary>
        /// Get value to determine whether the response was successful/returns whether or not a token was returned</summary>
        /// <returns><c>true</c>, if at least an access token or cirtificate was returned, <c>false</c> otherwise.</returns>
        public bool IsSuccess => !(string.IsNullOrWhiteSpace(AccessToken) && string.IsNullOrWhiteSpace(Base64Certificate));

        /// <summary>
        /// Http status code for response</summary>
        public HttpStatusCode HttpStatusCode { get; set; }

        /// <summary>
        /// The unprocessed/raw response</summary>
        public string RawResponse { get; set; }

        /// <summary>
        /// Creates an error response with the supplied error message as the raw response</summary>
        /// <returns>The error message.</returns>
        /// <param name="errorMessage">Error message.</param>
        public static AuthenticationResponse FromErrorMessage(string errorMessage)
        {
            // HttpStatusCode stays at its default of zero, which distinguishes local errors from
            // real HTTP failures.
            return new AuthenticationResponse
            {
                RawResponse = errorMessage
            };
        }

        public override string ToString()
        {
            // The output includes the access and refresh tokens in plain text.
            return $"[AuthenticationResponse: Scope={Scope}, TokenType={TokenType}, ExpiresIn={ExpiresIn}, RefreshToken={RefreshToken}, AccessToken={AccessToken}, IsSuccess={IsSuccess}, HttpStatusCode={HttpStatusCode}, RawResponse={RawResponse}]";
        }
    }
}
