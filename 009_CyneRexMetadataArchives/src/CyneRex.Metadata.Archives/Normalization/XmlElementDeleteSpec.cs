/*
 * Names, for one component type, an XPath that selects elements to delete, along with the
 * namespace prefix and URI that the path uses.
 */
namespace CyneRex.Metadata.Archives.Normalization;

internal class XmlElementDeleteSpec
{
    public string ComponentType { get; init; } = null!;

    public string Elements { get; init; } = null!;

    public string NamespacePrefix { get; init; } = "sf";

    public string NamespaceUri { get; init; } = "http://soap.sforce.com/2006/04/metadata";
}
