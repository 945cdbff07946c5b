namespace CyneRex.Metadata.Retrieval
{
    /// <summary>
    /// An Apex class as the Tooling API names it (Id, NamespacePrefix, Name); equal values are the same class.
    /// </summary>
    public record ApexClassIdentity(string Id, string PackageName, string NamespacePrefix, string Name)
    {
        public override string ToString() => string.IsNullOrEmpty(NamespacePrefix) ? Name : $"{NamespacePrefix}.{Name}";
    }
}
