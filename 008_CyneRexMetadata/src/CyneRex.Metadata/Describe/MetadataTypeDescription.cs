using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Metadata.Describe
{
    /// <summary>
    /// A root metadata type and how its components are stored in a Metadata API format archive.
    /// </summary>
    public class MetadataTypeDescription : IEquatable<MetadataTypeDescription>
    {
        /// <summary>
        /// Describes a type from one metadataObjects entry of describeMetadata. The nested types are those child types
        /// for which <see cref="MetadataRules.NestedTypeRules"/> holds a rule; other child types are left out.
        /// </summary>
        /// <param name="xmlName">The type name (xmlName).</param>
        /// <param name="directoryName">The directory of the type in a package (directoryName).</param>
        /// <param name="suffix">The file name extension of its components, or null if they keep their own (suffix).</param>
        /// <param name="metaFile">Whether each component has a -meta.xml file beside its content file (metaFile).</param>
        /// <param name="inFolder">Whether the components are stored in folders (inFolder).</param>
        /// <param name="childXmlNames">The child types (childXmlNames).</param>
        public MetadataTypeDescription(string xmlName, string? directoryName, string? suffix, bool metaFile, bool inFolder, IEnumerable<string>? childXmlNames)
            : this(xmlName, directoryName, suffix, metaFile, inFolder, false, GetNestedTypes(childXmlNames))
        {
        }

        private MetadataTypeDescription(string name, string? archiveDirectoryName, string? archiveFileNameExtension, bool hasMetaFile, bool isFolderized, bool isFolderType,
            IEnumerable<NestedMetadataTypeDescription> nestedTypes)
        {
            Name = name;
            ArchiveDirectoryName = string.IsNullOrEmpty(archiveDirectoryName) ? null : archiveDirectoryName;
            ArchiveFileNameExtension = string.IsNullOrEmpty(archiveFileNameExtension) ? null : archiveFileNameExtension;
            HasMetaFile = hasMetaFile;
            IsFolderized = isFolderized;
            IsFolderType = isFolderType;
            NestedTypes = nestedTypes.ToArray();
        }

        public string Name { get; }

        public string? ArchiveDirectoryName { get; }

        public string? ArchiveFileNameExtension { get; }

        public bool HasMetaFile { get; }

        public bool IsFolderized { get; }

        /// <summary>
        /// Whether this is the folder type of a folderized type (e.g. ReportFolder); folders are stored as
        /// <c>DIRECTORY/FOLDER-meta.xml</c> in the directory of the folderized type.
        /// </summary>
        public bool IsFolderType { get; }

        public bool IsBundle => MetadataRules.BundleTypeNames.Contains(Name, StringComparer.Ordinal);

        public IEnumerable<NestedMetadataTypeDescription> NestedTypes { get; }

        public bool HasNestedTypes => NestedTypes.Any();

        /// <summary>
        /// The folder type of a folderized type.
        /// </summary>
        internal static MetadataTypeDescription CreateFolderType(MetadataTypeDescription folderizedType)
        {
            return new MetadataTypeDescription(MetadataRules.GetFolderTypeName(folderizedType.Name), folderizedType.ArchiveDirectoryName, null, false, false, true,
                Enumerable.Empty<NestedMetadataTypeDescription>());
        }

        public bool Equals(MetadataTypeDescription? other) => other is not null && string.Equals(Name, other.Name, StringComparison.Ordinal);

        public override bool Equals(object? obj) => Equals(obj as MetadataTypeDescription);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Name);

        public override string ToString() => Name;

        private static IEnumerable<NestedMetadataTypeDescription> GetNestedTypes(IEnumerable<string>? childXmlNames)
        {
            return (childXmlNames ?? Enumerable.Empty<string>())
                .Distinct(StringComparer.Ordinal)
                .Where(childXmlName => MetadataRules.NestedTypeRules.ContainsKey(childXmlName))
                .Select(childXmlName =>
                {
                    var rule = MetadataRules.NestedTypeRules[childXmlName];
                    return new NestedMetadataTypeDescription(childXmlName, rule.ElementName, rule.KeyChildElementName);
                })
                .ToArray();
        }
    }
}
