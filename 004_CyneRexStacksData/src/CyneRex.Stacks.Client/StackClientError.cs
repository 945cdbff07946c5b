namespace CyneRex.Stacks.Client
{
    public enum StackClientError
    {
        /// <summary>The document was replaced by another writer since it was read.</summary>
        ConcurrencyViolation,
        /// <summary>The document to create clashes with a stored one.</summary>
        Conflict,
        EnvironmentStateNotFound
    }
}
