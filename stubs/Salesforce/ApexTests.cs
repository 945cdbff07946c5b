// Stand-in for one Salesforce org: Apex test runs (Tooling runTestsAsynchronous, and a deployment's tests: Deployments) over
// the classes of its metadata folder, {Org:Folder}/metadata/classes/*.cls. A test method is a method marked @IsTest or testMethod. It fails when its body holds
// System.assert(false) or System.assert(false, 'message'), and passes otherwise. A run is stored as records (ApexClass,
// AsyncApexJob, ApexTestRunResult, ApexTestQueueItem, ApexTestResult) that the queries answer from; it is Processing until
// its time (Jobs) is up, then Completed.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Salesforce;

public static partial class ApexTests
{
    [GeneratedRegex(@"(?:@isTest\b|\btestMethod\b)[^;{}]*?\bvoid\s+(\w+)\s*\([^)]*\)\s*\{", RegexOptions.IgnoreCase)]
    private static partial Regex TestMethod();

    [GeneratedRegex(@"System\.assert\(\s*false\s*(?:,\s*'([^']*)')?\s*\)", RegexOptions.IgnoreCase)]
    private static partial Regex FailingAssert();

    public static IEndpointRouteBuilder MapApexTests(this IEndpointRouteBuilder tooling)
    {
        tooling.ServiceProvider.GetRequiredService<RecordStore>()
            .Ensure("ApexClass", "AsyncApexJob", "ApexTestRunResult", "ApexTestQueueItem", "ApexTestResult");
        tooling.MapPost("/runTestsAsynchronous", Run);
        return tooling;
    }

    private static async Task<IResult> Run(HttpRequest request, RecordStore store, MetadataFolder folder, OrgSettings org)
    {
        if (await Data.ReadJsonAsync(request) is not JsonObject body)
            return Data.Error(400, "JSON_PARSER_ERROR", "The request body must be a JSON object.");
        var level = RecordStore.Text(body["testLevel"]) ?? "RunSpecifiedTests";
        string[] List(string field) => (RecordStore.Text(body[field]) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        lock (store.Sync)
        {
            var chosen = Choose(Classes(store, folder), level, List("classNames"), List("classIds"), out var unknown);
            if (chosen == null || (level == "RunSpecifiedTests" && List("suiteNames").Length + List("suiteIds").Length > 0))
                return Data.Error(400, "INVALID_INPUT", unknown ?? "This org has no test suites.");

            var now = Jobs.Format(DateTime.UtcNow);
            var jobId = store.Add("AsyncApexJob", new JsonObject { ["JobType"] = "TestRequest", ["Status"] = "Processing", ["CreatedDate"] = now });
            var runId = store.Add("ApexTestRunResult", new JsonObject
            {
                ["AsyncApexJobId"] = jobId, ["ApexClassId"] = null, ["UserId"] = org.UserId, ["JobName"] = null, ["Source"] = "RestApi",
                ["IsAllTests"] = level == "RunAllTestsInOrg", ["Status"] = "Processing", ["StartTime"] = now, ["EndTime"] = null, ["TestTime"] = null,
                ["ClassesEnqueued"] = chosen.Count, ["ClassesCompleted"] = chosen.Count,
                ["MethodsEnqueued"] = chosen.Sum(c => c.Methods.Count), ["MethodsCompleted"] = chosen.Sum(c => c.Methods.Count),
                ["MethodsFailed"] = chosen.Sum(c => c.Methods.Count(m => m.Failure != null)),
            });
            foreach (var apexClass in chosen)
            {
                var itemId = store.Add("ApexTestQueueItem", new JsonObject
                {
                    ["ApexClassId"] = apexClass.Id, ["ParentJobId"] = jobId, ["Status"] = "Processing", ["ExtendedStatus"] = null,
                });
                foreach (var (method, failure) in apexClass.Methods)
                {
                    store.Add("ApexTestResult", new JsonObject
                    {
                        ["ApexClassId"] = apexClass.Id, ["ApexLogId"] = null, ["ApexTestRunResultId"] = runId, ["AsyncApexJobId"] = jobId,
                        ["QueueItemId"] = itemId, ["MethodName"] = method, ["Outcome"] = failure == null ? "Pass" : "Fail",
                        ["Message"] = failure, ["StackTrace"] = failure == null ? null : apexClass.StackTrace(method),
                        ["RunTime"] = 1, ["TestTimestamp"] = now,
                    });
                }
            }

            return Results.Json(jobId);
        }
    }

    // Completes the runs whose time is up, with their queue items.
    public static void Advance(RecordStore store, TimeSpan duration)
    {
        var runs = store.Read("ApexTestRunResult");
        var items = store.Read("ApexTestQueueItem");
        foreach (var run in runs.OfType<JsonObject>().Where(run => RecordStore.Text(run["Status"]) == "Processing"))
        {
            var start = Jobs.Parse(RecordStore.Text(run["StartTime"]));
            if (DateTime.UtcNow - start < duration)
                continue;
            run["Status"] = "Completed";
            run["EndTime"] = Jobs.Format(start + duration);
            run["TestTime"] = (int)duration.TotalMilliseconds;
            foreach (var item in items.OfType<JsonObject>().Where(item => RecordStore.Text(item["ParentJobId"]) == RecordStore.Text(run["AsyncApexJobId"])))
                item["Status"] = "Completed";
        }
        store.Write("ApexTestRunResult", runs);
        store.Write("ApexTestQueueItem", items);
    }

    public sealed record ApexClassSource(string Id, string Name, List<(string Name, string? Failure)> Methods)
    {
        public string StackTrace(string method) => $"Class.{Name}.{method}: line 1, column 1";
    }

    // The test classes a run of the test level takes: for RunSpecifiedTests those named or given by id, else all; null, and
    // the error, when RunSpecifiedTests names a class that is not there.
    public static List<ApexClassSource>? Choose(List<ApexClassSource> classes, string level, string[] names, string[] ids, out string? error)
    {
        var specified = level == "RunSpecifiedTests";
        var unknown = names.FirstOrDefault(name => !classes.Any(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)));
        error = specified && unknown != null ? $"No test class named '{unknown}' was found." : null;
        return error != null ? null : classes.Where(c => c.Methods.Count > 0
            && (!specified || names.Contains(c.Name, StringComparer.OrdinalIgnoreCase) || ids.Any(id => RecordStore.SameId(id, c.Id)))).ToList();
    }

    // The classes of the metadata folder, with a deployment's classes (by name: its id for the class, its source; a null
    // source deletes the class) in place of theirs or beside them, each with its test methods. A class of the folder is an
    // ApexClass record (made when first seen). Callers hold store.Sync.
    public static List<ApexClassSource> Classes(RecordStore store, MetadataFolder folder, IReadOnlyDictionary<string, (string Id, string? Source)>? deployed = null)
    {
        var directory = folder.FullPath("classes");
        var sources = (Directory.Exists(directory) ? Directory.GetFiles(directory, "*.cls") : [])
            .ToDictionary(file => Path.GetFileNameWithoutExtension(file), file => (Id: (string?)null, Source: (string?)File.ReadAllText(file)),
                StringComparer.OrdinalIgnoreCase);
        foreach (var (name, (id, source)) in deployed ?? new Dictionary<string, (string, string?)>())
            sources[name] = (sources.ContainsKey(name) ? null : id, source);

        var result = new List<ApexClassSource>();
        var records = store.Read("ApexClass").OfType<JsonObject>().ToList();
        foreach (var (name, (deployedId, source)) in sources.Where(pair => pair.Value.Source != null).OrderBy(pair => pair.Key))
        {
            var record = records
                .FirstOrDefault(r => string.Equals(RecordStore.Text(r["Name"]), name, StringComparison.OrdinalIgnoreCase));
            var id = record != null ? RecordStore.Text(record["Id"])!
                : deployedId ?? store.Add("ApexClass", new JsonObject { ["Name"] = name, ["NamespacePrefix"] = null, ["Status"] = "Active" });
            result.Add(new ApexClassSource(id, name, Methods(source!)));
        }
        return result;
    }

    private static List<(string Name, string? Failure)> Methods(string source)
    {
        var methods = new List<(string, string?)>();
        foreach (Match match in TestMethod().Matches(source))
        {
            var end = match.Index + match.Length;
            for (var depth = 1; depth > 0 && end < source.Length; end++)
                depth += source[end] == '{' ? 1 : source[end] == '}' ? -1 : 0;
            var failing = FailingAssert().Match(source, match.Index + match.Length, end - match.Index - match.Length);
            methods.Add((match.Groups[1].Value, failing.Success
                ? "System.AssertException: Assertion Failed" + (failing.Groups[1].Success ? ": " + failing.Groups[1].Value : "")
                : null));
        }
        return methods;
    }
}
