/*
 * Base for normalizers that compiles file-path exclusion regexes once and tests paths against
 * them; subclasses implement the normalization itself.
 */
using CyneRex.Metadata.Archives;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    public abstract class NormalizerBase : INormalizer
    {
        private readonly IEnumerable<Regex> excludedFilePathPatterns;

        protected NormalizerBase(IEnumerable<string> excludedFilePathRegexPatterns)
        {
            // ToArray builds each case-insensitive, culture-invariant regex once; an invalid
            // pattern throws here.
            excludedFilePathPatterns = excludedFilePathRegexPatterns.Select(pattern => new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant)).ToArray();
        }

        public abstract Task<bool> NormalizeAsync(Component component, bool ensureMetadataIsPortable);

        /// <summary>
        /// A match anywhere in the path excludes it; an empty list excludes nothing.
        /// </summary>
        public virtual bool GetFilePathIsExcluded(string filePath) => excludedFilePathPatterns.Any(pattern => pattern.IsMatch(filePath));
    }
}
