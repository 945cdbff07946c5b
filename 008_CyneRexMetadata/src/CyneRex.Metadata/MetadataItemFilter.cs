/*
 * Decides which packages, types and items to retrieve from an ordered list of include and exclude
 * specs. Specs are stored reversed, so taking the first matching spec lets the last-written one
 * win. An item's logical path and every ancestor path are tested against each spec's path glob.
 * That lets a spec for a package or type cover everything beneath it.
 */
using CyneRex.Metadata.Describe;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Metadata
{
    public class MetadataItemFilter
    {
        public static MetadataItemFilter FromSpecStrings(IEnumerable<string> includeSpecStrings)
        {
            if (includeSpecStrings is null)
            {
                throw new ArgumentNullException(nameof(includeSpecStrings));
            }
            return FromSpecs(includeSpecStrings.Select(MetadataItemIncludeSpec.Parse));
        }

        public static MetadataItemFilter FromSpecs(IEnumerable<MetadataItemIncludeSpec> includeSpecs)
        {
            if (includeSpecs is null)
            {
                throw new ArgumentNullException(nameof(includeSpecs));
            }
            // Reversing and copying to an array once fixes the order, so specs [A, B] are stored
            // as [B, A].
            return new MetadataItemFilter(includeSpecs.Reverse().ToArray());
        }

        private MetadataItemFilter(IEnumerable<MetadataItemIncludeSpec> reverseSpecList)
        {
            mReverseSpecList = reverseSpecList;
        }

        public IEnumerable<string> GetPackageNamesToRetrieve()
        {
            // Names are de-duplicated case-insensitively, keeping the first in reversed order:
            // specs for 'A', 'B', 'a' yield 'a' then 'B'.
            return mReverseSpecList.Select(spec => spec.PackageName).DistinctBy(spec => spec.ToUpperInvariant()).ToArray();
        }

        public bool GetTypeIsIncluded(string packageName, string typeName)
        {
            // Exclude specs are skipped here, so a type counts as included when any include spec
            // for the package has a type glob matching it.
            return mReverseSpecList.Where(spec => !spec.IsExclude && spec.GetAppliesForPackage(packageName)).ToArray().Any(spec => spec.TypePattern.IsMatch(typeName));
        }

        public bool GetItemIsIncluded(MetadataDescription metadataDescription, string packageName, string typeName, string itemFullName)
        {
            return GetItemHasInclusionState(true, metadataDescription, packageName, typeName, itemFullName, mReverseSpecList);
        }

        private static bool GetItemHasInclusionState(bool inclusionState, MetadataDescription metadataDescription, string packageName, string typeName, string itemFullName, IEnumerable<MetadataItemIncludeSpec> reverseSpecList)
        { 
            bool isRootType = metadataDescription.GetIsRootType(typeName);
            bool isNestedType = metadataDescription.GetIsNestedType(typeName);
            if (!isRootType && !isNestedType)
            {
                throw new ArgumentException("Type '" + typeName + "' is not a recognizable type (neither root nor nested).", nameof(typeName));
            }

            var nameParser = new MetadataItemNameParser();
            string namespacePrefix = nameParser.ParseComponentName(typeName, itemFullName).NamespacePrefix;
            string nameWithoutNamespacePrefix = nameParser.RemoveNamespacePrefix(typeName, itemFullName);

            string fullPath = MetadataPathHelper.BuildLogicalPath(packageName, namespacePrefix, typeName, nameWithoutNamespacePrefix);
            // For 'Pkg/~/ApexClass/Foo' this yields 'Pkg', 'Pkg/~', 'Pkg/~/ApexClass' and the full
            // path, so a spec written as just 'Pkg' matches.
            string[] itemPaths = MetadataPathHelper.GetAllPathsFromRoot(fullPath).ToArray();

            // The first match in reversed order decides. With specs 'Pkg' then '!Pkg/~/ApexClass',
            // the exclude comes first and Foo is rejected. When no spec matches, the default false
            // means the item is not included.
            return reverseSpecList.Where(spec => itemPaths.Any(spec.LogicalPathPattern.IsMatch)).Select(spec => !spec.IsExclude == inclusionState).FirstOrDefault();
        }

        private readonly IEnumerable<MetadataItemIncludeSpec> mReverseSpecList;
    }
}
