/*
 * Turns include-spec text of the form [!]package[/namespace[/type[/component]]] into
 * case-insensitive glob patterns, or builds one for a single literal item through ForItem. Text is
 * split into lines, blank and '#' lines are dropped, and each line is matched by the regex. Its
 * groups feed a whole logical-path glob, which MetadataItemFilter tests against item paths, and
 * per-segment globs. Missing segments become match-all wildcards, except folder and parent, which
 * stay null.
 */
using DotNet.Globbing;
using DotNet.Globbing.Token;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CyneRex.Metadata
{
    public partial class MetadataItemIncludeSpec
    {
        /// <summary>
        /// Shared by every glob built here, so 'apexclass' matches 'ApexClass'.
        /// </summary>
        private static readonly GlobOptions sGlobOptions = new GlobOptions
        {
            Evaluation = new EvaluationOptions
            {
                CaseInsensitive = true
            }
        };

        /// <summary>
        /// Segments are positional. An optional leading '!' comes first, then a package name of any
        /// characters except '/' and line breaks ('[/]' is allowed as an escaped slash), then
        /// optional namespace (or '~'), type and component segments. The component may carry a
        /// folder path ending in '/' and a parent name ending in '.'. Because namespace precedes
        /// type, 'Pkg/ApexClass' puts ApexClass in the namespace group.
        /// </summary>
        [GeneratedRegex(@"^(?>(?<ExcludeMarker>!{1})?)(?:(?<PackageName>(?:\[\/\]|[^\/\n\r])+)(?:\/|$))(?:(?<NamespacePrefix>[\w\*\?\-\[\]!]+|~)(?:\/|$))?(?:(?<Type>[\w\*\?\-\[\]!]+)(?:\/|$))?(?:(?<Component>(?:(?<Folder>[\w\/\*\?\-\[\]!]+)\/)?(?:(?<Parent>[\w\*\?\-\[\]!]+)\.)?[% \w\*\?\-\[\]!]*))?$", RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant)]
        private static partial Regex IncludeSpecRegex();

        public static IEnumerable<MetadataItemIncludeSpec> EverythingInPackages(params string[] packageNames)
        {
            // Each distinct name, compared case-insensitively, is parsed as a one-line spec, so
            // ('Pkg', 'pkg') yields a single 'Pkg' spec covering every item in that package.
            return packageNames.DistinctBy(packageName => packageName.ToUpperInvariant()).SelectMany(ParseFromText).ToArray();
        }

        public static MetadataItemIncludeSpec ForItem(bool isExclude, string packageName, string namespacePrefix, string type, string name)
        {
            if (string.IsNullOrEmpty(packageName))
            {
                throw new ArgumentException($"Parameter '{nameof(packageName)}' must not be null or empty.", nameof(packageName));
            }
            // A null prefix is allowed: it becomes '~' in the logical path, while its segment
            // pattern becomes a wildcard. Only the empty string is rejected.
            if (namespacePrefix == "")
            {
                throw new ArgumentException($"Package name must be either null or a non-empty string.", nameof(packageName));
            }
            if (string.IsNullOrEmpty(type))
            {
                throw new ArgumentException($"Parameter '{nameof(type)}' must not be null or empty.", nameof(type));
            }
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException($"Parameter '{nameof(name)}' must not be null or empty.", nameof(name));
            }

            // Glob characters are escaped so the item matches literally. The package name also
            // escapes '/' ('A/B' becomes 'A[/]B') so it stays one segment, while slashes in the
            // item name remain path separators.
            string globEncodedPackageName = GlobEncode(packageName, encodeForwardSlash: true);
            string globEncodedName = GlobEncode(name, encodeForwardSlash: false);

            string fullPathString = MetadataPathHelper.BuildLogicalPath(globEncodedPackageName, namespacePrefix, type, globEncodedName);
            // Folder and parent patterns are null, and PackageName keeps the unescaped input.
            return new MetadataItemIncludeSpec(isExclude, GlobOrWildcard(fullPathString), packageName, GlobOrWildcard(namespacePrefix), GlobOrWildcard(type), GlobOrWildcard(globEncodedName), null, null);
        }

        public static IEnumerable<MetadataItemIncludeSpec> ParseFromText(string includeText)
        {
            if (string.IsNullOrWhiteSpace(includeText))
            {
                throw new ArgumentException($"Parameter '{nameof(includeText)}' must not be null or empty.", nameof(includeText));
            }
            // Splitting on both CR and LF with empty entries removed means Windows line endings
            // leave no blank items. Whitespace-only lines and lines starting with '#' are then
            // dropped.
            return ParseMany(includeText
                .Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(line => !string.IsNullOrWhiteSpace(line) && !line.StartsWith("#", StringComparison.OrdinalIgnoreCase))
                .ToArray());
        }

        public static IEnumerable<MetadataItemIncludeSpec> ParseMany(IEnumerable<string> includeSpecStrings)
        {
            if (includeSpecStrings is null)
            {
                throw new ArgumentNullException(nameof(includeSpecStrings));
            }
            // Each line is trimmed, and ToArray forces parsing, so the first bad line throws
            // FormatException from Parse.
            var specs = from includeSpecString in includeSpecStrings
                        let trimmedLine = includeSpecString.Trim()
                        select Parse(trimmedLine);
            return specs.ToArray();
        }

        public static MetadataItemIncludeSpec Parse(string includeSpecString)
        {
            if (TryParse(includeSpecString, out var result))
            {
                return result;
            }
            throw new FormatException($"The include spec string '{includeSpecString}' has an invalid format.");
        }

        public static bool TryParse(string includeSpecString, out MetadataItemIncludeSpec result)
        {
            var match = IncludeSpecRegex().Match(includeSpecString.Trim());
            if (!match.Success)
            {
                result = null;
                return false;
            }

            // CombinePath drops empty groups, so 'Pkg' alone gives the path 'Pkg' rather than one
            // with empty segments.
            string fullPath = MetadataPathHelper.CombinePath(
                match.Groups["PackageName"].Value, 
                match.Groups["NamespacePrefix"].Value, 
                match.Groups["Type"].Value, 
                match.Groups["Component"].Value
            );
            while (fullPath.EndsWith("/*", StringComparison.Ordinal))
            {
                fullPath = fullPath[..^2];
            }

            bool isExclude = match.Groups["ExcludeMarker"].Value == "!";
            Glob logicalPathPattern = GlobOrWildcard(fullPath);
            // Only this copy is decoded ('My[/]Pkg' becomes 'My/Pkg'); the path and segment globs
            // keep the encoded text.
            string retrievePackageName = GlobDecode(match.Groups["PackageName"].Value);
            Glob namespacePrefixPattern = GlobOrWildcard(match.Groups["NamespacePrefix"].Value);
            Glob typePattern = GlobOrWildcard(match.Groups["Type"].Value);
            Glob componentPattern = GlobOrWildcard(match.Groups["Component"].Value);
            Glob folderPattern = GlobOrNull(match.Groups["Folder"].Value);
            Glob parentComponentPattern = GlobOrNull(match.Groups["Parent"].Value);

            result = new MetadataItemIncludeSpec(isExclude, logicalPathPattern, retrievePackageName, namespacePrefixPattern, typePattern, componentPattern, folderPattern, parentComponentPattern);
            return true;
        }

        private static string GlobEncode(string value, bool encodeForwardSlash)
        {
            // '[' must be escaped first; otherwise the brackets added for '?' and '*' would be
            // escaped again, turning 'a?b' into 'a[[]?]b' instead of 'a[?]b'.
            value = value.Replace("[", "[[]", StringComparison.Ordinal);
            value = value.Replace("?", "[?]", StringComparison.Ordinal);
            value = value.Replace("*", "[*]", StringComparison.Ordinal);
            if (encodeForwardSlash)
            {
                value = value.Replace("/", "[/]", StringComparison.Ordinal);
            }
            return value;
        }

        /// <summary>
        /// Converts a glob-encoded value back into literal form.
        /// </summary>
        /// <remarks>
        /// <para>This does not necessarily create a one to one mapping with <see cref="GlobEncode(string, bool)"/>.</para>
        /// </remarks>
        private static string GlobDecode(string value)
        {
            // Undoes the escapes in the reverse order of GlobEncode, so 'a[*]b' becomes 'a*b'.
            value = value.Replace("[/]", "/", StringComparison.Ordinal);
            value = value.Replace("[*]", "*", StringComparison.Ordinal);
            value = value.Replace("[?]", "?", StringComparison.Ordinal);
            value = value.Replace("[[]", "[", StringComparison.Ordinal);
            return value;
        }

        private static Glob GlobOrWildcard(string value)
        {
            // An empty segment becomes a single wildcard token, so an omitted type or component
            // matches any value.
            if (string.IsNullOrEmpty(value))
            {
                return new Glob(
                    sGlobOptions,
                    new WildcardToken()
                );
            }
            return Glob.Parse(value, sGlobOptions);
        }

        private static Glob GlobOrNull(string value)
        {
            // Returning null rather than a wildcard keeps an absent folder or parent
            // distinguishable from one that matches anything.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            return Glob.Parse(value, sGlobOptions);
        }

        private MetadataItemIncludeSpec(bool isExclude, Glob logicalPathPattern, string packageName, Glob namespacePrefixPattern, Glob typePattern, Glob componentPattern, Glob folderPattern, Glob parentComponentPattern)
        {
            IsExclude = isExclude;
            LogicalPathPattern = logicalPathPattern;
            PackageName = packageName ?? throw new ArgumentNullException(nameof(packageName));
            NamespacePrefixPattern = namespacePrefixPattern ?? throw new ArgumentNullException(nameof(namespacePrefixPattern));
            TypePattern = typePattern;
            ComponentPattern = componentPattern;
            FolderPattern = folderPattern;
            ParentComponentPattern = parentComponentPattern;
        }

        public bool IsExclude { get; }
        public Glob LogicalPathPattern { get; }
        public string PackageName { get; }
        public Glob NamespacePrefixPattern { get; }
        public Glob TypePattern { get; }
        public Glob ComponentPattern { get; }
        public Glob FolderPattern { get; }
        public Glob ParentComponentPattern { get; }

        /// <summary>
        /// Rebuilds the include specification string (not necessarily the same as the input).
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            if (IsExclude)
            {
                builder.Append('!');
            }
            builder.Append(LogicalPathPattern.ToString());
            return builder.ToString();
        }

        public bool GetAppliesForPackage(string packageName)
        {
            // Uses a case-insensitive ordinal comparison against the decoded name, so glob
            // characters in a package name are not treated as wildcards here.
            return PackageName.Equals(packageName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
