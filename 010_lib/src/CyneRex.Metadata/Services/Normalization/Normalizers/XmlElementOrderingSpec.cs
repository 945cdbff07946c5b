/*
 * Configures ordering for a set of XML elements: the namespace prefix and URI used to address
 * them, plus reorder and resequence rules that default to empty arrays.
 */
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal class XmlElementOrderingSpec
    {
        public string Elements { get; set; }

        public string NamespacePrefix { get; set; } = "sf";

        public string NamespaceUri { get; set; } = "http://soap.sforce.com/2006/04/metadata";

        public XmlReorderRule[] Reorder { get; set; } = System.Array.Empty<XmlReorderRule>();

        public XmlResequenceRule[] Resequence { get; set; } = System.Array.Empty<XmlResequenceRule>();
    }
}
