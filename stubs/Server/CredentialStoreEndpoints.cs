// Credential store of the newer app (AM3) on the local server (stubs/Server): a plain stand-in. POST mobile-credentials/ (Basic
// credentials with a user name) keeps the nonce and encrypted credentials a migrated user's phone hands over ("mobileCredentials")
// and answers 201; no Basic user name gives 401. The app's AM3_BASE_URL (hidden configuration) names it: the same service root.
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    public static class CredentialStoreEndpoints
    {
        public static void Map(RouteGroupBuilder service)
        {
            service.MapPost("mobile-credentials", (Delegate)MobileCredentials);
        }

        static async Task<IResult> MobileCredentials(HttpContext context)
        {
            string authorization = context.Request.Headers["Authorization"];
            string user = null;
            if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                try { user = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(':')[0]; }
                catch (FormatException) { }
            }
            if (string.IsNullOrEmpty(user))
                return ServiceHttp.Json(new JObject { ["error"] = "unauthorized", ["error_description"] = "Basic credentials are expected" }, 401);

            var body = await context.BodyJson() as JObject;
            if (string.IsNullOrEmpty(body?.Value<string>("nonce")) || string.IsNullOrEmpty(body.Value<string>("encryptedCredentials")))
                return ServiceHttp.Json(new JObject { ["error"] = "invalid_request", ["error_description"] = "nonce and encryptedCredentials are expected" }, 400);
            context.Store().Add("mobileCredentials", new JObject
            {
                ["nonce"] = body["nonce"],
                ["encryptedCredentials"] = body["encryptedCredentials"],
                ["user"] = user,
                ["receivedAt"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
            });
            return Results.StatusCode(201);
        }
    }
}
