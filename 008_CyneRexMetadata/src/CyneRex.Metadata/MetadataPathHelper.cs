/*
 * Builds and splits '/'-separated logical paths of the form package/namespace/type/name, with '~'
 * for no namespace prefix. BuildLogicalPath checks part order, then joins through CombinePath,
 * which drops blank parts. GetAllPathsFromRoot yields each ancestor path, which the item filter
 * matches specs against.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Metadata
{
    public static class MetadataPathHelper
    {
        /// <summary>
        /// Value that indicates NO namespace prefix is desired (aka a blank spec).
        /// </summary>
        public static readonly string NoNamespaceSpecToken = "~";
        public static readonly char PathSeperator = '/';

        /// <summary>
        /// For ('Pkg', null, 'ApexClass', 'Foo') this returns 'Pkg/~/ApexClass/Foo'.
        /// </summary>
        public static string BuildLogicalPath(string packageName, string namespacePrefix, string type, string name)
        {
            if (string.IsNullOrEmpty(packageName))
            {
                throw new ArgumentException($"Parameter '{nameof(packageName)}' must not be null or empty.", nameof(packageName));
            }
            if (namespacePrefix is null)
            {
                namespacePrefix = NoNamespaceSpecToken;
            }
            var allParts = new[] { packageName, namespacePrefix, type, name };
            // Counts the leading non-empty parts and all non-empty parts; they differ only when an
            // empty part precedes a filled one, as in ('Pkg', 'ns', '', 'Foo').
            int numNullOrEmptyStart = allParts.TakeWhile(x => !string.IsNullOrEmpty(x)).Count();
            int numNullOrEmptyOverall = allParts.Where(x => !string.IsNullOrEmpty(x)).Count();

            if (numNullOrEmptyStart != numNullOrEmptyOverall)
            {
                throw new ArgumentException("Arguments must be provided as zero or more non-empty values, followed by zero or more empty values.");
            }

            return CombinePath(packageName, namespacePrefix, type, name);
        }

        public static string CombinePath(params string[] parts)
        {
            // Null, empty and whitespace parts are dropped, so ('Pkg', '', 'T') gives 'Pkg/T'.
            var filteredParts = parts.Where(part => !string.IsNullOrWhiteSpace(part)).ToArray();
            return string.Join(PathSeperator, filteredParts);
        }

        public static string[] SplitPath(string fullPath)
        {
            return fullPath.Split(PathSeperator);
        }

        public static string NormalizePathSeparators(string path)
        {
            if (path is null) return null;
            // Rejoins on '/' and drops empty pieces, so 'a//b/' becomes 'a/b'.
            return CombinePath(path.Split(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar));
        }

        public static IEnumerable<string> GetAllPathsFromRoot(string fullPath)
        {
            // This is a lazy iterator: null yields nothing, and a leading '/' is removed, so
            // '/A/B' yields 'A' then 'A/B'.
            if (fullPath is not null)
            {
                if (fullPath.StartsWith(PathSeperator))
                {
                    fullPath = fullPath[1..];
                }
                string[] pathParts = fullPath.Split(PathSeperator);
                var sb = new System.Text.StringBuilder();
                foreach (var pathPart in pathParts)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(PathSeperator);
                    }
                    sb.Append(pathPart);
                    yield return sb.ToString();
                }
            }
        }

        public static string GetContainingDirectoryName(string fullPath)
        {
            if (fullPath is null) return null;
            string[] parts = fullPath.Split(PathSeperator);
            // A path without '/' gives empty; 'a/b/c' gives 'b'.
            if (parts.Length == 1) return string.Empty;
            return parts[^2];
        }

        public static string GetContainingDirectoryPath(string fullPath)
        {
            if (fullPath is null) return null;
            int i = fullPath.LastIndexOf(PathSeperator);
            // A separator only at index 0 also gives empty: '/c' gives '', while 'a/b/c' gives
            // 'a/b'.
            if (i <= 0) return string.Empty;
            return fullPath[..i];
        }
    }
}
