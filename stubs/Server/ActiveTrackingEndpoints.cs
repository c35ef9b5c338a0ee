// Active tracking and IoT ingest of the local server (stubs/Server), a working replacement: the background-scan check answers
// from the tenant's settings in seed.json ("backgroundScanCheck") and keeps what the gateway reported; the IoT upload paths
// (bulk message, tag report) store each payload ("iotMessages", "tagReports") and answer as the client expects (202 / 200).
// The IoT base URL the app is given is the same service root (http://127.0.0.1:PORT/cirrusapi/service/), or its "iot/" child.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    public static class ActiveTrackingEndpoints
    {
        public static void Map(RouteGroupBuilder service)
        {
            service.MapGet("activetracking/1.0/mobilegateway/backgroundscancheck", BackgroundScanCheck);
            foreach (var root in new[] { "", "iot/" })
            {
                service.MapPost(root + "thingpayload/v1/message", (Delegate)BulkMessage);
                service.MapPost(root + "topics/ICT/mo/{gatewayId}/TagReport", TagReport);
            }
        }

        static IResult BackgroundScanCheck(HttpContext context)
        {
            var store = context.Store();
            var user = context.BearerUser();
            if (user == null)
                return ServiceHttp.Unauthorized();

            var settings = store.Setting("backgroundScanCheck") as JObject ?? new JObject();
            var profile = settings["currentProfile"] as JObject;
            var query = context.Request.Query;
            string currentProfile = query["currentProfile"];
            store.Add("scanChecks", new JObject
            {
                ["loginId"] = user,
                ["manufacturer"] = (string)query["manufacturer"],
                ["model"] = (string)query["model"],
                ["os"] = (string)query["os"],
                ["osVersion"] = (string)query["osVersion"],
                ["currentProfile"] = currentProfile,
                ["lastCheckTime"] = (string)query["lastCheckTime"],
                ["checkConfig"] = (string)query["checkConfig"]
            });

            bool isCurrent = profile == null || string.Equals(profile.Value<string>("ConfigurationProfileId"), currentProfile, StringComparison.Ordinal);
            var answer = new JObject
            {
                ["hasBleSubscription"] = settings.Value<string>("hasBleSubscription") ?? "Y",
                ["basStatus"] = settings.Value<string>("basStatus") ?? "Y",
                ["isCurrentProfile"] = isCurrent ? "Y" : "N"
            };
            // The profile travels only when it differs from the one the gateway runs and the gateway asked for it.
            if (!isCurrent && string.Equals((string)query["checkConfig"], "Y", StringComparison.OrdinalIgnoreCase))
                answer["currentProfile"] = profile;
            return ServiceHttp.Json(answer);
        }

        static async Task<IResult> BulkMessage(HttpContext context)
        {
            var store = context.Store();
            var user = context.BearerUser();
            var body = await context.BodyJson() as JObject;
            if (user == null)
                return ServiceHttp.Unauthorized();
            if (body == null || body["msg"] is not JArray messages)
                return ServiceHttp.Json(new JObject { ["error"] = "bad_request", ["error_description"] = "A bulk message with a msg array is expected" }, 400);

            foreach (var message in messages)
            {
                store.Add("iotMessages", new JObject
                {
                    ["loginId"] = user,
                    ["schema"] = body["schema"],
                    ["version"] = body["version"],
                    ["topic"] = message["topic"],
                    ["ids"] = message["ids"],
                    ["payload"] = message["payload"]
                });
            }
            return ServiceHttp.Json(new JObject { ["accepted"] = messages.Count }, 202);
        }

        static async Task<IResult> TagReport(HttpContext context, string gatewayId)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            // The gateway authenticates with the client certificate issued with its id (not checked over plain HTTP); an id
            // this server never issued is refused.
            if (store.Find("iotGateways", "gatewayId", gatewayId) == null)
                return ServiceHttp.Json(new JObject { ["error"] = "unknown_gateway", ["error_description"] = "No gateway " + gatewayId }, 403);
            if (body == null || body["tags"] is not JArray tags)
                return ServiceHttp.Json(new JObject { ["error"] = "bad_request", ["error_description"] = "A tag report with a tags array is expected" }, 400);

            foreach (var tag in tags)
            {
                var report = (JObject)tag.DeepClone();
                report["gatewayId"] = gatewayId;
                store.Add("tagReports", report);
            }
            return ServiceHttp.Json(new JObject { ["accepted"] = tags.Count });
        }
    }
}
