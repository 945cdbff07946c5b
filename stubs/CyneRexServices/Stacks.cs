// Stand-in for the vendor's hosted services of the CyneRex CLI: the stacks service, written from 004 CyneRex.Stacks.Client.
// Keeps stacks, environment states and environment snapshots in memory, apart for each licence key (the client sends it
// as "Authorization: LicenseKey KEY"). Each stored document carries a version tag (_etag, also the ETag header); a write
// with If-Match of a replaced version answers 412 (ConcurrencyViolation). A stack name taken by another stack and a
// snapshot whose id is stored already answer 409 (Conflict). Snapshot numbers count up per environment.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace CyneRexServices;

public static class Stacks
{
    // StackClientFactory replaces __VERSION__ in the stacks base URL with "v1"; point it at http://HOST:PORT/stacks/__VERSION__/.
    public const string Prefix = "/stacks/v1";

    private const int SchemaVersion = 2;

    private sealed class Subscription
    {
        public readonly Dictionary<Guid, JsonObject> Stacks = new();
        public readonly Dictionary<Guid, JsonObject> States = new();
        public readonly Dictionary<Guid, List<JsonObject>> Snapshots = new();
    }

    private static readonly Dictionary<string, Subscription> sSubscriptions = new();
    private static long sLastETag;

    public static IEndpointRouteBuilder MapStacks(this IEndpointRouteBuilder app)
    {
        var stacks = app.MapGroup(Prefix);

        stacks.MapGet("/stacks", (HttpRequest request) => WithSubscription(request, (s, _) =>
            Results.Json(new JsonArray(s.Stacks.Values.OrderBy(x => (string?)x["name"]).Select(x => x.DeepClone()).ToArray()))));

        stacks.MapGet("/stacks/{name}", (HttpRequest request, string name) => WithSubscription(request, (s, _) =>
            FindStack(s, name) is { } stack ? Results.Json(stack) : Results.NotFound()));

        stacks.MapPost("/stacks/{name}", (HttpRequest request, string name) => WithSubscription(request, (s, key) =>
        {
            var stack = FindStack(s, name);
            if (stack == null)
            {
                var id = Guid.NewGuid();
                stack = new JsonObject
                {
                    ["id"] = id,
                    ["accountId"] = KeyGuid("account", key),
                    ["subscriptionId"] = KeyGuid("subscription", key),
                    ["schemaVersion"] = SchemaVersion,
                    ["name"] = name,
                    ["environments"] = new JsonArray(),
                    ["gitSettings"] = new JsonObject { ["schemaVersion"] = SchemaVersion },
                };
                Store(s.Stacks, id, stack);
            }
            return Results.Json(stack);
        }));

        stacks.MapPut("/stacks/{id:guid}", async (HttpRequest request, Guid id) =>
        {
            var body = await ReadBodyAsync(request);
            return WithSubscription(request, (s, _) =>
            {
                var name = (string?)body["name"];
                if (s.Stacks.Values.Any(x => (Guid?)x["id"] != id && string.Equals((string?)x["name"], name, StringComparison.OrdinalIgnoreCase)))
                    return Results.Conflict($"Another stack is called '{name}'.");
                return Write(request, s.Stacks, id, body);
            });
        });

        stacks.MapDelete("/stacks/{id:guid}", (HttpRequest request, Guid id) => WithSubscription(request, (s, _) =>
            s.Stacks.Remove(id) ? Results.NoContent() : Results.NotFound()));

        stacks.MapPost("/environments/{environmentId:guid}/state", (HttpRequest request, Guid environmentId) => WithSubscription(request, (s, key) =>
        {
            if (!s.States.TryGetValue(environmentId, out var state))
            {
                state = new JsonObject
                {
                    ["id"] = environmentId,
                    ["subscriptionId"] = KeyGuid("subscription", key),
                    ["schemaVersion"] = SchemaVersion,
                    ["undeployableComponents"] = new JsonArray(),
                };
                Store(s.States, environmentId, state);
            }
            return Results.Json(state);
        }));

        stacks.MapPut("/environments/{environmentId:guid}/state", async (HttpRequest request, Guid environmentId) =>
        {
            var body = await ReadBodyAsync(request);
            return WithSubscription(request, (s, _) => Write(request, s.States, environmentId, body));
        });

        stacks.MapDelete("/environments/{environmentId:guid}/state", (HttpRequest request, Guid environmentId) => WithSubscription(request, (s, _) =>
            s.States.Remove(environmentId) ? Results.NoContent() : Results.NotFound()));

        stacks.MapPost("/environments/{environmentId:guid}/snapshots", async (HttpRequest request, Guid environmentId) =>
        {
            var body = await ReadBodyAsync(request);
            return WithSubscription(request, (s, _) =>
            {
                var snapshots = s.Snapshots.TryGetValue(environmentId, out var list) ? list : s.Snapshots[environmentId] = new List<JsonObject>();
                if (snapshots.Any(x => (Guid?)x["id"] == (Guid?)body["id"]))
                    return Results.Conflict($"Snapshot '{body["id"]}' exists already.");

                body["environmentId"] = environmentId;
                body["number"] = (long)snapshots.Count + 1;
                body["createdUtc"] = DateTime.UtcNow;
                body["isDeleted"] = false;
                snapshots.Add(body);
                return Results.Json(body);
            });
        });

        stacks.MapGet("/environments/{environmentId:guid}/snapshots", (HttpRequest request, Guid environmentId, string? gitBranchName) => WithSubscription(request, (s, _) =>
            Results.Json(new JsonArray(ListSnapshots(s, environmentId)
                .Where(x => gitBranchName == null || (string?)x["environment"]?["gitBranchName"] == gitBranchName)
                .Select(x => x.DeepClone()).ToArray()))));

        stacks.MapGet("/environments/{environmentId:guid}/snapshots/{number:long}", (HttpRequest request, Guid environmentId, long number) => WithSubscription(request, (s, _) =>
            ListSnapshots(s, environmentId).FirstOrDefault(x => (long?)x["number"] == number) is { } snapshot ? Results.Json(snapshot) : Results.NotFound()));

        stacks.MapDelete("/environments/{environmentId:guid}/snapshots/{number:long}", (HttpRequest request, Guid environmentId, long number) => WithSubscription(request, (s, _) =>
        {
            var snapshot = ListSnapshots(s, environmentId).FirstOrDefault(x => (long?)x["number"] == number);
            if (snapshot == null)
                return Results.NotFound();
            snapshot["isDeleted"] = true;
            return Results.NoContent();
        }));

        return app;
    }

    private static IResult WithSubscription(HttpRequest request, Func<Subscription, string, IResult> handle)
    {
        var authorization = request.Headers.Authorization.ToString();
        const string scheme = "LicenseKey ";
        if (!authorization.StartsWith(scheme, StringComparison.Ordinal) || authorization.Length == scheme.Length)
            return Results.Unauthorized();

        var key = authorization[scheme.Length..];
        lock (sSubscriptions)
        {
            var subscription = sSubscriptions.TryGetValue(key, out var s) ? s : sSubscriptions[key] = new Subscription();
            return handle(subscription, key);
        }
    }

    private static JsonObject? FindStack(Subscription s, string name) =>
        s.Stacks.Values.FirstOrDefault(x => string.Equals((string?)x["name"], name, StringComparison.OrdinalIgnoreCase));

    private static IEnumerable<JsonObject> ListSnapshots(Subscription s, Guid environmentId) =>
        (s.Snapshots.TryGetValue(environmentId, out var list) ? list : new List<JsonObject>())
            .Where(x => (bool?)x["isDeleted"] != true)
            .OrderBy(x => (long?)x["number"]);

    private static IResult Write(HttpRequest request, Dictionary<Guid, JsonObject> documents, Guid id, JsonObject body)
    {
        var ifMatch = request.Headers.IfMatch.ToString();
        if (ifMatch.Length > 0 && documents.TryGetValue(id, out var stored) && (string?)stored["_etag"] != ifMatch)
            return Results.StatusCode(StatusCodes.Status412PreconditionFailed);

        var etag = Store(documents, id, body);
        request.HttpContext.Response.Headers.ETag = etag;
        return Results.NoContent();
    }

    private static string Store(Dictionary<Guid, JsonObject> documents, Guid id, JsonObject document)
    {
        var etag = $"\"{Interlocked.Increment(ref sLastETag)}\"";
        document["_etag"] = etag;
        documents[id] = document;
        return etag;
    }

    private static async Task<JsonObject> ReadBodyAsync(HttpRequest request) =>
        JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject
            ?? throw new BadHttpRequestException("The body is not a JSON object.");

    private static Guid KeyGuid(string kind, string key) =>
        new(MD5.HashData(Encoding.UTF8.GetBytes(kind + ":" + key)));
}
