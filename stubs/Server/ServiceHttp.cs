// Shared request/response helpers of the local server (stubs/Server), which stands in for the app's REST back end (working
// replacement), the sign-in service (plain stand-in) and the IoT ingest (working replacement).
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    public static class ServiceHttp
    {
        public static ServerStore Store(this HttpContext context)
        {
            return context.RequestServices.GetRequiredService<ServerStore>();
        }

        /// <summary>The login id behind the request's "Authorization: Bearer …" header, or null.</summary>
        public static string BearerUser(this HttpContext context)
        {
            string header = context.Request.Headers["Authorization"];
            if (string.IsNullOrEmpty(header) || !header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                return null;
            return context.Store().UserOfToken(header.Substring("Bearer ".Length).Trim());
        }

        /// <summary>Reads the body as text and records it for tests.</summary>
        public static async Task<string> BodyText(this HttpContext context)
        {
            context.Request.EnableBuffering();
            context.Request.Body.Position = 0;
            string text;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8, false, 4096, true))
                text = await reader.ReadToEndAsync();
            context.Request.Body.Position = 0;
            context.Store().Record(new ReceivedRequest
            {
                Method = context.Request.Method,
                Path = context.Request.Path.Value,
                Query = context.Request.QueryString.Value,
                Body = text,
                ReceivedAt = DateTime.UtcNow
            });
            return text;
        }

        /// <summary>The body as JSON (an object, array or value); null when empty or not JSON.</summary>
        public static async Task<JToken> BodyJson(this HttpContext context)
        {
            var text = await context.BodyText();
            return ParseJson(text);
        }

        /// <summary>The "jsonRequest" query value of a GET (the app escapes its JSON into it).</summary>
        public static JToken QueryJson(this HttpContext context, string name = "jsonRequest")
        {
            return ParseJson(context.Request.Query[name]);
        }

        public static JToken ParseJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            try
            {
                return JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }

        public static IResult Json(object value, int status = 200)
        {
            var text = value is JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(value);
            return Results.Content(text, "application/json", Encoding.UTF8, status);
        }

        /// <summary>The back end's envelope: {"response":{"stat":"SUCCESS","err_code":null,"result":…}}.</summary>
        public static IResult Success(object result, int status = 200)
        {
            var response = new JObject
            {
                ["stat"] = "SUCCESS",
                ["err_code"] = null,
                ["result"] = result == null ? JValue.CreateNull() : (result as JToken ?? JToken.FromObject(result))
            };
            return Json(new JObject { ["response"] = response }, status);
        }

        /// <summary>The envelope of a refused request: stat FAIL with an err_code (and its message as result).</summary>
        public static IResult Fail(string errCode, string message, int status = 200)
        {
            var response = new JObject
            {
                ["stat"] = "FAIL",
                ["err_code"] = errCode,
                ["err_msg"] = message,
                ["result"] = JValue.CreateNull()
            };
            return Json(new JObject { ["response"] = response }, status);
        }

        public static IResult Unauthorized()
        {
            return Json(new JObject { ["error"] = "invalid_token", ["error_description"] = "Access token is missing, expired or unknown" }, 401);
        }
    }
}
