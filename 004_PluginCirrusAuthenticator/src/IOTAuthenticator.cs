using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

using ModernHttpClient;
using Newtonsoft.Json;
using Plugin.Settings;

namespace Plugin.CirrusAuthenticator
{
    /// <summary>
    /// Handles login and renewal of IOT tokens used by the various APIs.</summary>
    /// <remarks>
    /// The library is not overly complicated and was meant to make it easy to manage IOT tokens for
    /// anyone working with these services.</remarks>
	public static class IOTAuthenticator
    {
        /// <summary>
        /// In-memory cache of the persisted IOT account; null means not yet loaded or logged out,
        /// and the getter then tries settings again on each access.
        /// </summary>
        private static Account account;

        /// <summary>
        /// Get the access token for the current IOT account</summary>
        public static string IOTAccessToken => IOTAccount?.AccessToken;

        /// <summary>
        /// Get the base64 string for the certificate for the current IOT account</summary>
        public static string Base64Certificate => IOTAccount?.Base64Certificate;

        /// <summary>
        /// Get the certificate password for the current IOT account</summary>
        public static string CertificatePassword => IOTAccount?.CertificatePassword;

        /// <summary>
        /// Get the gateway Id for the current IOT account</summary>
        public static string GatewayId => IOTAccount?.GatewayId;

        /// <summary>
        /// Setting this property writes through to settings, so assigning null is how the stored
        /// account is erased, and any non-null value is saved as JSON immediately.
        /// </summary>
        static Account IOTAccount
        {
            get
            {
                if (account == null)
                {
                    string savedCirrusAccount = CrossSettings.Current.GetValueOrDefault(Constants.IOTAccountPreferenceKey, string.Empty);
                    if (!string.IsNullOrEmpty(savedCirrusAccount))
                    {
                        account = JsonConvert.DeserializeObject<Account>(savedCirrusAccount);
                    }
                }

                return account;
            }
            set
            {
                account = value;
                if (account == null)
                {
                    CrossSettings.Current.Remove(Constants.IOTAccountPreferenceKey);
                }
                else
                {
                    CrossSettings.Current.AddOrUpdateValue(Constants.IOTAccountPreferenceKey, JsonConvert.SerializeObject(account));
                }
            }
        }

        /// <summary>
        /// Fetch is used to login to the IOT account</summary>
        /// <returns>A token if successfull, empty if login was unsuccessfull or exception otherwise</returns>
        /// <param name="authToken">Cirrus token for the account</param>
        /// <param name="loginURL">IOT Login URL</param>
        /// <param name="isFreshTokenReq">Whether to generate a fresh token or not</param>
        public static async Task<AuthenticationResponse> FetchIOTToken(string authToken, string loginURL, bool isFreshTokenReq = false)
        {
            try
            {
                if (string.IsNullOrEmpty(authToken))
                {
                    return AuthenticationResponse.FromErrorMessage(ErrorMessages.CirrusTokenIsNullOrEmpty);
                }

                // Only the flag parameter is rewritten (the gateway id may hold a capital N), and
                // the URL as given is what gets stored, so the flag does not stick for later refreshes.
                var IsFreshTokenReq = isFreshTokenReq ? "Y" : "N";
                var requestURL = loginURL.Replace("isFreshTokenReq=N", "isFreshTokenReq=" + IsFreshTokenReq);
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestURL);
                requestMessage.Headers.Add(Constants.Authorization, Constants.Bearer + authToken);

                // A new handler and client per call; the 30-second timeout surfaces as an
                // exception caught below and returned as an error response.
                var handler = new NativeMessageHandler { DisableCaching = true };
                var client = new HttpClient(handler) { Timeout = new TimeSpan(0, 0, 30) };
                var response = await client.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead);
                return await ProcessResponse(response, authToken, loginURL);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message, Constants.IOTAuthenticatorTag);
                return AuthenticationResponse.FromErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes IOT Token</summary>
        /// <returns>A new token if the refresh token has not expired. An empty/error otherwise</returns>
        /// <param name="isFreshTokenReq">Whether to generate a fresh token or not</param>
        public static async Task<AuthenticationResponse> RefreshIOTToken(bool isFreshTokenReq = false)
        {
            // The IOT fetch is retried at most once, only after a 401 and a successful Cirrus
            // refresh; the retry uses the default false for the fresh token flag.
            if (IOTAccount != null)
            {
                if (string.IsNullOrEmpty(CirrusAuthenticator.CirrusAccessToken))
                {
                    return AuthenticationResponse.FromErrorMessage(ErrorMessages.CirrusTokenIsNullOrEmpty);
                }

                var tokenResponse = await FetchIOTToken(CirrusAuthenticator.CirrusAccessToken, IOTAccount.LoginURL, isFreshTokenReq);
                if (tokenResponse.IsSuccess)
                {
                    return tokenResponse;
                }

                if (tokenResponse.HttpStatusCode == HttpStatusCode.Unauthorized)
                {
                    //Attempt to refresh cirrus token
                    var cirrusRefreshResponse = await CirrusAuthenticator.RefreshCirrusToken();
                    if (cirrusRefreshResponse.IsSuccess)
                    {
                        //Attempt to login again using new cirrus token
                        return await FetchIOTToken(CirrusAuthenticator.CirrusAccessToken, IOTAccount.LoginURL);
                    }
                }		
            }

            // Reached both when there is no saved IOT account and when renewal fails for any
            // reason, so this message does not alone mean the account is missing.
            return AuthenticationResponse.FromErrorMessage(ErrorMessages.IotAccountUnavailable);
        }

        /// <summary>
        /// Disables saved IOT account preventing autologin</summary>
        public static bool Logout()
        {
            // Logout is idempotent and always returns true.
            if (IOTAccount == null)
                return true;

            IOTAccount = null;

            return true;
        }

        /// <summary>
        /// Only status 200 replaces the stored account; any other status returns its body and code
        /// and leaves the previous account in place.
        /// </summary>
        static async Task<AuthenticationResponse> ProcessResponse(HttpResponseMessage response, string authToken, string loginURL)
        {
            if (response == null)
            {
                return AuthenticationResponse.Empty;
            }

            if (response.StatusCode == HttpStatusCode.OK)
            {
                string rawResponse = await response.Content.ReadAsStringAsync();
                // A body of "null" would deserialize to null and throw on the next line, which the
                // caller's catch turns into an error response.
                var authResponse = JsonConvert.DeserializeObject<AuthenticationResponse>(rawResponse);
                //Manually setting some fields since they are not part of the response
                authResponse.HttpStatusCode = response.StatusCode;
                authResponse.RawResponse = rawResponse;
                Account newAccount = new Account
                {
                    AuthToken = authToken,
                    AccessToken = authResponse.AccessToken,
                    RefreshToken = authResponse.RefreshToken,
                    ExpiresIn = authResponse.ExpiresIn,
                    LoginURL = loginURL,
                    GatewayId = authResponse.GatewayId,
                    Base64Certificate = authResponse.Base64Certificate,
                    CertificatePassword = authResponse.CertificatePassword
                };

                IOTAccount = newAccount;

                return authResponse;
            }
            return new AuthenticationResponse
            {
                HttpStatusCode = response.StatusCode,
                RawResponse = await response.Content.ReadAsStringAsync()
            };
        }
    }
}
