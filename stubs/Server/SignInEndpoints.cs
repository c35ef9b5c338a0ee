// Sign-in service of the local server (stubs/Server): a plain stand-in. POST token (OAuth password grant with the consumer key as
// Basic credential) gives an access token for a user listed in seed.json ("users"), an OAuth error otherwise; GET iot/1.0/token
// gives an IoT token, a server-issued gateway id (and a self-signed client certificate where tokenType=cert) to a holder of a
// valid access token. After "lockoutAfterFailedLogins" wrong passwords in a row a user is locked for "lockoutSeconds" (the
// error_description then holds 18002, which the app shows as a lockout).
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    /// <summary>
    /// Token checks only that a Basic credential is present, reads the password grant from the form
    /// body and matches it against the seeded "users" collection; wrong passwords are counted
    /// through ServerStore.CountFailedLogin, and reaching "lockoutAfterFailedLogins" (default 5)
    /// writes lockedUntil ("lockoutSeconds" later, default 900) and resets the count. A successful
    /// sign-in also resets it and issues a bearer token. IotToken needs that bearer token and
    /// derives a fixed gateway id from the SHA-256 of the device's id, so the same device always
    /// gets the same id. It records the id in "iotGateways", which the tag report endpoint requires
    /// before it accepts a report.
    /// </summary>
    public static class SignInEndpoints
    {
        const int ExpiresIn = 3600;

        public static void Map(RouteGroupBuilder service)
        {
            service.MapPost("token", (Delegate)Token);
            service.MapGet("iot/1.0/token", IotToken);
        }

        static IResult OAuthError(string error, string description, int status)
        {
            return ServiceHttp.Json(new JObject { ["error"] = error, ["error_description"] = description }, status);
        }

        static async System.Threading.Tasks.Task<IResult> Token(HttpContext context)
        {
            var store = context.Store();
            string authorization = context.Request.Headers["Authorization"];
            if (string.IsNullOrWhiteSpace(authorization) || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)
                || authorization.Substring(6).Trim().Length == 0)
                return OAuthError("invalid_client", "Client authentication failed: no consumer key given", 401);

            var form = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(await context.BodyText());
            string grantType = form.TryGetValue("grant_type", out var g) ? g.ToString() : null;
            string username = form.TryGetValue("username", out var u) ? u.ToString() : null;
            string password = form.TryGetValue("password", out var p) ? p.ToString() : null;

            if (grantType != "password")
                return OAuthError("unsupported_grant_type", "Unsupported grant type: " + grantType, 400);
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return OAuthError("invalid_request", "Missing username or password", 400);

            var user = store.Find("users", "loginId", username);
            if (user == null)
                return OAuthError("invalid_grant", "Bad request or Invalid username/password", 400);

            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if ((user.Value<long?>("lockedUntil") ?? 0) > now)
                return OAuthError("invalid_grant", "18002: the account is locked", 400);
            if (user.Value<string>("password") != password)
            {
                int lockAfter = store.Setting("lockoutAfterFailedLogins")?.Value<int>() ?? 5;
                int failures = store.CountFailedLogin(username, true);
                if (failures >= lockAfter)
                {
                    long lockSeconds = store.Setting("lockoutSeconds")?.Value<long>() ?? 900;
                    store.Upsert("users", "loginId", new JObject { ["loginId"] = user["loginId"], ["lockedUntil"] = now + lockSeconds });
                    store.CountFailedLogin(username, false);
                    return OAuthError("invalid_grant", "18002: the account is locked after " + failures + " failed sign-ins", 400);
                }
                return OAuthError("invalid_grant", "Bad request or Invalid username/password", 400);
            }
            store.CountFailedLogin(username, false);

            return ServiceHttp.Json(new JObject
            {
                ["access_token"] = store.IssueToken(user.Value<string>("loginId")),
                ["refresh_token"] = Guid.NewGuid().ToString("N"),
                ["expires_in"] = ExpiresIn,
                ["token_type"] = "bearer",
                ["scope"] = form.TryGetValue("scope", out var s) ? s.ToString() : "PRODUCTION"
            });
        }

        static IResult IotToken(HttpContext context)
        {
            var store = context.Store();
            var user = context.BearerUser();
            if (user == null)
                return ServiceHttp.Unauthorized();

            string gatewayId = context.Request.Query["gatewayId"];
            if (string.IsNullOrWhiteSpace(gatewayId))
                return OAuthError("invalid_request", "gatewayId is missing", 400);

            string tokenType = context.Request.Query["tokenType"];
            // The server issues its own id for the device's gateway (the same one each time the same device asks).
            string issuedId;
            using (var sha = SHA256.Create())
                issuedId = "GW" + Convert.ToHexString(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(gatewayId))).Substring(0, 16);
            var answer = new JObject
            {
                ["access_token"] = store.IssueToken(user),
                ["refresh_token"] = Guid.NewGuid().ToString("N"),
                ["expires_in"] = ExpiresIn,
                ["token_type"] = "bearer",
                ["gatewayId"] = issuedId
            };
            if (string.Equals(tokenType, "cert", StringComparison.OrdinalIgnoreCase))
            {
                var certPassword = Guid.NewGuid().ToString("N");
                answer["cert"] = Convert.ToBase64String(ClientCertificate(gatewayId, certPassword));
                answer["certPassword"] = certPassword;
            }
            store.Upsert("iotGateways", "gatewayId", new JObject { ["gatewayId"] = issuedId, ["deviceGatewayId"] = gatewayId, ["loginId"] = user, ["tokenType"] = tokenType });
            return ServiceHttp.Json(answer);
        }

        /// <summary>A self-signed client certificate for the gateway, as PKCS#12 under the given password.</summary>
        static byte[] ClientCertificate(string gatewayId, string password)
        {
            using (var key = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=" + gatewayId.Replace(",", " ").Replace("=", " "), key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddDays(1)))
                    return certificate.Export(X509ContentType.Pkcs12, password);
            }
        }
    }
}
