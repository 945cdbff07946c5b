/*
 * Pairs a Key with an ascending or descending Order for reordering XML elements.
 */
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal class XmlReorderRule
    {
        public string Key { get; set; }

        public XmlElementOrder Order { get; set; }
    }
}
