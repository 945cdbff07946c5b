namespace CyneRex.Metadata
{
    /// <summary>
    /// A metadata item by type and full name, optionally within a package; equal values are the same item.
    /// </summary>
    public record MetadataItemIdentity(string? PackageName, string Type, string Name)
    {
        public MetadataItemIdentity(string type, string name)
            : this(null, type, name)
        {
        }

        public override string ToString() => $"{Type}/{Name}";
    }
}
