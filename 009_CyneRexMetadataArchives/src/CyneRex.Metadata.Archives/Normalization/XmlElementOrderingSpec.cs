/*
 * Describes, for one component type, an XPath that selects sibling elements to reorder and the
 * keys to sort them by, along with the namespace prefix and URI that the path uses.
 */
using CyneRex.Metadata.Services.Normalization.Normalizers;

namespace CyneRex.Metadata.Archives.Normalization;

internal class XmlElementOrderingSpec
{
    public XmlElementOrderingSpec(string componentType, string elements, params string[] reorderKeyElements)
    {
        ComponentType = componentType;
        Elements = elements;
        // Each key becomes a rule in the order given; ApplyOrderingTo treats the first rule as the
        // primary sort and each later rule as a tie-breaker, and the constructor leaves Order at
        // its default value.
        Reorder = reorderKeyElements
            .Select(x => new XmlReorderRule { Key = x })
            .ToArray();
    }

    public string ComponentType { get; init; }

    public string Elements { get; init; }

    public string NamespacePrefix { get; init; } = "sf";

    public string NamespaceUri { get; init; } = "http://soap.sforce.com/2006/04/metadata";

    public IEnumerable<XmlReorderRule> Reorder { get; init; } = Enumerable.Empty<XmlReorderRule>();

    public IEnumerable<XmlResequenceRule> Resequence { get; init; } = Enumerable.Empty<XmlResequenceRule>();
}

internal class XmlReorderRule
{
    public string Key { get; init; } = null!;

    public XmlElementOrder Order { get; init; }
}

internal class XmlResequenceRule
{
    public string Key { get; init; } = null!;

    public int StartFrom { get; init; }
}
