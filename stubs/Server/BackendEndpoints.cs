// The app's REST back end (stubs/Server), a small working replacement: every endpoint the app's jobs call, at the paths the app
// builds when its hidden configuration is absent (no version or gateway segment), answered in the back end's envelope
// {"response":{"stat","err_code","result"}}. Data comes from seed.json and lives in ServerStore; what the app sends (transfers,
// confirmed deliveries, added and edited assets, attachments, services, field requests, tag status …) is stored and served back.
// A missing or unknown bearer token gives 401 (the app then signs in again).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace Stubs.Server
{
    public static class BackendEndpoints
    {
        /// <summary>Paged lists: API name → (collection, key field the client pages by, shape of the result).</summary>
        static readonly Dictionary<string, (string Collection, string Key, string Wrapper)> PagedLists = new Dictionary<string, (string, string, string)>(StringComparer.OrdinalIgnoreCase)
        {
            ["locations"] = ("locations", "locationId", "locations"),
            ["employees"] = ("employees", "employeeId", null),
            ["assetTypes"] = ("assetTypes", "assetTypeId", null),
            ["assetManufacturers"] = ("assetManufacturers", "assetManufacturerId", null),
            ["assetTemplates"] = ("assetTemplates", "assetMasterId", null),
            ["commodities"] = ("commodities", "assetId", null),
            ["services"] = ("services", "serviceTaskId", null),
            ["toolRequest"] = ("toolRequests", "fieldToolDetailId", null),
        };

        public static void Map(RouteGroupBuilder service)
        {
            var api = service.MapGroup("");
            api.AddEndpointFilter(async (context, next) =>
            {
                MigrationHeaders(context.HttpContext);
                if (context.HttpContext.BearerUser() == null)
                    return ServiceHttp.Unauthorized();
                return await next(context);
            });

            // ---- mobile ----
            api.MapPost("mobile/paginated/{apiName}", (Delegate)Paged);
            api.MapGet("mobile/get/assetDetails", (Func<HttpContext, IResult>)(c => SearchAssets(c, false)));
            api.MapGet("mobile/asset/id", (Func<HttpContext, IResult>)(c => SearchAssets(c, true)));
            api.MapGet("mobile/assets/lookup", (Func<HttpContext, IResult>)Lookup);
            api.MapGet("mobile/asset/details", (Func<HttpContext, IResult>)AssetDetails);
            api.MapGet("mobile/asset/details/serialnumber", (Func<HttpContext, IResult>)AssetDetails);
            api.MapGet("mobile/asset/services/id", (Func<HttpContext, IResult>)ServiceById);
            api.MapGet("mobile/asset/open/services/id", (Func<HttpContext, IResult>)ServiceById);
            api.MapGet("mobile/asset/status", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(new JArray(c.Store().All("assetStatuses")))));
            api.MapGet("mobile/get/notification", (Func<HttpContext, IResult>)Notifications);
            api.MapPut("mobile/transfer", (Delegate)Transfer);
            api.MapGet("mobile/transfer/{cartId}", (Func<HttpContext, string, IResult>)TransferStatus);
            api.MapPost("mobile/asset/edit", (Delegate)EditAsset);
            api.MapPut("mobile/asset/service/add", (Delegate)AddService);
            api.MapPost("mobile/asset/services/complete", (Delegate)CompleteServices);
            api.MapPut("mobile/tool/request", (Delegate)SubmitFieldRequest);
            api.MapPost("mobile/tool/request/forward", (Delegate)ForwardFieldRequest);
            api.MapDelete("mobile/tool/request/{id}", (Func<HttpContext, string, IResult>)DeleteFieldRequest);
            api.MapDelete("mobile/tool/request", (Func<HttpContext, IResult>)DeleteFieldRequestsUntil);
            api.MapPost("mobile/migrate/password", (Delegate)(async (HttpContext c) => { await c.BodyText(); return ServiceHttp.Success(null); }));

            // ---- assets ----
            api.MapPut("assets/manage", (Delegate)ManageAsset);
            api.MapPost("assets/manufacturer/create", (Delegate)CreateManufacturer);
            api.MapGet("assets/categories/getall", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(new JObject { ["assetCategoryVOs"] = new JArray(c.Store().All("assetCategories")) })));
            api.MapGet("assets/categories/ownership/getall", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(new JObject { ["ownerShipCategoryVOs"] = new JArray(c.Store().All("ownershipCategories")) })));
            api.MapGet("assets/currency/getall", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(new JObject { ["purchaseCurrencyVOs"] = new JArray(c.Store().All("currencies")) })));
            api.MapGet("assets/check/duplicate", (Func<HttpContext, IResult>)CheckDuplicate);
            api.MapGet("assets/image", (Func<HttpContext, IResult>)AssetImage);
            api.MapGet("assets/types/get/tenantId", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(new JObject { ["assetTypeVOs"] = new JArray(Live(c.Store().All("assetTypes"))) })));
            api.MapPost("assets/types/create", (Delegate)CreateAssetGroup);
            api.MapPut("assets/transfer/complete", (Delegate)ConfirmDelivery);
            api.MapGet("assets/{assetId}", (Func<HttpContext, string, IResult>)QuantityAtLocations);

            // ---- employees, search, reports, attachments, misc ----
            api.MapGet("employees/username/{loginId}", (Func<HttpContext, string, IResult>)Employee);
            api.MapPut("employees/release/banner", (Delegate)(async (HttpContext c) => { await c.BodyText(); return ServiceHttp.Success(null); }));
            api.MapPost("employees/update/contactEmail", (Delegate)UpdateContactEmail);
            api.MapGet("employees/privacy/policy", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(c.Store().Setting("privacyPolicy"))));
            api.MapPost("search/asset/template", (Delegate)SearchTemplates);
            api.MapPost("search/asset/serialNumber", (Delegate)SearchSerialNumber);
            api.MapPost("reports/mobile/assets", (Delegate)InventoryReport);
            api.MapPost("attachments/uploadFile", (Delegate)UploadFile);
            api.MapGet("attachments/downloadFile", (Func<HttpContext, IResult>)DownloadFile);
            api.MapGet("featuretoggle/features/getFeatures", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(c.Store().Setting("featureToggles") ?? new JObject())));
            api.MapGet("release/country/document", (Func<HttpContext, IResult>)(c => ServiceHttp.Success(c.Store().Setting("helpDocumentation"))));
            api.MapGet("announcements/get", (Func<HttpContext, IResult>)Announcement);
            api.MapPost("activetracking/1.0/tag/status/change", (Delegate)TagStatusChange);
            api.MapGet("activetracking/1.0/tag/current/details", (Func<HttpContext, IResult>)TagCurrentDetails);
        }

        // ---------------------------------------------------------------- helpers

        static string S(JToken token, string field)
        {
            var value = token?[field];
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        static bool Blank(string text) => string.IsNullOrWhiteSpace(text);

        /// <summary>The app sends service dates as "MM-dd-yyyy" and reads them back as epoch milliseconds.</summary>
        static void DatesToMs(JObject o, params string[] fields)
        {
            foreach (var field in fields)
                if (DateTime.TryParseExact(S(o, field), "MM-dd-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var date))
                    o[field] = new DateTimeOffset(date, TimeSpan.Zero).ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
        }

        static IEnumerable<JObject> Live(IEnumerable<JObject> items) => items.Where(o => S(o, "rowStatus") != "D");

        static long NowMs() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        static string EmployeeIdOf(HttpContext context)
        {
            var user = context.Store().Find("users", "loginId", context.BearerUser());
            return S(user?["employee"], "employeeId");
        }

        static bool IsQuantityAsset(JObject asset)
        {
            var category = S(asset, "assetCategoryId");
            return category == "2" || category == "3";
        }

        /// <summary>The page after the item whose key is lastReceivedIndex (from the start when it is empty).</summary>
        static List<JToken> Page(IEnumerable<JToken> items, Func<JToken, string> key, string lastReceivedIndex, int length)
        {
            var list = items.ToList();
            int start = 0;
            if (!Blank(lastReceivedIndex))
            {
                int at = list.FindIndex(i => string.Equals(key(i), lastReceivedIndex, StringComparison.OrdinalIgnoreCase));
                start = at < 0 ? list.Count : at + 1;
            }
            return list.Skip(start).Take(length <= 0 ? 250 : length).ToList();
        }

        /// <summary>Assets as the lists send them: a quantity asset carries only its items that pass the filter.</summary>
        static IEnumerable<JObject> AssetsWhere(ServerStore store, Func<JObject, bool> filter)
        {
            foreach (var asset in store.All("assets"))
            {
                if (IsQuantityAsset(asset) && asset["assetItems"] is JArray items)
                {
                    var kept = items.OfType<JObject>().Where(filter).ToList();
                    if (kept.Count == 0)
                        continue;
                    asset["assetItems"] = new JArray(kept);
                    yield return asset;
                }
                else if (filter(asset))
                {
                    yield return asset;
                }
            }
        }

        static bool MatchesCode(JObject asset, string code)
        {
            if (Blank(code))
                return false;
            foreach (var field in new[] { "scanCode", "alternateCode", "assetId", "serialNo", "equipmentNumber" })
                if (string.Equals(S(asset, field), code, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        /// <summary>
        /// The tenant's migration state (seed "migration": status; startDate, endDate and logoutAt in epoch ms), sent as the back end
        /// does with every response: MIGRATION_STATUS, with the dates while it is READY_FOR_EXECUTION and the milliseconds left
        /// before the forced logout while it is IN_PROGRESS. A list of such states is the migration's course: the last one whose
        /// "from" (epoch ms) has passed is in force.
        /// </summary>
        static void MigrationHeaders(HttpContext context)
        {
            var migration = context.Store().Setting("migration");
            if (migration is JArray course)
                migration = course.LastOrDefault(m => (m.Value<long?>("from") ?? 0) <= NowMs());
            string status = S(migration, "status");
            if (Blank(status))
                return;
            var headers = context.Response.Headers;
            headers["MIGRATION_STATUS"] = status;
            if (status == "READY_FOR_EXECUTION")
            {
                headers["MIGRATION_START_DATE"] = S(migration, "startDate");
                headers["MIGRATION_END_DATE"] = S(migration, "endDate");
            }
            else if (status == "IN_PROGRESS")
            {
                headers["MIG_LOGOUT_REMAINING_TIME_HEADER"] = Math.Max(0, (migration.Value<long?>("logoutAt") ?? 0) - NowMs()).ToString(CultureInfo.InvariantCulture);
            }
        }

        // ---------------------------------------------------------------- notifications

        /// <summary>
        /// The notices kept on the outcome of what was sent (a refused transfer …), those without a loginId for every user: each is
        /// handed once to each device that asks (the request's imeiNumber).
        /// </summary>
        static IResult Notifications(HttpContext context)
        {
            string user = context.BearerUser();
            string device = S(context.QueryJson(), "imeiNumber") ?? user;
            var notices = context.Store().Change("notifications",
                n => string.Equals(S(n, "loginId") ?? user, user, StringComparison.OrdinalIgnoreCase) && !(n["deliveredTo"] is JArray to && to.Any(d => d.ToString() == device)),
                n => { if (!(n["deliveredTo"] is JArray to)) n["deliveredTo"] = to = new JArray(); to.Add(device); });
            foreach (var notice in notices)
            {
                notice.Remove("loginId");
                notice.Remove("deliveredTo");
            }
            return ServiceHttp.Success(new JObject { ["mobileNotificationVOs"] = new JArray(notices) });
        }

        /// <summary>Keeps a notice for the user that something they sent was refused, with the refusal's error code.</summary>
        static void NotifyRefused(ServerStore store, string loginId, string action, string code, string errorCode)
        {
            store.Add("notifications", new JObject
            {
                ["mobileNotificationId"] = store.NewId().ToString(),
                ["loginId"] = loginId,
                ["action"] = action,
                ["code"] = code,
                ["status"] = "Fail",
                ["errorCode"] = errorCode
            });
        }

        // ---------------------------------------------------------------- paged lists

        static async Task<IResult> Paged(HttpContext context, string apiName)
        {
            var store = context.Store();
            var info = await context.BodyJson() as JObject ?? new JObject();
            string last = S(info, "lastReceivedIndex");
            string entityId = S(info, "entityId");
            int length = info.Value<int?>("length") ?? 250;
            bool transferPass = info.Value<bool?>("transferAssetRequest") ?? false;

            if (PagedLists.TryGetValue(apiName, out var list))
            {
                var page = Page(store.All(list.Collection), i => S(i, list.Key), last, length);
                if (list.Wrapper == null)
                    return ServiceHttp.Success(new JArray(page));
                return ServiceHttp.Success(new JObject { [list.Wrapper] = new JArray(page) });
            }

            switch (apiName.ToLowerInvariant())
            {
                case "storagelocations":
                {
                    var names = store.All("assets").Select(a => S(a, "storageLocation")).Where(n => !Blank(n))
                        .Concat(store.All("storageLocations").Select(s => S(s, "name")).Where(n => !Blank(n)))
                        .Distinct(StringComparer.OrdinalIgnoreCase).Select(n => (JToken)n);
                    return ServiceHttp.Success(new JArray(Page(names, n => n.ToString(), last, length)));
                }
                case "activeassetsatlocation":
                case "assetsforresponsibleemployee":
                {
                    string field = apiName.Equals("activeAssetsAtLocation", StringComparison.OrdinalIgnoreCase) ? "locationId" : "responsibleEmployeeId";
                    if (Blank(entityId) && field == "responsibleEmployeeId")
                        entityId = EmployeeIdOf(context);
                    IEnumerable<JToken> items;
                    string key;
                    if (transferPass)
                    {
                        // The second pass sends what has left the location / employee since, as deleted rows keyed by asset item.
                        long since = (info.Value<long?>("lastSyncTime") ?? 0) * 1000;
                        items = store.Where("departures", d => S(d, field) == entityId && (d.Value<long?>("departedAt") ?? 0) >= since);
                        key = "assetItemId";
                    }
                    else
                    {
                        items = AssetsWhere(store, o => S(o, field) == entityId && S(o, "rowStatus") != "D");
                        key = "assetId";
                    }
                    return ServiceHttp.Success(new JObject { ["assetItemDetailsVOs"] = new JArray(Page(items, i => S(i, key), last, length)) });
                }
                case "confirmdelivery":
                {
                    var employeeId = EmployeeIdOf(context);
                    var pending = store.Where("pendingDeliveries", d => S(d, "responsibleEmployeeId") == employeeId);
                    return ServiceHttp.Success(new JArray(Page(pending, i => S(i, "assetItemId"), last, length)));
                }
            }
            return ServiceHttp.Fail("CIR404", "Unknown paged list " + apiName);
        }

        // ---------------------------------------------------------------- searches

        static IResult SearchAssets(HttpContext context, bool byAssetId)
        {
            var store = context.Store();
            var query = context.QueryJson() as JObject ?? new JObject();
            var terms = (query["lookup"] as JArray)?.Select(t => t.ToString()).Where(t => !Blank(t)).ToList() ?? new List<string>();
            var columns = (query["criteriaColumns"] as JArray)?.Select(t => t.ToString().ToUpperInvariant()).ToList() ?? new List<string>();
            var modules = (query["searchForModules"] as JArray)?.Select(t => t.ToString().ToUpperInvariant()).ToList() ?? new List<string>();
            bool exact = query.Value<bool?>("exactMatch") ?? false;
            bool matchAll = query.Value<bool?>("matchAll") ?? false;
            bool retired = query.Value<bool?>("requireRetiredAsset") ?? false;
            int start = query.Value<int?>("startIndex") ?? 0;
            int length = query.Value<int?>("length") ?? 50;

            var fields = new List<string>();
            foreach (var column in columns)
            {
                switch (column)
                {
                    case "SCANCODE": fields.Add("scanCode"); break;
                    case "ALTERNATECODE": fields.Add("alternateCode"); break;
                    case "ASSETID": fields.Add("assetId"); break;
                    case "SERIALNO": case "SERIALNUMBER": fields.Add("serialNo"); break;
                    default: fields.Add(column); break;
                }
            }
            if (fields.Count == 0)
                fields.AddRange(new[] { "scanCode", "alternateCode", "serialNo", "friendlyName", "model", "description", "assetManufacturerName", "equipmentNumber", "assetTypeName" });

            bool Matches(JObject o, string term) => fields.Any(f =>
            {
                var value = o.Properties().FirstOrDefault(p => string.Equals(p.Name, f, StringComparison.OrdinalIgnoreCase))?.Value;
                var text = value == null || value.Type == JTokenType.Null ? null : value.ToString();
                if (Blank(text))
                    return false;
                return exact ? string.Equals(text, term, StringComparison.OrdinalIgnoreCase) : text.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
            });

            var found = new List<JToken>();
            if (modules.Count == 0 || modules.Contains("ASSET") || byAssetId)
            {
                foreach (var asset in store.All("assets"))
                {
                    if (!retired && (S(asset, "rowStatus") == "D" || string.Equals(S(asset, "assetStatusCode"), "RETR", StringComparison.OrdinalIgnoreCase)))
                        continue;
                    bool hit = terms.Count > 0 && (matchAll ? terms.All(t => Matches(asset, t)) : terms.Any(t => Matches(asset, t)));
                    if (!hit)
                        continue;
                    if (byAssetId)
                    {
                        var assetId = S(asset, "assetId");
                        asset["assetScheduleServiceVOs"] = new JArray(store.Where("services", s => S(s, "assetId") == assetId && !IsCompleted(s)));
                        asset["assetServiceHistoryVOs"] = new JArray(store.Where("services", s => S(s, "assetId") == assetId && IsCompleted(s)));
                    }
                    asset["transferItemType"] = asset["transferItemType"] ?? "ASSET";
                    found.Add(asset);
                }
            }
            if (modules.Contains("LOCATION"))
            {
                foreach (var location in Live(store.All("locations")))
                {
                    var code = S(location, "locScanCode");
                    if (Blank(code) || !terms.Any(t => exact ? string.Equals(code, t, StringComparison.OrdinalIgnoreCase) : code.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0))
                        continue;
                    found.Add(new JObject
                    {
                        ["transferItemType"] = "LOCATION",
                        ["locationId"] = location["locationId"],
                        ["scanCode"] = code,
                        ["friendlyName"] = location["locName"],
                        ["locationCategoryCode"] = location["locCategoryCode"],
                        ["locStateCode"] = location["locStateCode"],
                        ["tenantLocId"] = location["tenantLocId"],
                        ["locationTransferSearchVO"] = location
                    });
                }
            }
            return ServiceHttp.Success(new JObject
            {
                ["count"] = found.Count,
                ["assetItemDetailsVOs"] = new JArray(found.Skip(start).Take(length <= 0 ? 50 : length))
            });
        }

        static IResult Lookup(HttpContext context)
        {
            var query = context.QueryJson() as JObject ?? new JObject();
            var codes = (query["lookup"] as JArray)?.Select(t => t.ToString()).ToList() ?? new List<string>();
            var found = context.Store().All("assets").Where(a => S(a, "rowStatus") != "D" && codes.Any(c => MatchesCode(a, c)));
            return ServiceHttp.Success(new JArray(found));
        }

        static IResult AssetDetails(HttpContext context)
        {
            var query = context.QueryJson() as JObject ?? new JObject();
            string serial = S(query, "serialNumber");
            string material = S(query, "materialNumber");
            var found = context.Store().All("assets").Where(a =>
                (Blank(serial) || string.Equals(S(a, "serialNo"), serial, StringComparison.OrdinalIgnoreCase)) &&
                (Blank(material) || string.Equals(S(a, "materialNo") ?? S(a, "materialId"), material, StringComparison.OrdinalIgnoreCase)) &&
                !(Blank(serial) && Blank(material)));
            return ServiceHttp.Success(new JObject { ["assetDetailsVOs"] = new JArray(found) });
        }

        static async Task<IResult> SearchTemplates(HttpContext context)
        {
            var body = await context.BodyJson() as JObject ?? new JObject();
            var terms = (body["lookUp"] as JArray)?.Select(t => t.ToString()).Where(t => !Blank(t)).ToList() ?? new List<string>();
            int length = body.Value<int?>("length") ?? 50;
            var found = Live(context.Store().All("assetTemplates")).Where(t => terms.Count == 0 || terms.Any(term =>
                new[] { "templateName", "model", "description", "assetManufacturerName", "materialId" }.Any(f => (S(t, f) ?? "").IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)));
            return ServiceHttp.Success(new JObject { ["assetMasterVOs"] = new JArray(found.Take(length <= 0 ? 50 : length)) });
        }

        static async Task<IResult> SearchSerialNumber(HttpContext context)
        {
            var body = await context.BodyJson() as JObject ?? new JObject();
            string serial = S(body, "serialNumber");
            string material = S(body, "materialId");
            int length = body.Value<int?>("length") ?? 50;
            var found = context.Store().All("assets").Where(a => !Blank(serial)
                && (S(a, "serialNo") ?? "").IndexOf(serial, StringComparison.OrdinalIgnoreCase) >= 0
                && (Blank(material) || string.Equals(S(a, "materialId"), material, StringComparison.OrdinalIgnoreCase))).ToList();
            // The app takes the template's model and manufacturer from a serial number only when it is mapped to one.
            found.ForEach(a => a["templateMapped"] = !Blank(S(a, "assetMasterId")));
            return ServiceHttp.Success(new JObject { ["assetVOs"] = new JArray(found.Take(length <= 0 ? 50 : length)) });
        }

        /// <summary>Where a quantity asset is, one row per item; the app asks by the code it was given, else by the asset's id.</summary>
        static IResult QuantityAtLocations(HttpContext context, string assetId)
        {
            var asset = context.Store().All("assets").FirstOrDefault(a => MatchesCode(a, assetId));
            if (asset == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);
            var rows = new JArray();
            foreach (var item in (asset["assetItems"] as JArray ?? new JArray { asset }).OfType<JObject>())
            {
                var row = (JObject)asset.DeepClone();
                row.Remove("assetItems");
                foreach (var property in item.Properties())
                    row[property.Name] = property.Value;
                rows.Add(row);
            }
            return ServiceHttp.Success(rows);
        }

        static IResult CheckDuplicate(HttpContext context)
        {
            var query = context.QueryJson() as JObject ?? new JObject();
            string assetId = S(query, "assetId");
            string scanCode = S(query, "scanCode");
            string alternateCode = S(query, "alternateCode");
            var other = context.Store().All("assets").FirstOrDefault(a => S(a, "rowStatus") != "D" && S(a, "assetId") != assetId
                && ((!Blank(scanCode) && (MatchesCode(a, scanCode))) || (!Blank(alternateCode) && MatchesCode(a, alternateCode))));
            if (other == null)
                return ServiceHttp.Success(new JObject { ["exist"] = false, ["errorCode"] = null });
            return ServiceHttp.Success(new JObject { ["exist"] = true, ["errorCode"] = "CIR2010", ["assetId"] = other["assetId"] });
        }

        // ---------------------------------------------------------------- assets

        static async Task<IResult> ManageAsset(HttpContext context)
        {
            var store = context.Store();
            var holder = await context.BodyJson() as JObject;
            if (holder == null)
                return ServiceHttp.Fail("CIR400", "An asset is expected");

            string assetId = S(holder, "assetId");
            bool adding = Blank(assetId) || string.Equals(S(holder, "action"), "ADD", StringComparison.OrdinalIgnoreCase) && store.Find("assets", "assetId", assetId) == null;
            if (!adding && store.Find("assets", "assetId", assetId) == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);

            var asset = new JObject();
            foreach (var property in holder.Properties())
            {
                // The app sends empty strings for what it leaves unset; those don't overwrite stored values.
                if (property.Value.Type == JTokenType.String && property.Value.ToString() == "")
                    continue;
                asset[property.Name] = property.Value;
            }
            if (adding)
            {
                asset["assetId"] = Blank(assetId) ? store.NewId().ToString() : assetId;
                asset["assetItemId"] = Blank(S(holder, "AssetItemId")) ? store.NewId().ToString() : S(holder, "AssetItemId");
                asset["locationId"] = S(holder, "currentLocationId") ?? S(holder, "defaultLocationId");
                asset["responsibleEmployeeId"] = S(holder, "ownerId") ?? EmployeeIdOf(context);
                asset["rowStatus"] = "A";
                asset["createdTime"] = NowMs();
            }
            else if (!Blank(S(holder, "currentLocationId")))
            {
                asset["locationId"] = S(holder, "currentLocationId");
            }
            if (holder["attachmentRequests"] is JArray attachments && attachments.Count > 0)
                asset["avatarAttachment"] = attachments.Last;
            // The app sends the asset group by id; its name is the group's.
            var group = Blank(S(asset, "assetTypeId")) ? null : store.Find("assetTypes", "assetTypeId", S(asset, "assetTypeId"));
            if (group != null)
                asset["assetTypeName"] = group["assetTypeName"];
            var saved = store.Upsert("assets", "assetId", asset);
            return ServiceHttp.Success(new JObject { ["assetId"] = saved["assetId"], ["assetItemId"] = saved["assetItemId"], ["transactionId"] = holder["TransactionId"] });
        }

        static async Task<IResult> EditAsset(HttpContext context)
        {
            var store = context.Store();
            var edit = await context.BodyJson() as JObject;
            string assetId = S(edit, "assetId");
            if (Blank(assetId) || store.Find("assets", "assetId", assetId) == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);

            var change = new JObject { ["assetId"] = assetId };
            void Copy(string from, string to)
            {
                var value = S(edit, from);
                if (value != null)
                    change[to] = value;
            }
            Copy("assetStatusId", "assetStatusId");
            Copy("scanCode", "scanCode");
            Copy("alternateCode", "alternateCode");
            Copy("scanCodeTagTypeCode", "scanCodeTagTypeCode");
            Copy("alternateCodeTagTypeCode", "alternateCodeTagTypeCode");
            Copy("serialNumber", "serialNo");
            Copy("notes", "assetNotes");
            Copy("assetCategoryId", "assetCategoryId");
            Copy("hasBleTag", "hasBleTag");
            var status = store.Find("assetStatuses", "assetStatusId", S(edit, "assetStatusId"));
            if (status != null)
            {
                change["assetStatusCode"] = status["code"];
                change["assetStatusName"] = status["statusName"];
            }
            if (edit["attachmentRequest"] is JObject attachment && attachment.HasValues)
                change["avatarAttachment"] = attachment;
            store.Upsert("assets", "assetId", change);
            return ServiceHttp.Success(new JObject { ["assetId"] = assetId });
        }

        static IResult AssetImage(HttpContext context)
        {
            var store = context.Store();
            string assetId = S(context.QueryJson(), "assetId");
            var asset = store.Find("assets", "assetId", assetId);
            if (asset == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);
            var avatar = asset["avatarAttachment"] as JObject;
            var template = store.Find("assetTemplates", "assetMasterId", S(asset, "assetMasterId"));
            return ServiceHttp.Success(new JObject
            {
                ["AssetImageVO"] = avatar == null || Blank(S(avatar, "attachmentId")) ? null : avatar,
                ["AssetMasterImageVO"] = template?["imageAttachment"],
                ["imageUrl"] = null
            });
        }

        static async Task<IResult> CreateManufacturer(HttpContext context)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            string name = S(body, "assetManufacturerName");
            if (Blank(name))
                return ServiceHttp.Fail("CIR400", "A manufacturer name is expected");
            var existing = store.All("assetManufacturers").FirstOrDefault(m => string.Equals(S(m, "assetManufacturerName"), name, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
                return ServiceHttp.Success(new JObject { ["assetManufacturerId"] = existing["assetManufacturerId"] });
            var id = store.NewId().ToString();
            store.Add("assetManufacturers", new JObject
            {
                ["assetManufacturerId"] = id,
                ["assetManufacturerName"] = name,
                ["officeAddress"] = body["officeAddress"],
                ["tenantId"] = S(store.Setting("tenant"), "tenantId"),
                ["rowStatus"] = "A"
            });
            return ServiceHttp.Success(new JObject { ["assetManufacturerId"] = id });
        }

        static async Task<IResult> CreateAssetGroup(HttpContext context)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            string name = S(body, "assetTypeName");
            if (Blank(name))
                return ServiceHttp.Fail("CIR400", "An asset group name is expected");
            var id = store.NewId().ToString();
            string parent = S(body, "parentAssetTypeId");
            var parentGroup = Blank(parent) ? null : store.Find("assetTypes", "assetTypeId", parent);
            store.Add("assetTypes", new JObject
            {
                ["assetTypeId"] = id,
                ["assetTypeName"] = name,
                ["parentAssetTypeId"] = parent,
                ["rootAssetTypeId"] = parentGroup == null ? id : (S(parentGroup, "rootAssetTypeId") ?? parent),
                ["description"] = body["description"],
                ["assetCount"] = 0,
                ["rowStatus"] = "A"
            });
            return ServiceHttp.Success(new JObject { ["assetTypeId"] = id });
        }

        // ---------------------------------------------------------------- transfers and deliveries

        static async Task<IResult> Transfer(HttpContext context)
        {
            var store = context.Store();
            var holder = await context.BodyJson() as JObject;
            if (holder == null || holder["assetTransferRequests"] is not JArray requests)
                return ServiceHttp.Fail("CIR400", "A transfer is expected");

            string transactionId = S(holder, "TransactionId") ?? (string)context.Request.Headers["transactionId"] ?? store.NewId().ToString();
            var earlier = store.Find("transfers", "transactionId", transactionId);
            if (earlier != null)
                return ServiceHttp.Success(earlier["result"]);

            // The seed's transferWorkSeconds: the back end works on a transfer that long before it settles it, answering
            // IN_PROGRESS meanwhile; the app's status request after that settles it (TransferStatus). None: settled at once.
            var result = (store.Setting("transferWorkSeconds")?.Value<double>() ?? 0) > 0
                ? new JObject { ["transactionId"] = transactionId, ["transferStatus"] = "IN_PROGRESS" }
                : Settle(context, holder, transactionId);
            store.Add("transfers", new JObject { ["transactionId"] = transactionId, ["loginId"] = context.BearerUser(), ["request"] = holder, ["result"] = result, ["sentAt"] = NowMs() });
            return ServiceHttp.Success(result);
        }

        /// <summary>A transfer carried out: every item moved, or (when any is refused) none, with the refusals.</summary>
        static JObject Settle(HttpContext context, JObject holder, string transactionId)
        {
            var store = context.Store();
            var requests = (JArray)holder["assetTransferRequests"];
            string userEmployee = EmployeeIdOf(context);
            var errors = new JArray();
            var moves = new List<Action>();
            foreach (var request in requests.OfType<JObject>())
            {
                string assetId = S(request, "assetId");
                string code = S(request, "ScanCode") ?? S(request, "AlternateCode") ?? assetId;
                var asset = Blank(assetId) ? null : store.Find("assets", "assetId", assetId);
                string toLocation = S(request, "transferToLocation") ?? S(holder, "transferToLocation");
                string toEmployee = S(request, "transferToEmployee") ?? S(holder, "transferToEmp");
                string errorCode = null;
                if (asset == null)
                    errorCode = "CIR1001";
                else if (Blank(toLocation) && Blank(toEmployee))
                    errorCode = "CIR1002";
                else if (!Blank(toLocation) && store.Find("locations", "locationId", toLocation) == null)
                    errorCode = "CIR1003";
                if (errorCode != null)
                {
                    NotifyRefused(store, context.BearerUser(), "TRANSFER", code, errorCode);
                    errors.Add(new JObject
                    {
                        ["assetId"] = assetId,
                        ["assetCategoryId"] = asset?["assetCategoryId"] ?? request["AssetCategoryId"],
                        ["code"] = code,
                        ["assetTransferErrorResponses"] = new JArray { new JObject { ["errorCode"] = errorCode, ["count"] = 1, ["fromLocation"] = S(request, "transferFromLocation"), ["quantity"] = 0 } }
                    });
                    continue;
                }
                var item = (JObject)request.DeepClone();
                moves.Add(() => Move(store, asset, item, toLocation, toEmployee, userEmployee, transactionId));
            }

            JObject result;
            if (errors.Count > 0)
            {
                // Nothing moves when any item is refused, so the app can send the corrected cart again.
                result = new JObject { ["transactionId"] = transactionId, ["transferStatus"] = "FAILED", ["transferResponseType"] = "ASSET", ["transferErrorResponses"] = errors };
            }
            else
            {
                foreach (var move in moves)
                    move();
                result = new JObject { ["transactionId"] = transactionId, ["transferStatus"] = "SUCCESS" };
            }
            return result;
        }

        /// <summary>Moves one asset (or a quantity of a quantity asset's item) to a location and/or employee.</summary>
        static void Move(ServerStore store, JObject asset, JObject request, string toLocation, string toEmployee, string userEmployee, string transactionId)
        {
            // The app sends a quantity asset's quantities by the location each is taken from.
            if (IsQuantityAsset(asset) && request["assetItemTransferRequests"] is JArray parts)
            {
                foreach (var part in parts.OfType<JObject>())
                {
                    var one = (JObject)request.DeepClone();
                    one.Remove("assetItemTransferRequests");
                    one.Merge(part);
                    Move(store, asset, one, toLocation, toEmployee, userEmployee, transactionId);
                }
                return;
            }
            string assetId = S(asset, "assetId");
            JObject moved;
            if (IsQuantityAsset(asset) && asset["assetItems"] is JArray items)
            {
                string itemId = S(request, "assetItemId");
                string fromLocation = S(request, "transferFromLocation") ?? S(request, "locationId");
                var source = items.OfType<JObject>().FirstOrDefault(i => S(i, "assetItemId") == itemId)
                    ?? items.OfType<JObject>().FirstOrDefault(i => S(i, "locationId") == fromLocation);
                if (source == null)
                    return;
                double have = ParseQty(S(source, "measuredQty"));
                // A line with no quantity moves all on hand; one of 0 moves none.
                double want = ParseQty(S(request, "measuredQty") ?? S(source, "measuredQty"));
                if (want <= 0)
                    return;
                if (want > have)
                    want = have;
                if (want >= have)
                    AddDeparture(store, asset, source, toLocation, toEmployee);
                var target = items.OfType<JObject>().FirstOrDefault(i => S(i, "locationId") == (toLocation ?? S(source, "locationId"))
                    && S(i, "responsibleEmployeeId") == (toEmployee ?? S(source, "responsibleEmployeeId")) && i != source);
                if (want >= have)
                {
                    source.Remove();
                }
                else
                {
                    source["measuredQty"] = Qty(have - want);
                }
                if (target == null)
                {
                    target = (JObject)source.DeepClone();
                    target["assetItemId"] = want >= have ? source["assetItemId"] : store.NewId().ToString();
                    target["measuredQty"] = "0";
                    items.Add(target);
                }
                target["measuredQty"] = Qty(ParseQty(S(target, "measuredQty")) + want);
                if (!Blank(toLocation)) target["locationId"] = toLocation;
                if (!Blank(toEmployee)) target["responsibleEmployeeId"] = toEmployee;
                target["rowStatus"] = "A";
                store.Upsert("assets", "assetId", new JObject { ["assetId"] = assetId, ["assetItems"] = items });
                moved = (JObject)asset.DeepClone();
                moved.Remove("assetItems");
                foreach (var property in target.Properties())
                    moved[property.Name] = property.Value;
                // What is delivered is the quantity sent, not what the receiver holds with it.
                moved["measuredQty"] = Qty(want);
            }
            else
            {
                AddDeparture(store, asset, asset, toLocation, toEmployee);
                var change = new JObject { ["assetId"] = assetId, ["transferNote"] = request["transferNote"] };
                if (!Blank(toLocation)) change["locationId"] = toLocation;
                if (!Blank(toEmployee)) change["responsibleEmployeeId"] = toEmployee;
                moved = store.Upsert("assets", "assetId", change);
            }

            // What arrives where it once left is no longer a departure from there.
            string arrivedItem = S(moved, "assetItemId");
            store.Remove("departures", d => S(d, "assetItemId") == arrivedItem
                && ((!Blank(toLocation) && S(d, "locationId") == toLocation) || (!Blank(toEmployee) && S(d, "responsibleEmployeeId") == toEmployee)));

            if (!Blank(toEmployee) && toEmployee != userEmployee)
            {
                var delivery = (JObject)moved.DeepClone();
                delivery["transactionId"] = transactionId;
                delivery["fromLocation"] = S(request, "transferFromLocation") ?? S(asset, "locationId");
                delivery["rowStatus"] = "A";
                store.Add("pendingDeliveries", delivery);
            }
        }

        /// <summary>Records that an asset (or a whole item of a quantity asset) left its location and/or its holder: one
        /// deleted row per list it leaves, which the lists' second pass sends.</summary>
        static void AddDeparture(ServerStore store, JObject asset, JObject from, string toLocation, string toEmployee)
        {
            foreach (var field in new[] { "locationId", "responsibleEmployeeId" })
            {
                string to = field == "locationId" ? toLocation : toEmployee;
                string was = S(from, field);
                if (Blank(to) || Blank(was) || to == was)
                    continue;
                var departure = new JObject
                {
                    ["assetId"] = asset["assetId"],
                    ["assetItemId"] = from["assetItemId"] ?? asset["assetItemId"],
                    ["assetCategoryId"] = asset["assetCategoryId"],
                    [field] = was,
                    ["rowStatus"] = "D",
                    ["departedAt"] = NowMs()
                };
                // The app reads a quantity asset's rows from its items only.
                if (IsQuantityAsset(asset))
                    departure["assetItems"] = new JArray { new JObject { ["assetItemId"] = departure["assetItemId"], [field] = was, ["measuredQty"] = from["measuredQty"], ["rowStatus"] = "D" } };
                store.Add("departures", departure);
            }
        }

        static double ParseQty(string text)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        static string Qty(double value) => value.ToString(CultureInfo.InvariantCulture);

        static IResult TransferStatus(HttpContext context, string cartId)
        {
            var store = context.Store();
            var transfer = store.Find("transfers", "transactionId", cartId);
            double workSeconds = store.Setting("transferWorkSeconds")?.Value<double>() ?? 0;
            if (S(transfer?["result"], "transferStatus") == "IN_PROGRESS" && NowMs() - transfer.Value<long>("sentAt") >= workSeconds * 1000)
            {
                var result = Settle(context, (JObject)transfer["request"], cartId);
                store.Change("transfers", t => S(t, "transactionId") == cartId, t => t["result"] = result);
                return ServiceHttp.Success(result);
            }
            return ServiceHttp.Success(transfer?["result"]);
        }

        static async Task<IResult> ConfirmDelivery(HttpContext context)
        {
            var store = context.Store();
            var holder = await context.BodyJson() as JObject;
            if (holder == null || holder["transferAssets"] is not JArray deliveries)
                return ServiceHttp.Fail("CIR400", "Confirmed deliveries are expected");
            string employee = EmployeeIdOf(context);
            foreach (var delivery in deliveries.OfType<JObject>())
            {
                string itemId = S(delivery, "assetItemId");
                string assetId = S(delivery, "assetId");
                store.Remove("pendingDeliveries", d => S(d, "responsibleEmployeeId") == employee
                    && (itemId != null ? S(d, "assetItemId") == itemId : S(d, "assetId") == assetId));
                var confirmed = (JObject)delivery.DeepClone();
                confirmed["confirmedBy"] = employee;
                confirmed["confirmedDate"] = S(delivery, "confirmDateTime") ?? DateTime.UtcNow.ToString("o");
                store.Add("confirmedDeliveries", confirmed);
                if (!Blank(assetId) && !IsQuantityAsset(store.Find("assets", "assetId", assetId) ?? new JObject()))
                    store.Upsert("assets", "assetId", new JObject { ["assetId"] = assetId, ["confirmedBy"] = employee, ["confirmedDate"] = confirmed["confirmedDate"] });
            }
            return ServiceHttp.Success(new JObject { ["transactionId"] = holder["TransactionId"], ["confirmed"] = deliveries.Count });
        }

        // ---------------------------------------------------------------- services

        static bool IsCompleted(JObject service)
        {
            return string.Equals(S(service, "serviceStatus"), "COMPLETED", StringComparison.OrdinalIgnoreCase);
        }

        static IResult ServiceById(HttpContext context)
        {
            var query = context.QueryJson() as JObject;
            string id = S(query, "ServiceId") ?? S(query, "serviceId");
            var store = context.Store();
            var service = store.Find("services", "serviceId", id) ?? store.Find("services", "scheduledServiceId", id) ?? store.Find("services", "serviceTaskId", id);
            if (service == null)
                return ServiceHttp.Fail("CIR404", "No service " + id);
            return ServiceHttp.Success(service);
        }

        static async Task<IResult> AddService(HttpContext context)
        {
            var store = context.Store();
            var service = await context.BodyJson() as JObject;
            string assetId = S(service, "assetId");
            if (Blank(assetId) || store.Find("assets", "assetId", assetId) == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);
            // A scheduled service is a new open one of its task, whatever the task's last service the app sends along.
            service["serviceId"] = store.NewId().ToString();
            service["scheduledServiceId"] = service["serviceId"];
            service["serviceTaskId"] = service["serviceTaskId"] ?? service["serviceId"];
            service["serviceStatus"] = "OPEN";
            foreach (var done in new[] { "actualServiceDate", "lastServiceDate", "costAmount", "purchaseCurrencyCode", "serviceProviderName", "comments", "serviceAttachmentVOs" })
                service.Remove(done);
            DatesToMs(service, "scheduledServiceDate", "nextServiceDate");
            service["rowStatus"] = "A";
            store.Add("services", service);
            CountServices(store, assetId);
            return ServiceHttp.Success(service);
        }

        static async Task<IResult> CompleteServices(HttpContext context)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            string assetId = S(body, "assetId");
            if (Blank(assetId) || store.Find("assets", "assetId", assetId) == null || body["assetServiceRequests"] is not JArray requests)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);
            foreach (var request in requests.OfType<JObject>())
            {
                string id = S(request, "serviceId");
                var change = (JObject)request.DeepClone();
                change["assetId"] = assetId;
                change["serviceStatus"] = "COMPLETED";
                DatesToMs(change, "actualServiceDate", "scheduledServiceDate");
                if (Blank(S(change, "actualServiceDate")))
                    change["actualServiceDate"] = NowMs().ToString(CultureInfo.InvariantCulture);
                if (change["attachmentRequests"] is JArray attachments)
                    change["serviceAttachmentVOs"] = attachments;
                if (Blank(id))
                    change["serviceId"] = store.NewId().ToString();
                store.Upsert("services", "serviceId", change);
            }
            CountServices(store, assetId);
            // The app reads any result present (null too) as an error code, so success carries no result at all.
            return ServiceHttp.Json(new JObject { ["response"] = new JObject { ["stat"] = "SUCCESS", ["err_code"] = null } });
        }

        static void CountServices(ServerStore store, string assetId)
        {
            var services = store.Where("services", s => S(s, "assetId") == assetId);
            store.Upsert("assets", "assetId", new JObject
            {
                ["assetId"] = assetId,
                ["scheduleServiceCount"] = services.Count(s => !IsCompleted(s)),
                ["serviceHistoryCount"] = services.Count(IsCompleted)
            });
        }

        /// <summary>The planned maintenance announcement while it is on ("Y"); none (an empty one) while it is off.</summary>
        static IResult Announcement(HttpContext context)
        {
            var announcement = context.Store().Setting("announcement") as JObject;
            return ServiceHttp.Success(S(announcement, "AnnouncementDisplayStatus") == "Y" ? announcement : new JObject());
        }

        // ---------------------------------------------------------------- field requests

        static async Task<IResult> SubmitFieldRequest(HttpContext context)
        {
            var store = context.Store();
            var request = await context.BodyJson() as JObject;
            if (request == null)
                return ServiceHttp.Fail("CIR400", "A field request is expected");
            if (Blank(S(request, "transactionId")))
                request["transactionId"] = S(request, "mobileTransactionId") ?? store.NewId().ToString();
            var earlier = store.Find("toolRequests", "transactionId", S(request, "transactionId"));
            request["fieldToolDetailId"] = earlier?["fieldToolDetailId"] ?? store.NewId().ToString();
            if (Blank(S(request, "submittedDate")))
                request["submittedDate"] = DateTime.UtcNow.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture);
            request["createdDate"] = earlier?["createdDate"] ?? NowMs();
            request["requestForEmployeeId"] = S(request, "requestForEmployeeId") ?? EmployeeIdOf(context);
            if (request["toolRequests"] is JArray items)
            {
                foreach (var item in items.OfType<JObject>())
                    if (Blank(S(item, "requestToolDetailId")))
                        item["requestToolDetailId"] = store.NewId().ToString();
                request["itemCount"] = items.Count.ToString(CultureInfo.InvariantCulture);
            }
            request["rowStatus"] = "A";
            var saved = store.Upsert("toolRequests", "transactionId", request);
            return ServiceHttp.Success(saved);
        }

        static async Task<IResult> ForwardFieldRequest(HttpContext context)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            string id = S(body, "mobileTransactionId");
            string to = S(body, "fowardTo");
            var request = store.Find("toolRequests", "mobileTransactionId", id) ?? store.Find("toolRequests", "transactionId", id);
            if (request == null)
                return ServiceHttp.Fail("CIR404", "No field request " + id);
            var employee = store.Find("employees", "employeeId", to);
            if (employee == null)
                return ServiceHttp.Fail("CIR404", "No employee " + to);
            var change = new JObject
            {
                ["transactionId"] = request["transactionId"],
                ["fowardTo"] = to,
                ["sendToEmployeeId"] = to,
                ["sendToEmployeeName"] = (S(employee, "firstName") + " " + S(employee, "lastName")).Trim()
            };
            return ServiceHttp.Success(store.Upsert("toolRequests", "transactionId", change));
        }

        static IResult DeleteFieldRequest(HttpContext context, string id)
        {
            var store = context.Store();
            var request = store.Find("toolRequests", "transactionId", id) ?? store.Find("toolRequests", "fieldToolDetailId", id);
            if (request == null)
                return ServiceHttp.Fail("CIR404", "No field request " + id);
            store.Upsert("toolRequests", "transactionId", new JObject { ["transactionId"] = request["transactionId"], ["rowStatus"] = "D" });
            return ServiceHttp.Success(null);
        }

        static IResult DeleteFieldRequestsUntil(HttpContext context)
        {
            var store = context.Store();
            string toDate = context.Request.Query["toDate"];
            long until;
            if (!long.TryParse(toDate, out until))
            {
                if (!DateTimeOffset.TryParse(toDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date))
                    return ServiceHttp.Fail("CIR400", "toDate is not a date: " + toDate);
                // A date takes in the whole day, as the app deletes the requests submitted on it too.
                until = date.AddDays(1).ToUnixTimeMilliseconds() - 1;
            }
            int count = 0;
            foreach (var request in store.All("toolRequests").Where(r => S(r, "rowStatus") != "D" && (r.Value<long?>("createdDate") ?? 0) <= until))
            {
                store.Upsert("toolRequests", "transactionId", new JObject { ["transactionId"] = request["transactionId"], ["rowStatus"] = "D" });
                count++;
            }
            return ServiceHttp.Success(new JObject { ["deleted"] = count });
        }

        // ---------------------------------------------------------------- employees, reports, attachments, tags

        static IResult Employee(HttpContext context, string loginId)
        {
            var user = context.Store().Find("users", "loginId", loginId);
            if (user == null || user["employee"] is not JObject employee)
                return ServiceHttp.Fail("CIR404", "No employee with login " + loginId);
            var tenant = context.Store().Setting("tenant") as JObject ?? new JObject();
            foreach (var property in tenant.Properties())
                if (employee[property.Name] == null)
                    employee[property.Name] = property.Value;
            employee["loginName"] = employee["loginName"] ?? user["loginId"];
            return ServiceHttp.Success(new JObject { ["employee"] = employee, ["mobileUpdateType"] = user["mobileUpdateType"] ?? "NONE" });
        }

        static async Task<IResult> UpdateContactEmail(HttpContext context)
        {
            var store = context.Store();
            var body = await context.BodyJson() as JObject;
            string email = S(body, "contactEmailId");
            if (Blank(email) || !email.Contains('@'))
                return ServiceHttp.Fail("CIR400", "A contact email is expected");
            var user = store.Find("users", "loginId", context.BearerUser());
            if (user?["employee"] is JObject employee)
            {
                employee["contactEmailId"] = email;
                employee["emailPopUpIndicator"] = false;
                store.Upsert("users", "loginId", new JObject { ["loginId"] = user["loginId"], ["employee"] = employee });
            }
            return ServiceHttp.Success(new JObject { ["contactEmailId"] = email });
        }

        static async Task<IResult> InventoryReport(HttpContext context)
        {
            var text = await context.BodyText();
            var form = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(text);
            var report = ServiceHttp.ParseJson(form.TryGetValue("jsonRequest", out var value) ? value.ToString() : text) as JObject;
            if (report == null)
                return ServiceHttp.Fail("CIR400", "An inventory report is expected");
            report["loginId"] = context.BearerUser();
            report["receivedAt"] = NowMs();
            context.Store().Add("inventoryReports", report);
            return ServiceHttp.Success(null);
        }

        static async Task<IResult> UploadFile(HttpContext context)
        {
            var store = context.Store();
            if (!context.Request.HasFormContentType)
                return ServiceHttp.Fail("CIR400", "A multipart file is expected");
            var form = await context.Request.ReadFormAsync();
            var file = form.Files.FirstOrDefault();
            if (file == null)
                return ServiceHttp.Fail("CIR400", "A multipart file is expected");
            byte[] content;
            using (var memory = new MemoryStream())
            {
                await file.CopyToAsync(memory);
                content = memory.ToArray();
            }
            var id = store.NewId().ToString();
            store.PutFile(id, content);
            var attachment = new JObject
            {
                ["attachmentId"] = id,
                ["fileName"] = (string)context.Request.Query["fileDesc"] ?? file.FileName,
                ["fileType"] = (string)context.Request.Query["fileType"] ?? file.ContentType,
                ["size"] = content.Length,
                ["loginId"] = context.BearerUser()
            };
            store.Add("attachments", attachment);
            return ServiceHttp.Success(attachment);
        }

        static IResult DownloadFile(HttpContext context)
        {
            string id = S(context.QueryJson(), "attachmentId") ?? (string)context.Request.Query["attachmentId"];
            var content = context.Store().GetFile(id ?? "");
            if (content == null)
                return ServiceHttp.Fail("CIR404", "No attachment " + id, 404);
            var type = S(context.Store().Find("attachments", "attachmentId", id), "fileType");
            return Results.Bytes(content, type != null && type.Contains('/') ? type : "image/jpeg");
        }

        static async Task<IResult> TagStatusChange(HttpContext context)
        {
            var store = context.Store();
            var status = await context.BodyJson() as JObject;
            if (status == null || Blank(S(status, "bleTagId")))
                return ServiceHttp.Fail("CIR400", "A tag status is expected");
            status["receivedAt"] = NowMs();
            store.Add("tagStatusChanges", status);
            store.Upsert("tagStatus", "bleTagId", status);
            // A tag id that is also an asset's external id or code ties the tag to that asset.
            var asset = store.All("assets").FirstOrDefault(a => S(a, "assetId") == S(status, "externalId") || MatchesCode(a, S(status, "bleTagId")));
            if (asset != null)
                store.Upsert("assets", "assetId", new JObject { ["assetId"] = asset["assetId"], ["bleTagId"] = status["bleTagId"], ["eltezaAssetStatus"] = status["status"] });
            return ServiceHttp.Success(null);
        }

        /// <summary>Where the asset's tag was last seen: the newest tag report or IoT message of its tag id.</summary>
        static IResult TagCurrentDetails(HttpContext context)
        {
            var store = context.Store();
            string assetId = context.Request.Query["assetId"];
            var asset = store.Find("assets", "assetId", assetId);
            if (asset == null)
                return ServiceHttp.Fail("CIR404", "No asset " + assetId);
            var tagIds = new[] { S(asset, "bleTagId"), S(asset, "scanCode"), S(asset, "alternateCode") }.Where(t => !Blank(t)).ToList();

            var report = store.All("tagReports").LastOrDefault(r => tagIds.Any(t => string.Equals(S(r, "id"), t, StringComparison.OrdinalIgnoreCase)));
            if (report != null)
            {
                return ServiceHttp.Success(new JObject
                {
                    ["id"] = report["id"],
                    ["readerId"] = report["readerId"],
                    ["deviceId"] = report["gatewayId"],
                    ["battery"] = report["battery"],
                    ["temperature"] = report["temperature"],
                    ["scanTimestamp"] = report["scanTimestamp"],
                    ["locUpdateDate"] = report["scanTimestamp"],
                    ["position"] = report["position"]
                });
            }

            // The bulk upload names a tag TID-<FFE>-<serial>, the asset the serial alone.
            Func<JToken, bool> isTag = i => tagIds.Any(t => string.Equals(S(i, "id"), t, StringComparison.OrdinalIgnoreCase)
                || (S(i, "id") ?? "").EndsWith("-" + t, StringComparison.OrdinalIgnoreCase));
            var message = store.All("iotMessages").LastOrDefault(m => S(m, "topic")?.EndsWith("/geolocation") == true
                && (m["ids"] as JArray)?.Any(isTag) == true);
            if (message == null)
                return ServiceHttp.Success(null);
            var payload = message["payload"] as JObject ?? new JObject();
            var seen = (message["ids"] as JArray).First(isTag);
            // The upload's times are ISO 8601; the app reads a sighting's times as milliseconds since the epoch.
            var seenAt = ((DateTimeOffset)seen["_time"]).ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
            return ServiceHttp.Success(new JObject
            {
                ["id"] = seen["id"],
                ["readerId"] = payload["gatewayidentifier"],
                ["scanTimestamp"] = seenAt,
                ["locUpdateDate"] = seenAt,
                ["position"] = new JObject
                {
                    ["latitude"] = payload["latitude"],
                    ["longitude"] = payload["longitude"],
                    ["accuracy"] = payload["accuracy"],
                    ["altitude"] = payload["elevation"],
                    ["provider"] = payload["origin"]
                }
            });
        }
    }
}
