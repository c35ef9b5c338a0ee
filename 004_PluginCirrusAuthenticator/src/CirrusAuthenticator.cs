/*
 * Logs in to a Cirrus token endpoint with password credentials and keeps the result, so later
 * calls can renew the token without asking for the password again. FetchCirrusToken checks its
 * input and posts a form body with a Basic header built from the consumer key. It hands the reply
 * to ProcessResponse, which on HTTP 200 saves a new Account to settings and stores the password in
 * the keystore under the username. RefreshCirrusToken reads both back and repeats the fetch, so it
 * works only after one successful fetch; Logout deletes both.
 */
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
    /// Handles login and renewal of cirrus Tokens used by the various APIs.</summary>
    /// <remarks>
    /// The library is not overly complicated and was meant to make it easy to manage cirrus tokens for
    /// anyone working with these services.</remarks>
	public static class CirrusAuthenticator
	{
        /// <summary>
        /// Cached account. It is null until CirrusAccount is first read, and stays null after
        /// Logout or when nothing was saved.
        /// </summary>
        static Account account;

        /// <summary>
        /// Get the access token for the current Cirrus account</summary>
        public static string CirrusAccessToken => CirrusAccount?.AccessToken;

        static Account CirrusAccount
        {
            get 
            {
                // Settings are read only while the cache is empty; with no saved entry the cache
                // stays null, so each later read checks settings again.
                if(account == null)
                {
                    string savedCirrusAccount = CrossSettings.Current.GetValueOrDefault(Constants.CirrusAccountPreferenceKey, string.Empty);
                    if(!string.IsNullOrEmpty(savedCirrusAccount)){
                        account = JsonConvert.DeserializeObject<Account>(savedCirrusAccount);
                    }
                }

                return account;
            }
            set
            {
                account = value;
                // The setter keeps the cache and settings in step: null removes the saved entry,
                // and any other value overwrites it with its JSON form.
                if (account == null)
                {
                    CrossSettings.Current.Remove(Constants.CirrusAccountPreferenceKey);
                }
                else
                {
                    CrossSettings.Current.AddOrUpdateValue(Constants.CirrusAccountPreferenceKey, JsonConvert.SerializeObject(account));
                }
            }
        }

        /// <summary>
        /// Fetch is used to login to the cirrus account</summary>
        /// <returns>A token if successfull, empty if login was unsuccessfull or exception otherwise</returns>
        /// <param name="username">Cirrus username</param>
        /// <param name="password">Cirrus password</param>
        /// <param name="loginURL">Cirrus Login URL</param>
        /// <param name="consumerKey">Consumer key used for the cirrus account</param>
        public static async Task<AuthenticationResponse> FetchCirrusToken(string username, string password, string loginURL, string consumerKey)
        {
            try
            {
                // Throws on any null or empty argument; the catch below turns that into a response
                // whose RawResponse is the message.
                ValidateParameters(username, password, loginURL, consumerKey);

                // Encoding stops characters such as & or = in the credentials from breaking the
                // form fields of the body.
                var encodedPassword = WebUtility.UrlEncode(password);
                var encodedUsername = WebUtility.UrlEncode(username);

                var content = Constants.LoginJsonRequest.Replace("UID", encodedUsername).Replace("PWD", encodedPassword);
                // The Basic header carries only the consumer key, base64-encoded from its UTF-8
                // bytes; for example, key "abc" gives "Basic YWJj".
                var cirrusAuth = Constants.Basic + consumerKey.Base64Encode();
                var requestMessage = new HttpRequestMessage(HttpMethod.Post, loginURL);
                requestMessage.Headers.Add(Constants.Authorization, cirrusAuth);
                requestMessage.Content = new StringContent(content, System.Text.Encoding.UTF8, Constants.ContentTypeURLEncode);

                // Each call builds a new handler and client, with caching off and a 30-second
                // timeout; a timeout or network failure ends up in the catch.
                var handler = new NativeMessageHandler { DisableCaching = true };
                var client = new HttpClient(handler) { Timeout = new TimeSpan(0, 0, 30) };                
                // Returns once the headers arrive; ProcessResponse reads the body afterwards.
                var response = await client.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead);
                return await ProcessResponse(response, username, password, loginURL, consumerKey);
            }
            catch (Exception ex)
            {
                // Every failure, including validation, comes back with HttpStatusCode left at 0
                // and IsSuccess false.
                Logger.Error(ex.Message, tag: Constants.CirrusAuthenticatorTag);
                return AuthenticationResponse.FromErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Disables saved cirrus account preventing autologin</summary>
        public static bool Logout()
        {
            // With nothing saved there is nothing to delete, so the method reports success either
            // way.
            if (CirrusAccount == null)
                return true;

            // The password goes before the account is cleared, because its keystore entry is
            // looked up by the saved username.
            Keystore.Plugin.CrossKeystore.Current.DeletePassword(Constants.ServiceNameForCirrus, CirrusAccount.Username);
            CirrusAccount = null;

            return true;
        }

        /// <summary>
        /// Refreshes cirrus token if login has been made previously and password is still saved</summary>
        /// <returns>A new Cirrus token</returns>
        public static async Task<AuthenticationResponse> RefreshCirrusToken()
        {
            if(CirrusAccount == null)
            {
                return AuthenticationResponse.FromErrorMessage(ErrorMessages.CirrusAccountUnavailable);
            }

            // Reads the password written by the last successful fetch.
            var password = Keystore.Plugin.CrossKeystore.Current.GetPassword(Constants.ServiceNameForCirrus, CirrusAccount.Username);
            if(string.IsNullOrEmpty(password))
            {
                return AuthenticationResponse.FromErrorMessage(ErrorMessages.PasswordIsNullOrEmpty);
            }

            // Runs the full login again with the saved username, URL and consumer key; the stored
            // RefreshToken is not used.
            return await FetchCirrusToken(CirrusAccount.Username, password, CirrusAccount.LoginURL, CirrusAccount.ConsumerKey);
        }

        static void ValidateParameters(string username, string password, string loginURL, string consumerKey){
            if(string.IsNullOrEmpty(username)){
                throw new Exception(ErrorMessages.UsernameIsNullOrEmpty);
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new Exception(ErrorMessages.PasswordIsNullOrEmpty);
            }

            if (string.IsNullOrEmpty(loginURL))
            {
                throw new Exception(ErrorMessages.LoginURLIsNullOrEmpty);
            }

            if (string.IsNullOrEmpty(consumerKey))
            {
                throw new Exception(ErrorMessages.ConsumerKeyIsNullOrEmpty);
            }
        }

        static async Task<AuthenticationResponse> ProcessResponse(HttpResponseMessage response, string username, string password, string loginURL, string consumerKey)
        {
            if(response == null)
            {
                // Empty reports NotFound with blank raw text.
                return AuthenticationResponse.Empty;
            }

            if (response.StatusCode == HttpStatusCode.OK)
            {
                string rawResponse = await response.Content.ReadAsStringAsync();
                var authResponse = JsonConvert.DeserializeObject<AuthenticationResponse>(rawResponse);
                //Manually setting some fields since they are not part of the response
                authResponse.HttpStatusCode = response.StatusCode;
                authResponse.RawResponse = rawResponse;
                // Only the login details and token fields go into the stored Account; gateway and
                // certificate fields in the reply are returned but not saved.
                var newAccount = new Account
                {
                    Username = username,
                    LoginURL = loginURL,
                    ConsumerKey = consumerKey,
                    AccessToken = authResponse.AccessToken,
                    RefreshToken = authResponse.RefreshToken,
                    ExpiresIn = authResponse.ExpiresIn
                };

                // Assigning through the property also writes the account to settings, replacing
                // any earlier one.
                CirrusAccount = newAccount;

                // The password is stored only after a 200 reply, so RefreshCirrusToken can log in
                // again later.
                Keystore.Plugin.CrossKeystore.Current.SetPassword(password, Constants.ServiceNameForCirrus, username); 

                return authResponse;
            }

            // A reply other than 200 keeps its status and body text but stores nothing, so the
            // earlier saved account and password remain.
            return new AuthenticationResponse
            {
                HttpStatusCode = response.StatusCode,
                RawResponse = await response.Content.ReadAsStringAsync()
            };
        }
    }

    public static class StringExtension
    {
        public static string Base64Encode(this string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            // Base64 of the UTF-8 bytes; a null input throws inside GetBytes.
            return System.Convert.ToBase64String(plainTextBytes);
        }
    }
}
