// Stand-in for one Salesforce org: Metadata API retrieves. A retrieve zips what the metadata folder holds for the members
// asked for (unpackaged/package.xml, types and members sorted by name, and the files under unpackaged/, or at the zip root
// for a single package); its result is kept under the retrieve's id for checkRetrieveStatus.
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Compression;
using System.Xml.Linq;

namespace Salesforce;

public sealed record RetrieveOrder(string[] PackageNames, bool SinglePackage, List<(string Name, List<string> Members)> Types, string Version);

public sealed record RetrieveOutcome(string Id, List<ComponentProperties> FileProperties, List<(string FileName, string Problem)> Messages, byte[] Zip);

public sealed class Retrievals
{
    private readonly MetadataFolder mFolder;
    private readonly ConcurrentDictionary<string, RetrieveOutcome> mOutcomes = new(StringComparer.Ordinal);
    private long mCounter;

    public Retrievals(MetadataFolder folder) => mFolder = folder;

    public RetrieveOutcome? Find(string? id) => id != null && mOutcomes.TryGetValue(id, out var outcome) ? outcome : null;

    /// <summary>
    /// The whole retrieve runs here, under the folder's lock, before the id is returned, so its
    /// outcome is complete at once; the Metadata API instead runs a retrieve asynchronously and can
    /// report it still in progress.
    /// </summary>
    public string Start(RetrieveOrder order)
    {
        var id = MetadataFolder.NewId("09S", Interlocked.Increment(ref mCounter));
        lock (mFolder.Sync)
            mOutcomes[id] = Retrieve(id, order);
        return id;
    }

    private RetrieveOutcome Retrieve(string id, RetrieveOrder order)
    {
        var prefix = order.SinglePackage ? "" : "unpackaged/";
        var files = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
        var properties = new List<ComponentProperties>();
        // Every package name asked for is reported as not found, since this stub retrieves no
        // packages, while an org returns the contents of packages it has.
        var messages = order.PackageNames.Select(name => ($"{name}/package.xml", $"No package named '{name}' found")).ToList();
        var children = new Dictionary<string, (MetadataType Parent, HashSet<(string, string)> Keys)>(StringComparer.Ordinal);

        foreach (var (name, members) in order.Types)
        {
            var type = mFolder.Type(name);
            if (type == null)
            {
                messages.Add((prefix + "package.xml", $"Entity type: '{name}' is unknown"));
                continue;
            }
            foreach (var member in members)
            {
                var found = mFolder.Find(type, member);
                if (found.Count == 0 && member != "*")
                    messages.Add((prefix + "package.xml", $"Entity of type '{name}' named '{member}' cannot be found"));
                foreach (var component in found)
                {
                    properties.Add(mFolder.Properties(component, prefix));
                    if (component.ChildKey != null)
                    {
                        if (!children.TryGetValue(component.FileName, out var entry))
                            children[component.FileName] = entry = (component.Type.Parent!, []);
                        entry.Keys.Add((component.Type.Element!, component.ChildKey));
                        continue;
                    }
                    foreach (var file in component.Files)
                        files[file] = mFolder.Read(file)!;
                }
            }
        }

        // A child asked for alone gives its parent's file holding only the children asked for.
        foreach (var (fileName, (parent, keys)) in children.Where(pair => !files.ContainsKey(pair.Key)))
        {
            var document = XDocument.Load(mFolder.FullPath(fileName));
            files[fileName] = MetadataFolder.Serialize(mFolder.Merge(parent, null, document, false,
                element => keys.Contains((element.Name.LocalName, MetadataFolder.Key(element) ?? ""))));
        }

        var now = DateTime.UtcNow;
        properties.Insert(0, new ComponentProperties("", prefix + "package.xml", prefix + "package.xml", "Package", now, now));

        var package = new XElement(Metadata.Ns + "Package",
            order.Types.OrderBy(type => type.Name, StringComparer.Ordinal).Select(type => new XElement(Metadata.Ns + "types",
                type.Members.Order(StringComparer.Ordinal).Select(member => new XElement(Metadata.Ns + "members", member)),
                new XElement(Metadata.Ns + "name", type.Name))),
            new XElement(Metadata.Ns + "version", order.Version));

        using var stream = new MemoryStream();
        using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
        {
            void Add(string path, byte[] content)
            {
                using var entry = zip.CreateEntry(prefix + path).Open();
                entry.Write(content);
            }
            Add("package.xml", MetadataFolder.Serialize(new XDocument(package)));
            foreach (var (path, content) in files)
                Add(path, content);
        }
        return new RetrieveOutcome(id, properties, messages, stream.ToArray());
    }

    public static string VersionText(double version) => version.ToString("0.0", CultureInfo.InvariantCulture);
}
