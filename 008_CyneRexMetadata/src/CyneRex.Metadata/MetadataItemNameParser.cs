/*
 * Splits metadata item names into their parts with a single regular expression, rebuilds names
 * without the namespace prefix, and works out which package directory a component file belongs to.
 * ParseComponentName does the matching and turns every missing part into null.
 * RemoveNamespacePrefix calls it and joins the surviving parts back together with their
 * separators. ParsePackageNameFromFilePath is separate from the name parsing and checks a path's
 * first segment against the known package names.
 */
using CyneRex.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CyneRex.Metadata
{
    public class MetadataItemNameParser : IMetadataItemNameParser
    {
        /// <summary>
        /// The namespace group uses a lazy ?? quantifier, so a match without a prefix is tried
        /// first. A prefix is captured only when the rest would otherwise fail. For "ns__Name",
        /// NakedName "ns" cannot absorb "__Name" because single underscores only are allowed, so
        /// the prefix becomes "ns".
        /// </summary>
        private static readonly Regex sComponentNameRegex = new Regex(
            @"^(?:(?<Folder>\w+)\/)?(?:(?<ParentComponentName>\w+)\.)?(?:(?<NamespacePrefix>(?:[^\W_]|_(?!_))+)__)??(?<NakedName>(?:[ %]|[^\W_]|_(?!_))+)(?:__(?<Suffix>" + string.Join('|', MetadataRules.ItemNameSuffixes) + @"))?(?:-(?<Tag>[\w \-%]+))?$",
            RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public (string Folder, string ParentComponentName, string NamespacePrefix, string RootName, string Suffix, string Tag) ParseComponentName(string typeName, string name)
        {
            var match = sComponentNameRegex.Match(name);
            // A name that fails the pattern gives an all-null tuple, which callers detect through
            // RootName.
            if (!match.Success)
            {
                return (null, null, null, null, null, null);
            }

            string folder = NullIfEmpty(match.Groups["Folder"].Value);
            string parent = NullIfEmpty(match.Groups["ParentComponentName"].Value);
            string ns = NullIfEmpty(match.Groups["NamespacePrefix"].Value);
            string rootName = NullIfEmpty(match.Groups["NakedName"].Value);
            string suffix = NullIfEmpty(match.Groups["Suffix"].Value);
            string tag = NullIfEmpty(match.Groups["Tag"].Value);

            // For listed type names the prefix is discarded even though the regex split it off, so
            // the NakedName keeps only what followed "__".
            if (MetadataRules.MissingNamespaceTypeNames.Contains(typeName, StringComparer.Ordinal))
            {
                ns = null;
            }

            return (Folder: folder, ParentComponentName: parent, NamespacePrefix: ns, RootName: rootName, Suffix: suffix, Tag: tag);
        }

        public string RemoveNamespacePrefix(string typeName, string name)
        {
            StringBuilder sb = new StringBuilder();
            var parsed = ParseComponentName(typeName, name);
            // Unparseable names are passed through unchanged instead of being rebuilt.
            if (parsed.RootName is null)
            {
                return name;
            }

            string folder = parsed.Folder;
            string parent = parsed.ParentComponentName;
            string nakedName = parsed.RootName;
            string suffix = parsed.Suffix;
            string tag = parsed.Tag;

            // Parts are appended in the same order and with the same separators the regex expects,
            // minus the namespace. For example, "F/P.ns__Name" becomes "F/P.Name".
            if (!string.IsNullOrEmpty(folder))
            {
                sb.Append($"{folder}/");
            }
            if (!string.IsNullOrEmpty(parent))
            {
                sb.Append($"{parent}.");
            }
            if (!string.IsNullOrEmpty(nakedName))
            {
                sb.Append($"{nakedName}");
            }
            if (!string.IsNullOrEmpty(suffix))
            {
                sb.Append($"__{suffix}");
            }
            if (!string.IsNullOrEmpty(tag))
            {
                sb.Append($"-{tag}");
            }

            return sb.ToString();
        }

        public string ParsePackageNameFromFilePath(bool archiveIsSinglePackage, IEnumerable<string> packageNames, string filePath)
        {
            // This runs before the single-package branch, so Single() never sees an empty
            // sequence. It still throws if more than one name is given.
            if (packageNames is null || !packageNames.Any())
            {
                throw new ArgumentException($"{nameof(packageNames)} is null or empty.", nameof(packageNames));
            }

            if (archiveIsSinglePackage)
            {
                return packageNames.Single();
            }
            else
            {
                if (filePath is null)
                {
                    throw new ArgumentException($"{nameof(filePath)} is null.", nameof(filePath));
                }
            }

            // The package is taken as the first element that SplitPath returns. The file path must
            // therefore start with the package directory.
            string[] pathParts = MetadataPathHelper.SplitPath(filePath);
            string packageName = pathParts[0];
            if (!packageNames.Contains(packageName))
            {
                throw new Exception($"Component file path '{filePath}' contains package directory name '{packageName}' but the target archive does not contain a package directory with that name.");
            }

            return packageName;
        }

        private static string NullIfEmpty(string value)
        {
            // Unmatched optional groups report an empty Value, and this turns them into null so
            // that callers only test for null.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            return value;
        }
    }
}
