using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Metadata.Describe
{
    /// <summary>
    /// The metadata of an org as describeMetadata returns it: its settings and its root types
    /// (plus the folder type of each folderized type).
    /// </summary>
    public class MetadataDescription
    {
        /// <param name="orgNamespace">The namespace prefix of the org (organizationNamespace), or null.</param>
        /// <param name="partialSaveIsAllowed">Whether deploys may skip rollback on error (partialSaveAllowed).</param>
        /// <param name="testIsRequired">Whether deploys must run Apex tests (testRequired).</param>
        /// <param name="types">The root types (metadataObjects).</param>
        public MetadataDescription(string? orgNamespace, bool partialSaveIsAllowed, bool testIsRequired, IEnumerable<MetadataTypeDescription> types)
        {
            OrgNamespace = string.IsNullOrEmpty(orgNamespace) ? null : orgNamespace;
            PartialSaveIsAllowed = partialSaveIsAllowed;
            TestIsRequired = testIsRequired;
            var typeList = types.DistinctBy(x => x.Name).ToList();
            var folderTypes = typeList.Where(x => x.IsFolderized)
                .Select(MetadataTypeDescription.CreateFolderType)
                .Where(folderType => !typeList.Any(x => x.Name == folderType.Name))
                .ToArray();
            typeList.AddRange(folderTypes);
            Types = typeList.ToDictionary(x => x.Name, StringComparer.Ordinal);
            mNestedTypes = typeList.SelectMany(x => x.NestedTypes).DistinctBy(x => x.Name).ToDictionary(x => x.Name, StringComparer.Ordinal);
        }

        public string? OrgNamespace { get; }

        public bool PartialSaveIsAllowed { get; }

        public bool TestIsRequired { get; }

        public IReadOnlyDictionary<string, MetadataTypeDescription> Types { get; }

        public bool GetIsRootType(string typeName) => Types.ContainsKey(typeName);

        public bool GetIsNestedType(string typeName) => mNestedTypes.ContainsKey(typeName);

        /// <summary>
        /// The types, other than folder types, whose components are stored in the given directory of a package.
        /// </summary>
        internal IEnumerable<MetadataTypeDescription> GetTypesInDirectory(string archiveDirectoryName) =>
            Types.Values.Where(x => !x.IsFolderType && string.Equals(x.ArchiveDirectoryName, archiveDirectoryName, StringComparison.Ordinal)).ToArray();

        /// <summary>
        /// The folder type of a folderized type.
        /// </summary>
        internal MetadataTypeDescription? GetFolderType(MetadataTypeDescription folderizedType) =>
            Types.TryGetValue(MetadataRules.GetFolderTypeName(folderizedType.Name), out var folderType) && folderType.IsFolderType ? folderType : null;

        /// <summary>
        /// The folderized type whose folders a folder type describes.
        /// </summary>
        internal MetadataTypeDescription? GetFolderizedType(MetadataTypeDescription folderType) =>
            Types.Values.FirstOrDefault(x => x.IsFolderized && MetadataRules.GetFolderTypeName(x.Name) == folderType.Name);

        private readonly IReadOnlyDictionary<string, NestedMetadataTypeDescription> mNestedTypes;
    }
}
