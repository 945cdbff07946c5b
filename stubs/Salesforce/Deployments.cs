// Stand-in for one Salesforce org: Metadata API deployments. A deployment is Pending for Org:DeployDelayMilliseconds
// (default 300), then InProgress for as long again: package.xml names the components of the zip to deploy, and
// destructiveChanges*.xml those to delete; a component's XML files must be well-formed. Unless checkOnly, or
// rollbackOnError with any failure, the good components are then written into the metadata folder (children merged into
// their parent's file, as the org keeps children a deploy does not name), and source tracking records them (SourceTracking).
// When its components have no errors, it runs the Apex tests its test level names (RunSpecifiedTests: runTests; RunLocalTests
// and RunAllTestsInOrg: all; none for NoTestRun and Default) over the classes as they stand after it (ApexTests), and a
// failing test fails it. cancelDeploy stops it before that.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Salesforce;

public sealed record DeployOrder(
    byte[] Zip, bool CheckOnly, bool RollbackOnError, bool SinglePackage, bool IgnoreWarnings, bool AllowMissingFiles, string? TestLevel, string[] RunTests)
{
    // The failures that fail a deployment: errors, and warnings unless ignoreWarnings.
    public List<DeployMessage> Errors(IEnumerable<DeployMessage> failures) =>
        failures.Where(failure => failure.ProblemType == "Error" || !IgnoreWarnings).ToList();
}

public sealed record DeployMessage(
    string FileName, string FullName, string ComponentType, bool Success, bool Created = false, bool Changed = false,
    bool Deleted = false, string? Problem = null, string? ProblemType = null, int? Line = null, int? Column = null, string? Id = null);

// One deployment; callers lock it to read or change it.
public sealed class Deployment(string id, DeployOrder order)
{
    public string Id { get; } = id;
    public DeployOrder Order { get; } = order;
    public string Status { get; set; } = "Pending";
    public DateTime Created { get; } = DateTime.UtcNow;
    public DateTime LastModified { get; set; } = DateTime.UtcNow;
    public DateTime? Started { get; set; }
    public DateTime? Completed { get; set; }
    public bool Canceled { get; set; }
    public string? ErrorMessage { get; set; }
    public string? ErrorStatusCode { get; set; }
    public List<DeployMessage> Failures { get; set; } = [];
    public List<DeployMessage> Successes { get; set; } = [];

    // The test classes it ran, with their methods' outcomes; null when it ran none.
    public List<ApexTests.ApexClassSource>? Tests { get; set; }

    public int TestFailures => Tests?.Sum(test => test.Methods.Count(method => method.Failure != null)) ?? 0;

    public bool Done => Status is "Succeeded" or "SucceededPartial" or "Failed" or "Canceled";

    public List<DeployMessage> Errors => Order.Errors(Failures);

    public void Set(string status)
    {
        Status = status;
        LastModified = DateTime.UtcNow;
        if (Done)
            Completed = LastModified;
    }
}

public sealed class Deployments
{
    private static readonly string[] sDestructiveManifests = ["destructiveChangesPre.xml", "destructiveChanges.xml", "destructiveChangesPost.xml"];

    private readonly MetadataFolder mFolder;
    private readonly SourceTracking mTracking;
    private readonly RecordStore mStore;
    private readonly int mDelay;
    private readonly ConcurrentDictionary<string, Deployment> mDeployments = new(StringComparer.Ordinal);
    private long mCounter;

    public Deployments(MetadataFolder folder, SourceTracking tracking, RecordStore store, IConfiguration configuration)
    {
        mFolder = folder;
        mTracking = tracking;
        mStore = store;
        mDelay = int.TryParse(configuration["Org:DeployDelayMilliseconds"], out var delay) ? delay : 300;
    }

    public Deployment? Find(string? id) => id != null && mDeployments.TryGetValue(id, out var deployment) ? deployment : null;

    public Deployment Start(DeployOrder order)
    {
        var deployment = new Deployment(MetadataFolder.NewId("0Af", Interlocked.Increment(ref mCounter)), order);
        mDeployments[deployment.Id] = deployment;
        _ = Task.Run(() => RunAsync(deployment));
        return deployment;
    }

    // A pending deployment is canceled at once; one in progress is Canceling until it stops; a finished one stays.
    public void Cancel(Deployment deployment)
    {
        lock (deployment)
        {
            if (deployment.Done)
                return;
            deployment.Canceled = true;
            deployment.Set(deployment.Status == "Pending" ? "Canceled" : "Canceling");
        }
    }

    private async Task RunAsync(Deployment deployment)
    {
        await Task.Delay(mDelay);
        lock (deployment)
        {
            if (deployment.Canceled)
                return;
            deployment.Set("InProgress");
            deployment.Started = deployment.LastModified;
        }

        var changes = new List<Action>();
        var classes = new Dictionary<string, (string Id, string? Source)>(StringComparer.OrdinalIgnoreCase);
        try
        {
            List<DeployMessage> failures, successes;
            List<ApexTests.ApexClassSource>? tests = null;
            lock (mStore.Sync)
            lock (mFolder.Sync)
            {
                (failures, successes) = Check(deployment.Order, changes, classes);
                // Default runs no tests here, while in a production org Salesforce's Default test
                // level runs the org's local tests.
                if (deployment.Order.Errors(failures).Count == 0 && deployment.Order.TestLevel is "RunSpecifiedTests" or "RunLocalTests" or "RunAllTestsInOrg")
                {
                    tests = ApexTests.Choose(ApexTests.Classes(mStore, mFolder, classes), deployment.Order.TestLevel, deployment.Order.RunTests, [], out var error)
                        ?? throw new InvalidOperationException(error);
                }
            }
            lock (deployment)
            {
                deployment.Failures = failures;
                deployment.Successes = successes;
                deployment.Tests = tests;
            }
        }
        catch (Exception e)
        {
            lock (deployment)
            {
                deployment.ErrorMessage = e.Message;
                deployment.ErrorStatusCode = "UNKNOWN_EXCEPTION";
                deployment.Set("Failed");
            }
            return;
        }
        await Task.Delay(mDelay);

        lock (deployment)
        {
            if (deployment.Canceled)
            {
                deployment.Set("Canceled");
                return;
            }
            var order = deployment.Order;
            var errors = deployment.Errors;
            // The status depends only on component errors and failing tests, so a deployment
            // passes with any code coverage; in a production org Salesforce also fails a
            // deployment whose Apex tests cover less than 75% of its code.
            var status = errors.Count == 0 && deployment.TestFailures == 0 ? "Succeeded"
                : order.RollbackOnError || deployment.TestFailures > 0 || deployment.Successes.All(success => success.ComponentType == "") ? "Failed"
                : "SucceededPartial";
            if (status == "Failed" && errors.Count > 0)
            {
                deployment.ErrorMessage = $"{errors[0].FileName}: {errors[0].Problem}";
                deployment.ErrorStatusCode = order.RollbackOnError ? "ALL_OR_NONE_OPERATION_ROLLED_BACK" : "ENTITY_SAVE_ERROR";
            }
            else if (status != "Failed" && !order.CheckOnly)
            {
                lock (mFolder.Sync)
                    changes.ForEach(change => change());
                mTracking.Update();
            }
            deployment.Set(status);
        }
    }

    // The deployment's failures and successes; fills the changes that deploy it and the Apex classes it deploys (by name: id
    // and source) or deletes (a null source).
    private (List<DeployMessage> Failures, List<DeployMessage> Successes) Check(
        DeployOrder order, List<Action> changes, Dictionary<string, (string Id, string? Source)> classes)
    {
        var failures = new List<DeployMessage>();
        var successes = new List<DeployMessage>();

        var entries = new Dictionary<string, byte[]>(StringComparer.Ordinal);
        try
        {
            using var zip = new ZipArchive(new MemoryStream(order.Zip), ZipArchiveMode.Read);
            foreach (var entry in zip.Entries.Where(entry => !entry.FullName.EndsWith('/')))
            {
                using var stream = new MemoryStream();
                using (var content = entry.Open())
                    content.CopyTo(stream);
                entries[entry.FullName.Replace('\\', '/')] = stream.ToArray();
            }
        }
        catch (InvalidDataException)
        {
        }

        var packages = order.SinglePackage
            ? entries.ContainsKey("package.xml") ? [""] : new List<string>()
            : entries.Keys.Where(key => key.Count(c => c == '/') == 1 && key.EndsWith("/package.xml", StringComparison.Ordinal))
                .Select(key => key[..^"package.xml".Length]).ToList();
        if (packages.Count == 0)
            failures.Add(new DeployMessage("package.xml", "package.xml", "", false, Problem: "No package.xml found", ProblemType: "Error"));

        foreach (var prefix in packages)
        {
            var named = Manifest(entries, prefix + "package.xml", failures);
            if (named == null)
                continue;
            successes.Add(new DeployMessage(prefix + "package.xml", "package.xml", "", true, Created: true, Changed: true));

            // The zip's components, by type and fullName.
            var manifests = sDestructiveManifests.Append("package.xml").Select(name => prefix + name).ToHashSet();
            var components = entries.Keys
                .Where(key => key.StartsWith(prefix, StringComparison.Ordinal) && !manifests.Contains(key))
                .Select(key => (Path: key[prefix.Length..], Component: mFolder.Identify(key[prefix.Length..])))
                .Where(file => file.Component != null)
                .GroupBy(file => file.Component!.Value, file => file.Path);
            var found = new HashSet<(string, string)>();

            foreach (var component in components)
            {
                var (type, fullName) = component.Key;
                var files = component.ToDictionary(path => path, path => entries[prefix + path], StringComparer.Ordinal);
                bool Names(string typeName, string member) =>
                    named.TryGetValue(typeName, out var members) && (members.Contains("*") || members.Contains(member));
                bool TakeChild(XElement element) =>
                    mFolder.ChildType(type, element) is { } child && Names(child.XmlName, $"{fullName}.{MetadataFolder.Key(element)}");

                var whole = Names(type.XmlName, fullName);
                var childrenNamed = type.ChildXmlNames.Any(child => named.TryGetValue(child, out var members)
                    && members.Any(member => member == "*" || member.StartsWith(fullName + ".", StringComparison.OrdinalIgnoreCase)));
                if (!whole && !childrenNamed)
                    continue;
                found.Add((type.XmlName, fullName));

                var mainFile = MetadataFolder.MainFile(type, fullName, files.Keys);
                // Component XML is only checked for being well-formed, not against the type's
                // schema; Salesforce also rejects elements that are unknown or invalid for the
                // type.
                var malformed = files.Keys.Where(path => MetadataFolder.IsXml(type, path))
                    .Select(path => (Path: path, Error: Parse(files[path], out var document)))
                    .FirstOrDefault(file => file.Error != null);
                if (malformed.Error is { } error)
                {
                    failures.Add(new DeployMessage(prefix + malformed.Path, fullName, type.XmlName, false,
                        Problem: error.Message, ProblemType: "Error", Line: error.LineNumber, Column: error.LinePosition));
                    continue;
                }

                var existing = files.Keys.Select(mFolder.Read).ToList();
                var created = type.IsBundle ? !Directory.Exists(mFolder.FullPath(mainFile)) : existing.All(content => content == null);
                var changed = !created && (type.IsBundle || files.Values.Zip(existing).Any(pair => pair.Second == null || !pair.First.AsSpan().SequenceEqual(pair.Second)));
                if (whole)
                    successes.Add(new DeployMessage(prefix + mainFile, fullName, type.XmlName, true, created, changed,
                        Id: MetadataFolder.Id(type, $"{mainFile}#{fullName}")));
                // The class source is stored as given and never compiled, so a .cls with Apex
                // errors deploys here, where Salesforce would report a compile failure for that
                // class.
                if (whole && type.XmlName == "ApexClass" && mainFile.EndsWith(".cls", StringComparison.Ordinal))
                    classes[fullName] = (MetadataFolder.Id(type, $"{mainFile}#{fullName}"), Encoding.UTF8.GetString(files[mainFile]));

                if (type.ChildXmlNames.Count > 0)
                {
                    Parse(files[mainFile], out var given);
                    foreach (var element in given!.Root!.Elements().Where(element => whole || TakeChild(element)))
                    {
                        if (mFolder.ChildType(type, element) is { } child && MetadataFolder.Key(element) is { } key)
                            successes.Add(new DeployMessage(prefix + mainFile, $"{fullName}.{key}", child.XmlName, true, created, !created,
                                Id: MetadataFolder.Id(child, $"{mainFile}#{fullName}.{key}")));
                    }
                    changes.Add(() =>
                    {
                        mFolder.Write(mainFile, MetadataFolder.Serialize(mFolder.Merge(type, mFolder.Load(mainFile), given, whole, element => whole || TakeChild(element))));
                        foreach (var (path, content) in files.Where(file => file.Key != mainFile))
                            mFolder.Write(path, content);
                    });
                    continue;
                }

                changes.Add(() =>
                {
                    if (type.IsBundle && Directory.Exists(mFolder.FullPath(mainFile)))
                        Directory.Delete(mFolder.FullPath(mainFile), true);
                    foreach (var (path, content) in files)
                        mFolder.Write(path, content);
                });
            }

            // Members package.xml names that the zip lacks.
            foreach (var (typeName, members) in named)
            {
                var type = mFolder.Type(typeName);
                foreach (var member in members.Where(member => member != "*"))
                {
                    var problem = type == null ? $"Unknown type name '{typeName}' specified in package.xml"
                        : type.Parent != null ? found.Contains((type.Parent.XmlName, member.Split('.')[0])) || order.AllowMissingFiles ? null
                            : $"An object '{member.Split('.')[0]}' of type {type.Parent.XmlName} was named in package.xml, but was not found in zipped directory"
                        : found.Contains((type.XmlName, member)) || order.AllowMissingFiles ? null
                            : $"An object '{member}' of type {typeName} was named in package.xml, but was not found in zipped directory";
                    if (problem != null)
                        failures.Add(new DeployMessage(prefix + "package.xml", member, typeName, false, Problem: problem, ProblemType: "Error"));
                }
            }

            // Components to delete.
            foreach (var manifest in sDestructiveManifests.Where(name => entries.ContainsKey(prefix + name)))
            {
                foreach (var (typeName, members) in Manifest(entries, prefix + manifest, failures) ?? new())
                {
                    var type = mFolder.Type(typeName);
                    foreach (var member in members)
                    {
                        var targets = type == null ? [] : mFolder.Find(type, member);
                        if (targets.Count == 0)
                        {
                            failures.Add(new DeployMessage(prefix + manifest, member, typeName, false,
                                Problem: $"No {typeName} named: {member} found", ProblemType: "Warning"));
                            continue;
                        }
                        successes.AddRange(targets.Select(target => new DeployMessage(prefix + target.FileName, target.FullName, target.Type.XmlName,
                            true, Deleted: true, Id: MetadataFolder.Id(target.Type, $"{target.FileName}#{target.FullName}"))));
                        foreach (var target in targets.Where(target => target.Type.XmlName == "ApexClass"))
                            classes[target.FullName] = ("", null);
                        // Deletions are queued after the zip's components, so every deletion runs
                        // after those components are written, including those from
                        // destructiveChangesPre.xml; Salesforce deletes the
                        // destructiveChangesPre.xml components before it deploys the package.
                        changes.Add(() => mFolder.Find(type!, member).ForEach(mFolder.Delete));
                    }
                }
            }
        }

        return (failures, successes);
    }

    // A package.xml or destructiveChanges*.xml: members by type name; null (and a failure) when it is malformed.
    private static Dictionary<string, HashSet<string>>? Manifest(Dictionary<string, byte[]> entries, string path, List<DeployMessage> failures)
    {
        if (Parse(entries[path], out var document) is { } error)
        {
            failures.Add(new DeployMessage(path, Path.GetFileName(path), "", false,
                Problem: error.Message, ProblemType: "Error", Line: error.LineNumber, Column: error.LinePosition));
            return null;
        }
        var named = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        foreach (var types in document!.Root!.Elements().Where(element => element.Name.LocalName == "types"))
        {
            var name = types.Elements().FirstOrDefault(element => element.Name.LocalName == "name")?.Value.Trim();
            if (string.IsNullOrEmpty(name))
                continue;
            if (!named.TryGetValue(name, out var members))
                named[name] = members = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            members.UnionWith(types.Elements().Where(element => element.Name.LocalName == "members").Select(element => element.Value.Trim()));
        }
        return named;
    }

    // Parses XML; the parser's error when it is not well-formed.
    private static XmlException? Parse(byte[] content, out XDocument? document)
    {
        document = null;
        try
        {
            document = XDocument.Load(new MemoryStream(content));
            return null;
        }
        catch (XmlException e)
        {
            return e;
        }
    }
}
