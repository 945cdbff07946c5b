// Stand-in for one Salesforce org: its records. Each sObject is the file {Org:Folder}/data/{ObjectName}.json, a JSON array
// of flat objects with an Id; an object exists in the org when its file does. Files are read on each use, so a test can
// write them while the org runs. Callers hold Sync around a read-change-write.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Salesforce;

public sealed class RecordStore
{
    // Key prefixes of the objects the CLI touches; any other object gets a stable made-up prefix.
    private static readonly Dictionary<string, string> sPrefixes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Account"] = "001", ["Contact"] = "003", ["User"] = "005", ["Organization"] = "00D", ["Profile"] = "00e",
        ["ApexClass"] = "01p", ["ApexTrigger"] = "01q", ["ApexPage"] = "066", ["ApexComponent"] = "099",
        ["StaticResource"] = "081", ["ApexTestRunResult"] = "05m", ["ApexTestResult"] = "07M", ["ApexLog"] = "07L",
        ["AsyncApexJob"] = "707", ["ApexTestQueueItem"] = "709", ["ApexCodeCoverage"] = "714",
        ["ApexCodeCoverageAggregate"] = "715", ["SourceMember"] = "0MZ", ["SandboxInfo"] = "0GQ",
        ["SandboxProcess"] = "0GR", ["PartitionLevelScheme"] = "0Ib",
    };

    private static readonly JsonSerializerOptions sWriteOptions = new() { WriteIndented = true };

    private readonly string mFolder;

    public object Sync { get; } = new();

    public RecordStore(OrgSettings org)
    {
        mFolder = Path.Combine(org.Folder, "data");
        Directory.CreateDirectory(mFolder);

        // The configured user is a User record.
        var name = Resolve("User") ?? "User";
        var users = File.Exists(FilePath(name)) ? Read(name) : new JsonArray();
        if (Find(users, org.UserId) == null)
        {
            users.Add(new JsonObject
            {
                ["Id"] = org.UserId, ["Username"] = org.Username, ["Name"] = org.DisplayName, ["Email"] = org.Email,
            });
            Write(name, users);
        }
    }

    // The object's name as its file spells it, or null when the org has no such object.
    public string? Resolve(string objectName) =>
        Directory.EnumerateFiles(mFolder, "*.json")
            .Select(Path.GetFileNameWithoutExtension)
            .FirstOrDefault(name => string.Equals(name, objectName, StringComparison.OrdinalIgnoreCase));

    // Makes the objects exist, with no records, where they don't yet.
    public void Ensure(params string[] objectNames)
    {
        foreach (var name in objectNames.Where(name => Resolve(name) == null))
            Write(name, new JsonArray());
    }

    public JsonArray Read(string name) =>
        JsonNode.Parse(File.ReadAllText(FilePath(name))) as JsonArray
        ?? throw new InvalidDataException($"{FilePath(name)} does not hold a JSON array.");

    public void Write(string name, JsonArray records) =>
        File.WriteAllText(FilePath(name), records.ToJsonString(sWriteOptions));

    public static JsonObject? Find(JsonArray records, string? id) =>
        records.OfType<JsonObject>().FirstOrDefault(record => SameId(Text(Get(record, "Id")), id));

    // Stores record as a new record of objectName, its new Id first, and returns the id.
    public string Add(string objectName, JsonObject record)
    {
        var records = Read(objectName);
        var id = NewId(objectName);
        record.Insert(0, "Id", id);
        records.Add(record);
        Write(objectName, records);
        return id;
    }

    // A new 18-char id: the object's key prefix, a 12-digit counter above every id stored, the case-check suffix.
    public string NewId(string objectName)
    {
        long max = 0;
        foreach (var name in Directory.EnumerateFiles(mFolder, "*.json").Select(Path.GetFileNameWithoutExtension))
        {
            foreach (var record in Read(name!).OfType<JsonObject>())
            {
                var id = Text(Get(record, "Id"));
                if (id is { Length: 15 or 18 } && long.TryParse(id.AsSpan(3, 12), out var counter))
                    max = Math.Max(max, counter);
            }
        }
        var id15 = Prefix(objectName) + (max + 1).ToString("D12");
        return id15 + Suffix(id15);
    }

    public static string Prefix(string objectName)
    {
        if (sPrefixes.TryGetValue(objectName, out var prefix))
            return prefix;
        const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        uint hash = 2166136261;
        foreach (var c in objectName.ToLowerInvariant())
            hash = (hash ^ c) * 16777619;
        return "a" + chars[(int)(hash % 62)] + chars[(int)(hash / 62 % 62)];
    }

    // Salesforce's 3-char suffix: for each 5-char chunk, which chars are upper case.
    public static string Suffix(string id15)
    {
        const string map = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
        var suffix = new char[3];
        for (var chunk = 0; chunk < 3; chunk++)
        {
            var flags = 0;
            for (var i = 0; i < 5; i++)
            {
                if (char.IsAsciiLetterUpper(id15[chunk * 5 + i]))
                    flags |= 1 << i;
            }
            suffix[chunk] = map[flags];
        }
        return new string(suffix);
    }

    // 15- and 18-char forms of one id are the same id.
    public static bool SameId(string? a, string? b) =>
        a != null && b != null && (a == b || (a.Length is 15 or 18 && b.Length is 15 or 18 && a[..15] == b[..15]));

    // Field names are case-insensitive.
    public static string? Key(JsonObject record, string field) =>
        record.Select(pair => pair.Key).FirstOrDefault(key => string.Equals(key, field, StringComparison.OrdinalIgnoreCase));

    public static JsonNode? Get(JsonObject record, string field) =>
        Key(record, field) is { } key ? record[key] : null;

    public static void Set(JsonObject record, string field, JsonNode? value) =>
        record[Key(record, field) ?? field] = value;

    public static bool IsNull(JsonNode? node) => node == null || node.GetValueKind() == JsonValueKind.Null;

    // A value as text: a string as it is, anything else as JSON.
    public static string? Text(JsonNode? node) => IsNull(node)
        ? null
        : node!.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();

    private string FilePath(string name) => Path.Combine(mFolder, name + ".json");
}
