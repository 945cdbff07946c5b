// Stand-in for one Salesforce org: the REST and Tooling data calls the CLI makes (RestClient, RestToolingClient).
// Everything answers from the RecordStore; every call needs a session (Authorization: Bearer TOKEN).
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Salesforce;

public static class Data
{
    private const string NotFoundMessage = "The requested resource does not exist";

    /// <summary>
    /// The /services/data list is fixed to versions 56.0 and 57.0 in this stub, unlike a real org,
    /// which lists every API version it serves.
    /// </summary>
    public static IEndpointRouteBuilder MapData(this IEndpointRouteBuilder app)
    {
        // The API versions the org serves; needs no session (the CLI probes a sign-in URL with it).
        app.MapGet("/services/data", () => Results.Json(new[] { "56.0", "57.0" }.Select(version => new
        {
            label = "v" + version,
            url = $"/services/data/v{version}",
            version,
        })));

        var data = app.MapGroup("/services/data/v{version}").AddEndpointFilter(RequireSession);

        // REST: query, queryMore (nextRecordsUrl), composite update.
        data.MapGet("/query", (string version, string? q, RecordStore store, QueryPages pages, Jobs jobs) =>
            Query(version, q, false, store, pages, jobs));
        data.MapGet("/query/{locator}", (string version, string locator, QueryPages pages) =>
            QueryMore(version, locator, false, pages));
        data.MapPatch("/composite/sobjects", CompositeUpdate);

        // Tooling: query, queryMore (queryLocator), describe and the sObject record calls.
        var tooling = data.MapGroup("/tooling");
        tooling.MapApexTests();  // runTestsAsynchronous
        tooling.MapSandboxes();  // SandboxInfo create, refresh, delete
        app.ServiceProvider.GetRequiredService<SourceTracking>().Begin();  // SourceMember, DeployRequest
        tooling.MapGet("/query", (string version, string? q, RecordStore store, QueryPages pages, Jobs jobs) =>
            Query(version, q, true, store, pages, jobs));
        tooling.MapGet("/query/{locator}", (string version, string locator, QueryPages pages) =>
            QueryMore(version, locator, true, pages));
        tooling.MapGet("/sobjects/{name}/describe", Describe);
        tooling.MapGet("/sobjects/{name}/{id}", GetRecord);
        tooling.MapPost("/sobjects/{name}", CreateRecord);
        tooling.MapPatch("/sobjects/{name}/{id}", UpdateRecord);
        tooling.MapDelete("/sobjects/{name}/{id}", DeleteRecord);

        return app;
    }

    private static async ValueTask<object?> RequireSession(EndpointFilterInvocationContext context, EndpointFilterDelegate next) =>
        context.HttpContext.RequestServices.GetRequiredService<Sessions>().IsValid(context.HttpContext.Request)
            ? await next(context)
            : Results.Json(new[] { new { message = "Session expired or invalid", errorCode = "INVALID_SESSION_ID" } }, statusCode: 401);

    private static IResult Query(string version, string? q, bool tooling, RecordStore store, QueryPages pages, Jobs jobs)
    {
        if (string.IsNullOrWhiteSpace(q))
            return Error(400, "MALFORMED_QUERY", "A query string has to be specified");
        try
        {
            var query = Soql.Parse(q);
            lock (store.Sync)
            {
                var name = store.Resolve(query.ObjectName)
                    ?? throw new SoqlException("INVALID_TYPE", $"sObject type '{query.ObjectName}' is not supported.");
                jobs.Advance(store, name);
                var records = store.Read(name).OfType<JsonObject>().ToList();
                var (rows, totalSize) = query.Run(records, record => Head(version, tooling, name, record));
                return Answer(version, tooling, pages.First(rows, totalSize, query.IsAggregate ? "AggregateResult" : name));
            }
        }
        catch (SoqlException e)
        {
            return Error(400, e.ErrorCode, e.Message);
        }
    }

    private static IResult QueryMore(string version, string locator, bool tooling, QueryPages pages) =>
        pages.Next(locator) is { } page
            ? Answer(version, tooling, page)
            : Error(400, "INVALID_QUERY_LOCATOR", "invalid query locator");

    private static IResult Answer(string version, bool tooling, QueryPages.Page page)
    {
        var records = new JsonArray(page.Records.Select(JsonNode? (record) => record).ToArray());
        if (tooling)
        {
            return Results.Json(new JsonObject
            {
                ["size"] = page.Records.Count,
                ["totalSize"] = page.TotalSize,
                ["done"] = page.NextLocator == null,
                ["queryLocator"] = page.NextLocator,
                ["entityTypeName"] = page.EntityTypeName,
                ["records"] = records,
            });
        }

        var answer = new JsonObject { ["totalSize"] = page.TotalSize, ["done"] = page.NextLocator == null };
        if (page.NextLocator != null)
            answer["nextRecordsUrl"] = $"/services/data/v{version}/query/{page.NextLocator}";
        answer["records"] = records;
        return Results.Json(answer);
    }

    // The attributes a record answers with (record null: an aggregate row).
    private static JsonObject Head(string version, bool tooling, string name, JsonObject? record)
    {
        var attributes = record == null
            ? new JsonObject { ["type"] = "AggregateResult" }
            : new JsonObject
            {
                ["type"] = name,
                ["url"] = $"/services/data/v{version}/{(tooling ? "tooling/" : "")}sobjects/{name}/{RecordStore.Text(RecordStore.Get(record, "Id"))}",
            };
        return new JsonObject { ["attributes"] = attributes };
    }

    /// <summary>
    /// This stub accepts any number of records, unlike Salesforce, which rejects an sObject
    /// Collections request of more than 200 records.
    /// </summary>
    private static async Task<IResult> CompositeUpdate(HttpRequest request, RecordStore store)
    {
        var body = await ReadJsonAsync(request) as JsonObject;
        if (body?["records"] is not JsonArray items)
            return Error(400, "JSON_PARSER_ERROR", "The request needs records, an array of records.");
        var allOrNone = body!["allOrNone"]?.GetValueKind() == JsonValueKind.True;

        lock (store.Sync)
        {
            var loaded = new Dictionary<string, JsonArray>();
            var changed = new HashSet<string>();
            var outcomes = items.Select(item => UpdateOne(item as JsonObject, store, loaded, changed)).ToList();
            var rolledBack = allOrNone && outcomes.Any(outcome => outcome.Error != null);
            if (!rolledBack)
            {
                foreach (var name in changed)
                    store.Write(name, loaded[name]);
            }

            return Results.Json(outcomes.Select(outcome => outcome.Error != null
                ? SaveResult(null, outcome.Error)
                : rolledBack
                    ? SaveResult(null, Failure("ALL_OR_NONE_OPERATION_ROLLED_BACK",
                        "Record rolled back because not all records were valid and the request was using AllOrNone header"))
                    : SaveResult(outcome.Id, null)).ToList());
        }
    }

    private static (string? Id, JsonObject? Error) UpdateOne(
        JsonObject? item, RecordStore store, Dictionary<string, JsonArray> loaded, HashSet<string> changed)
    {
        var type = item?["attributes"] is JsonObject attributes ? RecordStore.Text(attributes["type"]) : null;
        if (item == null || type == null)
            return (null, Failure("INVALID_TYPE", "Must send a concrete entity type."));
        var name = store.Resolve(type);
        if (name == null)
            return (null, Failure("INVALID_TYPE", $"sObject type '{type}' is not supported."));
        var id = RecordStore.Text(RecordStore.Get(item, "Id"));
        if (string.IsNullOrEmpty(id))
            return (null, Failure("MISSING_ARGUMENT", "Id not specified in an update call", "Id"));

        if (!loaded.TryGetValue(name, out var records))
            loaded[name] = records = store.Read(name);
        var record = RecordStore.Find(records, id);
        if (record == null)
        {
            return id.Length is 15 or 18 && id.StartsWith(RecordStore.Prefix(name), StringComparison.Ordinal)
                ? (null, Failure("ENTITY_IS_DELETED", "entity is deleted"))
                : (null, Failure("INVALID_CROSS_REFERENCE_KEY", "invalid cross reference id"));
        }

        Apply(record, item);
        changed.Add(name);
        return (RecordStore.Text(RecordStore.Get(record, "Id")), null);
    }

    private static JsonObject Failure(string statusCode, string message, params string[] fields) => new()
    {
        ["statusCode"] = statusCode,
        ["message"] = message,
        ["fields"] = new JsonArray(fields.Select(field => (JsonNode?)field).ToArray()),
    };

    private static JsonObject SaveResult(string? id, JsonObject? error) => new()
    {
        ["id"] = id,
        ["success"] = error == null,
        ["errors"] = error == null ? new JsonArray() : new JsonArray(error),
    };

    private static IResult Describe(string name, RecordStore store, Jobs jobs)
    {
        lock (store.Sync)
        {
            if (store.Resolve(name) is not { } canonical)
                return NotFound();
            jobs.Advance(store, canonical);
            var records = store.Read(canonical).OfType<JsonObject>().ToList();
            // Fields are inferred from stored records, so a field appears only once some record
            // has it, and an object without records lists only Id. A real describe lists every
            // field of the object, with or without records, and with many more properties than
            // name and type.
            var fields = new JsonArray { new JsonObject { ["name"] = "Id", ["type"] = "id" } };
            var seen = new HashSet<string>(["Id", "attributes"], StringComparer.OrdinalIgnoreCase);
            foreach (var key in records.SelectMany(record => record.Select(pair => pair.Key)).Where(seen.Add))
            {
                var value = records.Select(record => record[key]).FirstOrDefault(node => !RecordStore.IsNull(node));
                fields.Add(new JsonObject { ["name"] = key, ["type"] = FieldType(key, value) });
            }
            return Results.Json(new JsonObject { ["name"] = canonical, ["fields"] = fields });
        }
    }

    private static string FieldType(string key, JsonNode? value) => value?.GetValueKind() switch
    {
        JsonValueKind.True or JsonValueKind.False => "boolean",
        JsonValueKind.Number => value.ToJsonString().Contains('.') ? "double" : "int",
        JsonValueKind.String when DateTime.TryParse(value.GetValue<string>(), out var moment) =>
            moment.TimeOfDay == TimeSpan.Zero && value.GetValue<string>().Length == 10 ? "date" : "datetime",
        JsonValueKind.String when key.EndsWith("Id", StringComparison.Ordinal) && value.GetValue<string>().Length is 15 or 18 => "reference",
        _ => "string",
    };

    private static IResult GetRecord(string version, string name, string id, RecordStore store, Jobs jobs)
    {
        lock (store.Sync)
        {
            if (store.Resolve(name) is not { } canonical)
                return NotFound();
            jobs.Advance(store, canonical);
            if (RecordStore.Find(store.Read(canonical), id) is not { } record)
                return NotFound();
            var answer = Head(version, true, canonical, record);
            foreach (var (key, value) in record.Where(pair => pair.Key != "attributes"))
                answer[key] = value?.DeepClone();
            return Results.Json(answer);
        }
    }

    private static async Task<IResult> CreateRecord(string version, string name, HttpRequest request, RecordStore store)
    {
        if (await ReadJsonAsync(request) is not JsonObject body)
            return Error(400, "JSON_PARSER_ERROR", "The request body must be a JSON object.");
        lock (store.Sync)
        {
            if (store.Resolve(name) is not { } canonical)
                return NotFound();
            var record = new JsonObject();
            Apply(record, body);
            var id = store.Add(canonical, record);
            return Results.Created(
                $"/services/data/v{version}/tooling/sobjects/{canonical}/{id}",
                new JsonObject { ["id"] = id, ["success"] = true, ["errors"] = new JsonArray() });
        }
    }

    private static async Task<IResult> UpdateRecord(string name, string id, HttpRequest request, RecordStore store)
    {
        if (await ReadJsonAsync(request) is not JsonObject body)
            return Error(400, "JSON_PARSER_ERROR", "The request body must be a JSON object.");
        lock (store.Sync)
        {
            if (store.Resolve(name) is not { } canonical)
                return NotFound();
            var records = store.Read(canonical);
            if (RecordStore.Find(records, id) is not { } record)
                return NotFound();
            Apply(record, body);
            store.Write(canonical, records);
            return Results.NoContent();
        }
    }

    private static IResult DeleteRecord(string name, string id, RecordStore store)
    {
        lock (store.Sync)
        {
            if (store.Resolve(name) is not { } canonical)
                return NotFound();
            var records = store.Read(canonical);
            if (RecordStore.Find(records, id) is not { } record)
                return NotFound();
            records.Remove(record);
            store.Write(canonical, records);
            return Results.NoContent();
        }
    }

    // Copies the fields of body into record; attributes and Id are not fields to set.
    internal static void Apply(JsonObject record, JsonObject body)
    {
        // Any key is stored, so creates and updates here accept fields the object does not have,
        // unlike Salesforce, which rejects them.
        foreach (var (key, value) in body)
        {
            if (key != "attributes" && !key.Equals("Id", StringComparison.OrdinalIgnoreCase))
                RecordStore.Set(record, key, value?.DeepClone());
        }
    }

    internal static async Task<JsonNode?> ReadJsonAsync(HttpRequest request)
    {
        try
        {
            using var reader = new StreamReader(request.Body);
            return JsonNode.Parse(await reader.ReadToEndAsync(request.HttpContext.RequestAborted));
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private static IResult NotFound() => Error(404, "NOT_FOUND", NotFoundMessage);

    internal static IResult Error(int statusCode, string errorCode, string message) =>
        Results.Json(new[] { new { errorCode, message } }, statusCode: statusCode);
}
