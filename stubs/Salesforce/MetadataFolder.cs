// Stand-in for one Salesforce org: its metadata, a folder in Metadata API format at {Org:Folder}/metadata/ (classes/Foo.cls
// with classes/Foo.cls-meta.xml, objects/Account.object, aura/Bundle/..., email/Folder/Name.email, ...). The type table
// metadata-types.json says how each type is stored. Files are read on each use; callers hold Sync around a read-change-write.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace Salesforce;

// A type of the table. A child type (CustomField) has its Parent and the Element of the parent file that holds one child;
// a folder type (ReportFolder) has FolderOf, the type whose folders it names.
public sealed record MetadataType(
    string XmlName, string? DirectoryName, string? Suffix, bool MetaFile, bool InFolder, IReadOnlyList<string> ChildXmlNames,
    string KeyPrefix, MetadataType? Parent = null, string? Element = null, MetadataType? FolderOf = null)
{
    public bool IsBundle => Suffix == null && !MetaFile && !InFolder && Parent == null && FolderOf == null;
}

// One component: its files (paths under the metadata folder, '/' between parts); FileName is the path the API shows.
// A child component lives in its parent's files; ChildKey is its fullName there.
public sealed record MetadataComponent(MetadataType Type, string FullName, string FileName, IReadOnlyList<string> Files, string? ChildKey = null);

public sealed record ComponentProperties(string Id, string FullName, string FileName, string Type, DateTime Created, DateTime Modified);

public sealed class MetadataFolder
{
    private readonly Dictionary<string, MetadataType> mTypes = new(StringComparer.OrdinalIgnoreCase);
    private readonly List<MetadataType> mRootTypes = [];

    public string Root { get; }

    public object Sync { get; } = new();

    public MetadataFolder(OrgSettings org)
    {
        Root = Path.Combine(org.Folder, "metadata");
        Directory.CreateDirectory(Root);

        using var table = JsonDocument.Parse(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "metadata-types.json")),
            new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip });
        foreach (var entry in table.RootElement.GetProperty("types").EnumerateArray())
        {
            string? Text(string name) => entry.TryGetProperty(name, out var value) ? value.GetString() : null;
            bool Flag(string name) => entry.TryGetProperty(name, out var value) && value.GetBoolean();
            var children = entry.TryGetProperty("childXmlNames", out var map) ? map.EnumerateObject().ToList() : [];

            var type = new MetadataType(Text("xmlName")!, Text("directoryName"), Text("suffix"), Flag("metaFile"), Flag("inFolder"),
                children.Select(child => child.Name).ToList(), Text("keyPrefix") ?? "000");
            mRootTypes.Add(type);
            mTypes[type.XmlName] = type;
            foreach (var child in children)
                mTypes[child.Name] = new MetadataType(child.Name, null, null, false, false, [], "000", type, child.Value.GetString());
            if (type.InFolder)
            {
                var folderType = new MetadataType(FolderTypeName(type), type.DirectoryName, null, false, false, [], "00l", FolderOf: type);
                mTypes[folderType.XmlName] = folderType;
            }
        }
    }

    public MetadataType? Type(string? name) => name != null && mTypes.TryGetValue(name, out var type) ? type : null;

    // The type of the folders of an inFolder type (Report: ReportFolder, EmailTemplate: EmailFolder).
    public static string FolderTypeName(MetadataType type) => type.XmlName == "EmailTemplate" ? "EmailFolder" : type.XmlName + "Folder";

    // The types the table lists (not the child and folder types that their childXmlNames and inFolder imply).
    public IReadOnlyList<MetadataType> RootTypes => mRootTypes;

    // The type of a file path in a package (classes/Foo.cls-meta.xml) and the fullName of its component; null when the
    // path is not a component file.
    public (MetadataType Type, string FullName)? Identify(string path)
    {
        var parts = path.Split('/');
        var type = mRootTypes.FirstOrDefault(candidate => candidate.DirectoryName == parts[0]);
        if (type == null || parts.Length < 2)
            return null;
        if (type.IsBundle)
            return parts.Length >= 3 ? (type, parts[1]) : null;
        if (type.InFolder && parts.Length == 2)
            return parts[1].EndsWith("-meta.xml", StringComparison.Ordinal) ? (Type(FolderTypeName(type))!, parts[1][..^9]) : null;
        if (parts.Length != (type.InFolder ? 3 : 2))
            return null;

        var name = parts[^1].EndsWith("-meta.xml", StringComparison.Ordinal) ? parts[^1][..^9] : parts[^1];
        if (type.Suffix != null && name.EndsWith("." + type.Suffix, StringComparison.Ordinal))
            name = name[..^(type.Suffix.Length + 1)];
        return (type, type.InFolder ? parts[1] + "/" + name : name);
    }

    // The components of a type, in fullName order.
    public List<MetadataComponent> List(MetadataType type)
    {
        if (type.Parent != null)
            return List(type.Parent).SelectMany(parent => Children(type, parent)).ToList();

        var directoryName = (type.FolderOf ?? type).DirectoryName;
        var directory = directoryName == null ? null : FullPath(directoryName);
        if (directory == null || !Directory.Exists(directory))
            return [];

        var files = Directory.EnumerateFiles(directory, "*", SearchOption.AllDirectories)
            .Select(file => Path.GetRelativePath(Root, file).Replace('\\', '/'))
            .Select(file => (File: file, Component: Identify(file)))
            .Where(entry => entry.Component?.Type == type)
            .GroupBy(entry => entry.Component!.Value.FullName, entry => entry.File, StringComparer.Ordinal)
            .ToDictionary(group => group.Key, group => group.Order(StringComparer.Ordinal).ToList(), StringComparer.Ordinal);

        // A folder exists when its directory does, with or without its -meta.xml.
        if (type.FolderOf != null)
        {
            foreach (var folder in Directory.EnumerateDirectories(directory).Select(Path.GetFileName))
                files.TryAdd(folder!, []);
        }

        return files.OrderBy(pair => pair.Key, StringComparer.OrdinalIgnoreCase)
            .Select(pair => new MetadataComponent(type, pair.Key, MainFile(type, pair.Key, pair.Value), pair.Value)).ToList();
    }

    // The path the API shows for a component of these files: a bundle's or folder's directory, else its first file that is
    // not a -meta.xml, else its first file.
    public static string MainFile(MetadataType type, string fullName, IEnumerable<string> files) =>
        type.IsBundle || type.FolderOf != null
            ? $"{type.DirectoryName}/{fullName}"
            : files.FirstOrDefault(file => !file.EndsWith("-meta.xml", StringComparison.Ordinal)) ?? files.First();

    // The components a package.xml member names: all for "*", else the one of that fullName (a folder for an inFolder
    // type's member without '/').
    public List<MetadataComponent> Find(MetadataType type, string member)
    {
        if (member == "*")
            return List(type);
        if (type.InFolder && !member.Contains('/'))
            type = Type(FolderTypeName(type))!;
        return List(type).Where(component => string.Equals(component.FullName, member, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    public ComponentProperties Properties(MetadataComponent component, string prefix)
    {
        var path = FullPath(component.FileName);
        if (!File.Exists(path) && !Directory.Exists(path) && component.Files.Count > 0)
            path = FullPath(component.Files[0]);
        DateTime created = File.GetCreationTimeUtc(path), modified = File.GetLastWriteTimeUtc(path);
        return new ComponentProperties(Id(component.Type, component.FileName + "#" + component.FullName), component.FullName,
            prefix + component.FileName, component.Type.XmlName, created < modified ? created : modified, modified);
    }

    // A stable 18-char id from the path: the type's key prefix, 12 digits of a hash, the case-check suffix (the digits
    // have no upper case, so only the prefix counts).
    public static string Id(MetadataType type, string path)
    {
        var hash = BitConverter.ToUInt64(SHA256.HashData(Encoding.UTF8.GetBytes(type.XmlName + ":" + path)));
        return NewId(type.KeyPrefix, (long)(hash % 1_000_000_000_000UL));
    }

    public static string NewId(string prefix, long number)
    {
        var id15 = $"{prefix}{number:D12}";
        return id15 + RecordStore.Suffix(id15);
    }

    // Whether a component file is XML by the type table (and so must be well-formed).
    public static bool IsXml(MetadataType type, string path) =>
        path.EndsWith(".xml", StringComparison.Ordinal) || (!type.MetaFile && !type.IsBundle && type.Suffix != null);

    public string FullPath(string path) => Path.Combine(Root, path.Replace('/', Path.DirectorySeparatorChar));

    public byte[]? Read(string path) => File.Exists(FullPath(path)) ? File.ReadAllBytes(FullPath(path)) : null;

    public void Write(string path, byte[] content)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(FullPath(path))!);
        File.WriteAllBytes(FullPath(path), content);
    }

    public void Delete(MetadataComponent component)
    {
        if (component.ChildKey != null)
        {
            var document = XDocument.Load(FullPath(component.FileName));
            document.Root!.Elements()
                .Where(element => element.Name.LocalName == component.Type.Element && Key(element) == component.ChildKey)
                .Remove();
            Write(component.FileName, Serialize(document));
            return;
        }
        foreach (var file in component.Files)
            File.Delete(FullPath(file));
        var directory = FullPath(component.FileName);
        if (Directory.Exists(directory) && (component.Type.IsBundle || !Directory.EnumerateFileSystemEntries(directory).Any()))
            Directory.Delete(directory, true);
    }

    // A file of a type with children: the org's own elements (or the given file's, when takeOwn), the org's children that
    // the given file does not replace, and the given file's children that take() keeps, in element name order.
    public XDocument Merge(MetadataType type, XDocument? existing, XDocument given, bool takeOwn, Func<XElement, bool> take)
    {
        bool IsChild(XElement element) => ChildType(type, element) != null;

        var taken = given.Root!.Elements().Where(element => IsChild(element) && take(element)).ToList();
        var own = (takeOwn ? given.Root : existing?.Root)?.Elements().Where(element => !IsChild(element)) ?? [];
        var kept = existing?.Root?.Elements().Where(element => IsChild(element)
            && !taken.Any(other => other.Name == element.Name && Key(other) == Key(element))) ?? [];

        var root = new XElement(given.Root.Name, given.Root.Attributes());
        root.Add(own.Concat(kept).Concat(taken)
            .OrderBy(element => element.Name.LocalName, StringComparer.Ordinal)
            .ThenBy(element => IsChild(element) ? Key(element) : "", StringComparer.Ordinal)
            .Select(element => new XElement(element)));
        return new XDocument(root);
    }

    // The child type of parent whose components the element of a parent file holds; null when it holds none.
    public MetadataType? ChildType(MetadataType parent, XElement element) =>
        parent.ChildXmlNames.Select(Type).FirstOrDefault(child => child?.Element == element.Name.LocalName);

    public static string? Key(XElement element) =>
        element.Elements().FirstOrDefault(child => child.Name.LocalName == "fullName")?.Value;

    // A file as the org writes it: UTF-8 declaration, 4-space indent.
    public static byte[] Serialize(XDocument document)
    {
        var text = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
        using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, IndentChars = "    ", OmitXmlDeclaration = true }))
            document.Root!.WriteTo(writer);
        return Encoding.UTF8.GetBytes(text.Append('\n').ToString());
    }

    // A file of the folder as XML; null when it is missing or not well-formed.
    public XDocument? Load(string path)
    {
        try
        {
            return XDocument.Load(FullPath(path));
        }
        catch (Exception e) when (e is XmlException or IOException)
        {
            return null;
        }
    }

    private IEnumerable<MetadataComponent> Children(MetadataType type, MetadataComponent parent)
    {
        if (Load(parent.FileName) is not { } document)
            yield break;
        foreach (var key in document.Root!.Elements().Where(element => element.Name.LocalName == type.Element).Select(Key).OfType<string>())
            yield return new MetadataComponent(type, $"{parent.FullName}.{key}", parent.FileName, parent.Files, key);
    }
}
