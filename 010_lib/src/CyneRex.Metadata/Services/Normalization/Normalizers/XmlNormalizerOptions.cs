/*
 * XML normalizer settings: file-path exclusion patterns and element ordering specs, in legacy
 * string form or as structured XmlElementOrderingSpec objects, each defaulting to empty.
 */
using System;
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal class XmlNormalizerOptions
    {
        public string[] ExcludedFilePathRegexPatterns { get; set; } = Array.Empty<string>();

        public string[] ElementOrderingSpecsLegacy { get; set; } = Array.Empty<string>();

        public XmlElementOrderingSpec[] ElementOrderingSpecs { get; set; } = Array.Empty<XmlElementOrderingSpec>();
    }
}
