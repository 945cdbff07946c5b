// Stand-in for one Salesforce org as a production org with sandboxes: Tooling SandboxInfo create (POST), refresh (PATCH) and
// delete. Each create or refresh starts a copy, a SandboxProcess record, Processing until its time (Jobs) is up, then Completed.
// Delete removes the SandboxInfo and marks its copies Deleted. Queries and record reads are Data's. Once a copy has
// completed, the sandbox's copy of the org's user ({Org:Username}.{sandbox name}, same password) can sign in (SignIn's
// Partner login), to the same org content, since the stand-in plays one org; after the delete it no longer can.
using System.Text.Json.Nodes;

namespace Salesforce;

public static class Sandboxes
{
    public static IEndpointRouteBuilder MapSandboxes(this IEndpointRouteBuilder tooling)
    {
        tooling.ServiceProvider.GetRequiredService<RecordStore>().Ensure("SandboxInfo", "SandboxProcess", "PartitionLevelScheme");
        tooling.MapPost("/sobjects/SandboxInfo", Create);
        tooling.MapPatch("/sobjects/SandboxInfo/{id}", Refresh);
        tooling.MapDelete("/sobjects/SandboxInfo/{id}", Delete);
        return tooling;
    }

    private static async Task<IResult> Create(string version, HttpRequest request, RecordStore store)
    {
        if (await Data.ReadJsonAsync(request) is not JsonObject body)
            return Data.Error(400, "JSON_PARSER_ERROR", "The request body must be a JSON object.");
        lock (store.Sync)
        {
            var name = RecordStore.Text(RecordStore.Get(body, "SandboxName"));
            if (string.IsNullOrEmpty(name))
                return Data.Error(400, "REQUIRED_FIELD_MISSING", "Required fields are missing: [SandboxName]");
            if (Find(store, name) != null)
                return Data.Error(400, "DUPLICATE_VALUE", $"A sandbox named {name} already exists.");
            var info = new JsonObject();
            Data.Apply(info, body);
            var id = store.Add("SandboxInfo", info);
            StartCopy(store, id, info);
            return Results.Created($"/services/data/v{version}/tooling/sobjects/SandboxInfo/{id}",
                new JsonObject { ["id"] = id, ["success"] = true, ["errors"] = new JsonArray() });
        }
    }

    private static async Task<IResult> Refresh(string id, HttpRequest request, RecordStore store)
    {
        if (await Data.ReadJsonAsync(request) is not JsonObject body)
            return Data.Error(400, "JSON_PARSER_ERROR", "The request body must be a JSON object.");
        lock (store.Sync)
        {
            var infos = store.Read("SandboxInfo");
            if (RecordStore.Find(infos, id) is not { } info)
                return Data.Error(404, "NOT_FOUND", "The requested resource does not exist");
            Data.Apply(info, body);
            store.Write("SandboxInfo", infos);
            StartCopy(store, RecordStore.Text(info["Id"])!, info);
            return Results.NoContent();
        }
    }

    private static IResult Delete(string id, RecordStore store)
    {
        lock (store.Sync)
        {
            var infos = store.Read("SandboxInfo");
            if (RecordStore.Find(infos, id) is not { } info)
                return Data.Error(404, "NOT_FOUND", "The requested resource does not exist");
            infos.Remove(info);
            store.Write("SandboxInfo", infos);
            var copies = store.Read("SandboxProcess");
            foreach (var copy in Copies(copies, id))
            {
                copy["Status"] = "Deleted";
                copy["IsDeletable"] = false;
                copy["IsRefreshable"] = false;
            }
            store.Write("SandboxProcess", copies);
            return Results.NoContent();
        }
    }

    // Moves the copies that are Processing on by the share of duration that has passed.
    public static void Advance(RecordStore store, TimeSpan duration)
    {
        var copies = store.Read("SandboxProcess");
        foreach (var copy in copies.OfType<JsonObject>().Where(copy => RecordStore.Text(copy["Status"]) == "Processing"))
        {
            var start = Jobs.Parse(RecordStore.Text(copy["StartDate"]));
            var elapsed = DateTime.UtcNow - start;
            if (elapsed < duration)
            {
                copy["CopyProgress"] = (int)(100 * elapsed / duration);
                continue;
            }
            copy["Status"] = "Completed";
            copy["CopyProgress"] = 100;
            copy["EndDate"] = Jobs.Format(start + duration);
            copy["ActivatedDate"] = copy["AutoActivate"]?.GetValue<bool>() == true ? Jobs.Format(start + duration) : null;
            copy["IsRefreshable"] = true;
        }
        store.Write("SandboxProcess", copies);
    }

    // A sandbox's copy of the org's user is named as Salesforce names it, the org's username, '.', the sandbox name
    // (e.g. u@x.example.dev). Answers the name of the sandbox whose user username is, when that sandbox stands and a copy
    // of it has completed; null otherwise. The stand-in plays one org, so a sandbox user signs in to that same org content.
    public static string? SandboxOfUser(RecordStore store, Jobs jobs, OrgSettings org, string username)
    {
        var prefix = org.Username + ".";
        if (!username.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            return null;
        lock (store.Sync)
        {
            jobs.Advance(store, "SandboxProcess");
            if (Find(store, username[prefix.Length..]) is not { } info)
                return null;
            var completed = Copies(store.Read("SandboxProcess"), RecordStore.Text(info["Id"])!)
                .Any(copy => RecordStore.Text(copy["Status"]) == "Completed");
            return completed ? RecordStore.Text(RecordStore.Get(info, "SandboxName")) : null;
        }
    }

    private static void StartCopy(RecordStore store, string infoId, JsonObject info) =>
        store.Add("SandboxProcess", new JsonObject
        {
            ["SandboxInfoId"] = infoId, ["SandboxName"] = RecordStore.Text(RecordStore.Get(info, "SandboxName")),
            ["LicenseType"] = RecordStore.Get(info, "LicenseType")?.DeepClone(), ["AutoActivate"] = RecordStore.Get(info, "AutoActivate")?.DeepClone(),
            ["Status"] = "Processing", ["CopyProgress"] = 0, ["StartDate"] = Jobs.Format(DateTime.UtcNow), ["EndDate"] = null,
            ["ActivatedDate"] = null, ["IsRefreshable"] = false, ["IsDeletable"] = true,
        });

    private static JsonObject? Find(RecordStore store, string name) =>
        store.Read("SandboxInfo").OfType<JsonObject>()
            .FirstOrDefault(info => string.Equals(RecordStore.Text(RecordStore.Get(info, "SandboxName")), name, StringComparison.OrdinalIgnoreCase));

    private static IEnumerable<JsonObject> Copies(JsonArray copies, string infoId) =>
        copies.OfType<JsonObject>().Where(copy => RecordStore.SameId(RecordStore.Text(copy["SandboxInfoId"]), infoId));
}
