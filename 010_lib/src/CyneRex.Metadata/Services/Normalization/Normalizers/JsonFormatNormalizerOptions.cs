/*
 * Settings for a JSON format normalizer: regex patterns of file paths to skip, defaulting to an
 * empty array.
 */
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal class JsonFormatNormalizerOptions
    {
        public string[] ExcludedFilePathRegexPatterns { get; set; } = System.Array.Empty<string>();
    }
}
