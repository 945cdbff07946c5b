namespace CyneRex.Rest.Models;

/// <summary>
/// Base of the records that a SOQL query returns through the REST API.
/// </summary>
public abstract record SoqlQueryResultRecord
{
    /// <summary>
    /// Marked non-null but not checked; deserialization fills it.
    /// </summary>
    public string Id { get; set; } = default!;
}
