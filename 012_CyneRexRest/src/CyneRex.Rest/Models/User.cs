namespace CyneRex.Rest.Models;

/// <summary>
/// A User record as a SOQL query returns it.
/// </summary>
public record User : SoqlQueryResultRecord
{
    public string Name { get; set; } = default!;
    /// <summary>
    /// May be null, unlike Name.
    /// </summary>
    public string? Email { get; set; }
}
