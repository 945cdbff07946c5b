/*
 * Sort direction used by XmlReorderRule.Order: ascending or descending.
 */
using System.Reflection;

namespace CyneRex.Metadata.Services.Normalization.Normalizers
{
    [Obfuscation(Exclude = true)]
    internal enum XmlElementOrder
    {
        Ascending,
        Descending,
    }
}
