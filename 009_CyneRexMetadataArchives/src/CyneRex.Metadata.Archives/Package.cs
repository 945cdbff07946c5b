using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A package of an <see cref="Archive"/>: a directory of type directories, with its manifest (package.xml).
/// The components are read from the storage on each call. Packages are equal when their names are.
/// </summary>
public class Package : IEquatable<Package>
{
    /// <summary>
    /// The name of the package of the components that belong to no package.
    /// </summary>
    public const string UnpackagedName = "unpackaged";

    internal const string ManifestFileName = "package.xml";
    private const string MetaFileSuffix = "-meta.xml";

    private readonly Archive mArchive;
    private readonly ILogger mLogger;

    internal Package(Archive archive, string name, string directoryPath)
    {
        mArchive = archive;
        mLogger = archive.LoggerFactory.CreateLogger<Package>();
        Name = name;
        DirectoryPath = directoryPath;
    }

    public string Name { get; }

    /// <summary>
    /// The directory of the package in the storage of its archive; empty for the package of a single-package archive.
    /// </summary>
    public string DirectoryPath { get; }

    public bool IsUnpackaged => string.Equals(Name, UnpackagedName, StringComparison.Ordinal);

    public async Task<IEnumerable<Component>> GetComponentsAsync()
    {
        try
        {
            var filePaths = (await mArchive.Storage.ListAsync(DirectoryPath).ConfigureAwait(false)).ToArray();
            var filePathSet = filePaths.ToHashSet(StringComparer.Ordinal);
            var components = new List<Component>();
            foreach (var filePath in filePaths)
            {
                var component = await CreateComponentAsync(filePath, filePathSet).ConfigureAwait(false);
                if (component is not null)
                    components.Add(component);
            }
            return components;
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while reading the components of package '{Name}' at path '{DirectoryPath}'.", ex);
        }
    }

    /// <summary>
    /// Reads the manifest of the package, or returns null if it has none.
    /// </summary>
    public async Task<PackageManifest?> ReadManifestAsync()
    {
        var manifestFilePath = MetadataPathHelper.CombinePath(DirectoryPath, ManifestFileName);
        try
        {
            if (!await mArchive.Storage.GetExistsAsync(manifestFilePath).ConfigureAwait(false))
                return null;
            return PackageManifest.Parse(await XmlComponent.LoadAsync(mArchive.Storage, manifestFilePath).ConfigureAwait(false));
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while reading the manifest of package '{Name}' at path '{manifestFilePath}'.", ex);
        }
    }

    /// <summary>
    /// Writes the manifest of the package: one <c>types</c> element for each type of its components, types and members
    /// sorted. Other elements of an existing manifest are kept; a new one gets <c>fullName</c> (unless unpackaged) and <c>version</c>.
    /// </summary>
    internal async Task WriteManifestAsync(CancellationToken cancellationToken)
    {
        var manifestFilePath = MetadataPathHelper.CombinePath(DirectoryPath, ManifestFileName);
        try
        {
            var ns = PackageManifest.MetadataNamespace;
            XDocument doc;
            if (await mArchive.Storage.GetExistsAsync(manifestFilePath).ConfigureAwait(false))
            {
                doc = await XmlComponent.LoadAsync(mArchive.Storage, manifestFilePath, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                doc = new XDocument(new XElement(ns + "Package"));
                if (!IsUnpackaged)
                    doc.Root!.Add(new XElement(ns + "fullName", Name));
                doc.Root!.Add(new XElement(ns + "version", PackageManifest.DefaultVersion));
            }
            var root = doc.Root!;

            var components = await GetComponentsAsync().ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();
            var numberTypes = ReplaceManifestTypes(root, components.Select(component => (GetManifestTypeName(component.TypeDescription), (IEnumerable<string>)new[] { component.Name })));

            await mArchive.Storage.WriteAsync(manifestFilePath, XmlComponent.Serialize(doc)).ConfigureAwait(false);
            mLogger.LogDebug($"Wrote the manifest of package '{Name}' with {numberTypes} types.");
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while writing the manifest of package '{Name}' at path '{manifestFilePath}'.", ex);
        }
    }

    /// <summary>
    /// Folders are listed in package.xml under their folderized type.
    /// </summary>
    private string GetManifestTypeName(MetadataTypeDescription typeDescription) =>
        typeDescription.IsFolderType
            ? mArchive.MetadataDescription.GetFolderizedType(typeDescription)?.Name ?? typeDescription.Name
            : typeDescription.Name;

    /// <summary>
    /// The component whose defining file is at <paramref name="relativeFilePath"/> in the package, or null if that file
    /// defines none (a meta file, a further file of a bundle, a manifest or an unknown file).
    /// </summary>
    private async Task<Component?> CreateComponentAsync(string relativeFilePath, ISet<string> packageFilePaths)
    {
        var separatorIndex = relativeFilePath.IndexOf(MetadataPathHelper.PathSeperator);
        if (separatorIndex <= 0)
            return null;
        var directoryName = relativeFilePath[..separatorIndex];
        var pathInDirectory = relativeFilePath[(separatorIndex + 1)..];
        var description = mArchive.MetadataDescription;
        var types = description.GetTypesInDirectory(directoryName).ToArray();
        if (!types.Any())
            return null;

        var storage = mArchive.Storage;
        var loggerFactory = mArchive.LoggerFactory;
        var nameParser = mArchive.MetadataItemNameParser;
        var filePath = MetadataPathHelper.CombinePath(DirectoryPath, relativeFilePath);

        var bundleType = types.FirstOrDefault(x => x.IsBundle);
        if (bundleType is not null)
            return await BundleComponent.CreateBundleComponentAsync(this, storage, loggerFactory, nameParser, bundleType, filePath, pathInDirectory).ConfigureAwait(false);

        if (pathInDirectory.EndsWith(MetaFileSuffix, StringComparison.Ordinal))
        {
            if (packageFilePaths.Contains(relativeFilePath[..^MetaFileSuffix.Length]))
                return null;
            // A meta file without a content file in a folderized type's directory is a folder.
            var folderizedType = types.FirstOrDefault(x => x.IsFolderized);
            var folderType = folderizedType is null ? null : description.GetFolderType(folderizedType);
            if (folderType is not null)
                return new XmlComponent(this, storage, loggerFactory, nameParser, folderType, pathInDirectory[..^MetaFileSuffix.Length], filePath);
        }

        var type = types.FirstOrDefault(x => x.ArchiveFileNameExtension is not null && pathInDirectory.EndsWith("." + x.ArchiveFileNameExtension, StringComparison.Ordinal))
            ?? types.FirstOrDefault(x => x.ArchiveFileNameExtension is null && x.HasMetaFile);
        if (type is null)
        {
            mLogger.LogDebug($"The file '{filePath}' is not a component of any type of directory '{directoryName}'.");
            return null;
        }
        var name = type.ArchiveFileNameExtension is null ? pathInDirectory : pathInDirectory[..^(type.ArchiveFileNameExtension.Length + 1)];

        if (type.HasNestedTypes)
            return new CompositeComponent(this, storage, loggerFactory, nameParser, type, name, filePath);
        if (MergeableXmlComponent.SupportsType(type.Name))
            return new MergeableXmlComponent(this, storage, loggerFactory, nameParser, type, name, filePath);
        if (type.HasMetaFile)
            return new OpaqueComponent(this, storage, loggerFactory, nameParser, type, name, filePath);
        return new XmlComponent(this, storage, loggerFactory, nameParser, type, name, filePath);
    }

    public bool Equals(Package? other) => other is not null && string.Equals(Name, other.Name, StringComparison.Ordinal);

    public override bool Equals(object? obj) => Equals(obj as Package);

    public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Name);

    public override string ToString() => Name;

    /// <summary>
    /// Replaces the <c>types</c> of a package.xml root with one element for each type given, types and members sorted;
    /// they come after the other elements, before uninstallClass and version. Returns the number of types.
    /// </summary>
    internal static int ReplaceManifestTypes(XElement root, IEnumerable<(string Type, IEnumerable<string> Members)> types)
    {
        var ns = PackageManifest.MetadataNamespace;
        var typeElements = types
            .GroupBy(x => x.Type, StringComparer.Ordinal)
            .OrderBy(group => group.Key, StringComparer.Ordinal)
            .Select(group => new XElement(ns + "types",
                group.SelectMany(x => x.Members).Distinct(StringComparer.Ordinal).OrderBy(name => name, StringComparer.Ordinal)
                    .Select(name => new XElement(ns + "members", name)),
                new XElement(ns + "name", group.Key)))
            .ToArray();

        root.Elements(ns + "types").Remove();
        var elementAfterTypes = root.Elements().FirstOrDefault(x => x.Name == ns + "uninstallClass" || x.Name == ns + "version");
        if (elementAfterTypes is not null)
            elementAfterTypes.AddBeforeSelf(typeElements);
        else
            root.Add(typeElements);
        return typeElements.Length;
    }
}
