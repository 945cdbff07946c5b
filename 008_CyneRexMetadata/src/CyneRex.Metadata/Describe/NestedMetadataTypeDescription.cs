namespace CyneRex.Metadata.Describe
{
    /// <summary>
    /// A nested (child) metadata type: held in its parent's XML as an element named <paramref name="ElementName"/>,
    /// named by the value of its child element <paramref name="KeyChildElementName"/>.
    /// </summary>
    public sealed record NestedMetadataTypeDescription(string Name, string ElementName, string KeyChildElementName);
}
