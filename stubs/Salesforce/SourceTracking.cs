// Stand-in for one Salesforce org: source tracking, the Tooling SourceMember records of the components that change in its
// metadata folder, {Org:Folder}/metadata/, by a deploy or by hand. Each component's content hash is kept in
// {Org:Folder}/source-tracking.json; at start (when that file is new) the folder's content is taken as it is, and after each
// deploy and before each read of SourceMember every component whose hash changed, that appeared or that went gets its
// SourceMember record (RevisionCounter one above the org's highest, IsNewMember, IsNameObsolete for a deleted one,
// ChangedBy the org's user). A child component (CustomField) is hashed from its element, its parent without its children.
// The org makes no changesets: DeployRequest exists and holds none. Queries and describe are Data's.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace Salesforce;

public sealed class SourceTracking(MetadataFolder folder, RecordStore store, OrgSettings org)
{
    private const string ObjectName = "SourceMember";

    private readonly string mHashesPath = Path.Combine(org.Folder, "source-tracking.json");

    // Makes SourceMember and DeployRequest exist and takes the folder's content as the start when tracking is new.
    public void Begin()
    {
        lock (store.Sync)
        lock (folder.Sync)
        {
            store.Ensure(ObjectName, "DeployRequest");
            if (!File.Exists(mHashesPath))
                WriteHashes(Hashes());
        }
    }

    // Records a SourceMember change for each component whose content differs from the stored hashes.
    public void Update()
    {
        lock (store.Sync)
        lock (folder.Sync)
        {
            var previous = ReadHashes();
            var current = Hashes();
            var records = store.Read(ObjectName);
            var revision = records.OfType<JsonObject>()
                .Select(record => RecordStore.Get(record, "RevisionCounter")?.GetValue<long>() ?? 0)
                .DefaultIfEmpty(0).Max();
            var changed = false;

            foreach (var key in current.Keys.Where(key => !previous.TryGetValue(key, out var old) || old != current[key]))
            {
                Record(records, key, ++revision, deleted: false, added: !previous.ContainsKey(key));
                changed = true;
            }
            foreach (var key in previous.Keys.Where(key => !current.ContainsKey(key)))
            {
                Record(records, key, ++revision, deleted: true, added: false);
                changed = true;
            }

            if (changed)
            {
                store.Write(ObjectName, records);
                WriteHashes(current);
            }
        }
    }

    // The member's record, made or brought to this change. A member stays new while it has been added since tracking began.
    private void Record(JsonArray records, string key, long revision, bool deleted, bool added)
    {
        var colon = key.IndexOf(':');
        string type = key[..colon], name = key[(colon + 1)..];
        var record = records.OfType<JsonObject>().FirstOrDefault(record =>
            RecordStore.Text(RecordStore.Get(record, "MemberType")) == type && RecordStore.Text(RecordStore.Get(record, "MemberName")) == name);
        if (record == null)
        {
            record = new JsonObject { ["Id"] = store.NewId(ObjectName), ["MemberType"] = type, ["MemberName"] = name };
            records.Add(record);
            store.Write(ObjectName, records);  // so that the next new id is above this one
        }

        var wasNew = RecordStore.Get(record, "IsNewMember")?.GetValue<bool>() == true && RecordStore.Get(record, "IsNameObsolete")?.GetValue<bool>() != true;
        record["RevisionCounter"] = revision;
        record["IsNameObsolete"] = deleted;
        record["IsNewMember"] = !deleted && (added || wasNew);
        record["ChangedBy"] = org.UserId;
        record["LastModifiedById"] = org.UserId;
        record["LastModifiedDate"] = Jobs.Format(DateTime.UtcNow);
    }

    // The content hash of every component in the folder, by "Type:FullName".
    private Dictionary<string, string> Hashes()
    {
        var hashes = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var type in folder.RootTypes)
        {
            var types = type.ChildXmlNames.Select(folder.Type).OfType<MetadataType>().Prepend(type);
            if (type.InFolder)
                types = types.Append(folder.Type(MetadataFolder.FolderTypeName(type))!);
            foreach (var component in types.SelectMany(folder.List))
                hashes[$"{component.Type.XmlName}:{component.FullName}"] = Hash(component);
        }
        return hashes;
    }

    private string Hash(MetadataComponent component)
    {
        using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        if (component.ChildKey != null)
        {
            var element = folder.Load(component.FileName)?.Root!.Elements().FirstOrDefault(element =>
                element.Name.LocalName == component.Type.Element && MetadataFolder.Key(element) == component.ChildKey);
            hash.AppendData(Encoding.UTF8.GetBytes(element?.ToString() ?? ""));
            return Convert.ToHexString(hash.GetHashAndReset());
        }

        foreach (var file in component.Files)
        {
            hash.AppendData(Encoding.UTF8.GetBytes(file + "\n"));
            var content = folder.Read(file) ?? [];
            if (file == component.FileName && component.Type.ChildXmlNames.Count > 0 && folder.Load(file) is { } document)
            {
                // The parent's own part: its children are components of their own.
                document.Root!.Elements().Where(element => folder.ChildType(component.Type, element) != null).Remove();
                content = MetadataFolder.Serialize(document);
            }
            hash.AppendData(content);
        }
        return Convert.ToHexString(hash.GetHashAndReset());
    }

    private Dictionary<string, string> ReadHashes() =>
        File.Exists(mHashesPath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(mHashesPath)) ?? []
            : [];

    private void WriteHashes(Dictionary<string, string> hashes) =>
        File.WriteAllText(mHashesPath, JsonSerializer.Serialize(hashes, new JsonSerializerOptions { WriteIndented = true }));
}
