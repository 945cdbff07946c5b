/*
 * Parses a package.xml document into its full name, namespace prefix, API version and the members
 * listed for each type, keyed by type name. Parse throws unless the root is Package in the
 * metadata namespace. Missing elements and elements with empty text both become null.
 */
using System.Xml.Linq;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// The manifest (package.xml) of a package.
/// </summary>
public class PackageManifest
{
    internal static readonly XNamespace MetadataNamespace = "http://soap.sforce.com/2006/04/metadata";

    /// <summary>
    /// The API version written into a new manifest.
    /// </summary>
    public const string DefaultVersion = "57.0";

    public PackageManifest(string? fullName, string? namespacePrefix, string? version, IReadOnlyDictionary<string, IReadOnlyList<string>> types)
    {
        FullName = fullName;
        NamespacePrefix = namespacePrefix;
        Version = version;
        Types = types;
    }

    /// <summary>
    /// The package name; null for the unpackaged package.
    /// </summary>
    public string? FullName { get; }

    public string? NamespacePrefix { get; }

    public string? Version { get; }

    /// <summary>
    /// The members listed for each type.
    /// </summary>
    public IReadOnlyDictionary<string, IReadOnlyList<string>> Types { get; }

    public static PackageManifest Parse(XDocument doc)
    {
        var root = doc.Root ?? throw new Exception("The package manifest has no root element.");
        if (root.Name != MetadataNamespace + "Package")
            throw new Exception($"The root element of the package manifest is '{root.Name.LocalName}' instead of 'Package'.");
        // Types elements that share a name are merged into one entry, their members concatenated
        // in document order with duplicates kept. A types element without a name element goes
        // under string.Empty, and the ordinal comparer makes type names case-sensitive.
        var types = root.Elements(MetadataNamespace + "types")
            .GroupBy(x => (string?)x.Element(MetadataNamespace + "name") ?? string.Empty, StringComparer.Ordinal)
            .ToDictionary(
                group => group.Key,
                group => (IReadOnlyList<string>)group.SelectMany(x => x.Elements(MetadataNamespace + "members")).Select(x => x.Value).ToArray(),
                StringComparer.Ordinal);
        return new PackageManifest(
            NullIfEmpty((string?)root.Element(MetadataNamespace + "fullName")),
            NullIfEmpty((string?)root.Element(MetadataNamespace + "namespacePrefix")),
            NullIfEmpty((string?)root.Element(MetadataNamespace + "version")),
            types);
    }

    /// <summary>
    /// An element present with empty text, such as &lt;version/&gt;, reads the same as a missing
    /// one.
    /// </summary>
    private static string? NullIfEmpty(string? value) => string.IsNullOrEmpty(value) ? null : value;
}
