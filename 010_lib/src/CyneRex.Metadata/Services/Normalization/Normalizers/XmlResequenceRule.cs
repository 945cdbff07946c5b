/*
 * Pairs a Key with an integer StartFrom value, which defaults to zero.
 */
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal class XmlResequenceRule
    {
        public string Key { get; set; }

        public int StartFrom { get; set; }
    }
}
