namespace CyneRex.Metadata.Archives.Normalization;

internal enum XmlElementOrder
{
    Ascending,
    Descending,
}
